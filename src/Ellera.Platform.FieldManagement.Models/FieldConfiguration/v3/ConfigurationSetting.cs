using System;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3
{
    // IdentifierTypo: JSON usage
    // StringLiteralTypo: JSON usage
    /// <summary>
    ///     Represents a Cloud Connector component configuration setting.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ConfigurationSetting
    {
        /// <summary>
        ///     Gets or sets the type of data to which the key's <c>Value</c> should be converted.
        /// </summary>
        /// <value>The type of the data.</value>
        [JsonProperty("dataType", DefaultValueHandling = DefaultValueHandling.Include)]
        public string DataType { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the key name.
        /// </summary>
        /// <value>The name of the setting.</value>
        [JsonProperty("key", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Key { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets the value stored against the key.
        /// </summary>
        /// <value>The value of the setting.</value>
        [JsonProperty("value", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Value { get; set; } = string.Empty;

        /// <summary>
        ///     Tries to convert the underlying <c>Value</c> to a bool value.
        /// </summary>
        /// <returns>bool? value.</returns>
        public bool? ToBoolean()
        {
            // bool.TryParse accepts only "true" or "false", in any case and with surrounding
            // whitespace. "1", "yes" and a null Value all give null. DataType is never consulted
            // by any of these converters.
            return bool.TryParse(Value, out var value) ? value : null;
        }

        /// <summary>
        ///     Tries to convert the underlying <c>Value</c> to a DateTime value.
        /// </summary>
        /// <returns>DateTime? value.</returns>
        public DateTime? ToDateTime()
        {
            // Parsing uses the current culture, so "03/04/2024" may read as either day or month
            // first. A string with an offset or "Z" is converted to local time.
            return DateTime.TryParse(Value, out var value) ? value : null;
        }

        /// <summary>
        ///     Tries to convert the underlying <c>Value</c> to a double value.
        /// </summary>
        /// <returns>double? value.</returns>
        public double? ToDouble()
        {
            // Parsing uses the current culture. Under a comma-decimal culture "1.5" does not give
            // 1.5, and under en-US "1,5" parses as 15.
            return double.TryParse(Value, out var value) ? value : null;
        }

        /// <summary>
        ///     Tries to convert the underlying <c>Value</c> to an int value.
        /// </summary>
        /// <returns>int? value.</returns>
        public int? ToInt32()
        {
            // A value outside the int range, such as "3000000000", returns null rather than
            // overflowing. ToInt64 accepts it.
            return int.TryParse(Value, out var value) ? value : null;
        }

        /// <summary>
        ///     Converts the underlying <c>Value</c> to a long value.
        /// </summary>
        /// <returns>
        ///     The long value if successful, <c>null</c> if not.
        /// </returns>
        public long? ToInt64()
        {
            return long.TryParse(Value, out var value) ? value : null;
        }

        /// <summary>
        ///     Converts the underlying <c>Value</c> to a GUID.
        /// </summary>
        /// <returns>
        ///     The GUID value if successful, <c>null</c> if not.
        /// </returns>
        public Guid? ToGuid()
        {
            return Guid.TryParse(Value, out var value) ? value : null;
        }
        
        /// <inheritdoc />
        public override string ToString()
        {
            // A null Value prints as "Key = ", the same as an empty one.
            return Key + " = " + Value;
        }

        /// <summary>
        ///     Converts the underlying <c>Value</c> to a TimeSpan value.
        /// </summary>
        /// <returns>TimeSpan? value.</returns>
        public TimeSpan? ToTimeSpan()
        {
            // A bare number is read as days, so "90" is 90 days, while "01:30" is 1 hour 30
            // minutes.
            return TimeSpan.TryParse(Value, out var value) ? value : null;
        }
    }
}

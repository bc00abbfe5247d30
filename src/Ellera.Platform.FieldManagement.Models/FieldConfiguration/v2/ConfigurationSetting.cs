/*
 * Holds one module setting as string key and value, tagged with its package code, and offers typed
 * views of Value. Each To method calls the matching TryParse and returns null when parsing fails,
 * including when Value is null or empty, so callers test HasValue instead of catching exceptions.
 * DataType is stored, but no converter consults it.
 */
using Newtonsoft.Json;
using System;

namespace Ellera.Platform.FieldManagement.Models.FieldConfiguration.v2
{
    [Serializable]
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Obsolete("Do not use. Use the version 3 of the field configuration.", false)]
    public class ConfigurationSetting
    {
        [JsonProperty("dataType", DefaultValueHandling = DefaultValueHandling.Include)]
        public string DataType { get; set; } = string.Empty;

        [JsonProperty("key", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Key { get; set; } = string.Empty;

        [JsonProperty("softwarePackageCode", DefaultValueHandling = DefaultValueHandling.Include)]
        public string SoftwarePackageCode { get; set; } = string.Empty;

        [JsonProperty("value", DefaultValueHandling = DefaultValueHandling.Include)]
        public string Value { get; set; } = string.Empty;

        /// <summary>
        /// bool.TryParse accepts only true or false, case-insensitive, so "1" or "yes" give null.
        /// </summary>
        public bool? ToBoolean()
        {
            if (!bool.TryParse(Value, out bool result))
                return null;
            return result;
        }

        public DateTime? ToDateTime()
        {
            // Parses with the current culture, so the same date string may succeed on one machine
            // and yield null on another.
            if (!DateTime.TryParse(Value, out DateTime result))
                return null;
            return result;
        }

        public double? ToDouble()
        {
            if (!double.TryParse(Value, out double result))
                return null;
            return result;
        }

        /// <summary>
        /// Value "3000000000" overflows Int32 and returns null here, while ToInt64 returns
        /// 3000000000.
        /// </summary>
        public int? ToInt32()
        {
            if (!int.TryParse(Value, out int result))
                return null;
            return result;
        }

        public long? ToInt64()
        {
            if (!long.TryParse(Value, out long result))
                return null;
            return result;
        }

        public Guid? ToGuid()
        {
            if (!Guid.TryParse(Value, out Guid result))
                return null;
            return result;
        }

        public override string ToString()
        {
            // For package MOD1, key Interval and value 30, this yields "MOD1, Interval = 30".
            return string.Format("{0}, {1} = {2}", this.SoftwarePackageCode, this.Key, this.Value);
        }

        public TimeSpan? ToTimeSpan()
        {
            if (!TimeSpan.TryParse(Value, out TimeSpan result))
                return null;
            return result;
        }
    }
}

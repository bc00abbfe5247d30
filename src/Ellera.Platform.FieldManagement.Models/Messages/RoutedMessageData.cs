using System;
using MessagePack;
using Newtonsoft.Json;

namespace Ellera.Platform.FieldManagement.Models.Messages
{
    /// <summary>
    ///     Encapsulates the command details to be sent to the cloud connector express service in the cloud.
    /// </summary>
    [Serializable]
    [MessagePackObject]
    public class RoutedMessageData
    {
        /// <summary>
        ///     Gets the command name.
        /// </summary>
        /// <value>The name of the command derived from the type of message received.</value>
        [Key(0)]
        public string CommandName { get; set; } = string.Empty;
        
        /// <summary>
        ///     Gets the namespace-qualified type name.
        /// </summary>
        /// <value>The type of message received as a string.</value>
        [Key(1)]
        public string MessageType { get; set; } = string.Empty;
        
        /// <summary>
        ///     Gets the message value (JSON).
        /// </summary>
        /// <value>The value of message received as a JSON.</value>
        [Key(2)]
        public string Value { get; set; } = string.Empty;

        /// <summary>
        ///     Created the message wrapper.
        /// </summary>
        /// <typeparam name="T">message type</typeparam>
        /// <param name="value">message.</param>
        /// <param name="commandName">Name of the command.</param>
        /// <returns>MessageWrapper.</returns>
        public static RoutedMessageData Create<T>(T value, string? commandName = null) where T : class
        {
            // MessagePack reads these fields by position, Key(0) to Key(2), so renumbering them
            // breaks existing payloads. value must not be null, since GetType() is called on it.
            // MessageType records the runtime type rather than T, so a derived object passed as
            // its base type is recorded as the derived type.
            return new RoutedMessageData
            {
                CommandName = commandName ?? string.Empty,
                MessageType = value.GetType().AssemblyQualifiedName ?? string.Empty,
                Value = JsonConvert.SerializeObject(value)
            };
        }

        /// <summary>
        ///     Recreates the object defined by the <c>MessageType</c>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="type">The type.</param>
        public void TryGetValue(out object? value, Type? type)
        {
            // The out parameter is cleared first so that it is always assigned, and stays null
            // when no type is given.
            value = null;
            // Only the type passed by the caller is used here; MessageType is not read by this
            // method.
            if (type != null) value = JsonConvert.DeserializeObject(Value, type);
        }
    }
}

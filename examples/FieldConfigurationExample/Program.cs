// Reads a v3 field configuration, prints it, then sends it through a routed smart-device command and back.
using System;
using System.IO;
using Ellera.Platform.FieldManagement.Models.FieldConfiguration.v3;
using Ellera.Platform.FieldManagement.Models.Messages;
using Newtonsoft.Json;

// The program takes exactly one argument, the path of the configuration JSON, and exits with code
// 1 otherwise.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/FieldConfigurationExample -- <configuration.json>");
    return 1;
}

var configuration = JsonConvert.DeserializeObject<FieldConfiguration>(File.ReadAllText(args[0]))!;
Console.WriteLine(configuration);
foreach (var component in configuration.CurrentComponents)
{
    Console.WriteLine($"  component {component}");
    // The fallback to an empty list lets a component without settings print no setting lines
    // instead of throwing.
    foreach (var setting in component.ConfigurationSettings ?? new())
        Console.WriteLine($"    setting {setting}");
}
foreach (var action in configuration.Actions ?? new())
    Console.WriteLine($"  action {action} run by {action.ToBeRunBy}");

// FieldDeviceId falls back to Guid.Empty when the configuration has no CloudConnectorId.
var command = new SmartDeviceCommandMessage
{
    FieldDeviceId = configuration.CloudConnectorId ?? Guid.Empty,
    RoutedMessageData = RoutedMessageData.Create(configuration, "ApplyConfiguration")
};
// Serializing and deserializing the command stands for sending it, so the next lines only see what
// survived the JSON round trip.
var received = JsonConvert.DeserializeObject<SmartDeviceCommandMessage>(JsonConvert.SerializeObject(command))!;
received.RoutedMessageData!.TryGetValue(out var value, Type.GetType(received.RoutedMessageData.MessageType));
Console.WriteLine($"{received.RoutedMessageData.CommandName} unwrapped: {value}");
return 0;

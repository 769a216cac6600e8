using System.Text.Json;
using CryptoSystem_NuGetPackage.Abstraction;

// Reads one message as JSON from standard input into the library's class named by the one argument
// (such as NewRatesEvent or TransactionTransferRequest), and prints back what a consumer receives.
var contract = typeof(MessagingEvent).Assembly.GetTypes()
    .FirstOrDefault(t => t.IsPublic && !t.IsAbstract && t.Name == args.FirstOrDefault());
if (contract == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <contract class name> < message.json");
    return 1;
}

var message = JsonSerializer.Deserialize(Console.In.ReadToEnd(), contract);
Console.WriteLine(JsonSerializer.Serialize(message, contract));
return 0;

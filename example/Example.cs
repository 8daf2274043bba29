#:project ../src
using TORLATIX.ScanExplorer.Messages;

// Usage: dotnet run example/Example.cs -- [type] [parameters]
Console.WriteLine(new GenericMessage(args.ElementAtOrDefault(0), args.ElementAtOrDefault(1)));

// Part of the stand-in of the SCADA server (see StandInServer.cs): starts it with the settings
// from the command line or the environment and runs until Ctrl-C.
using LanreRixServer;

var settings = ServerSettings.FromArgs(args);
await using var server = await StandInServer.StartAsync(settings);
Console.WriteLine($"Stand-in SCADA server {settings.Version} listening on {server.BaseUri} (user '{settings.User}')");
Console.WriteLine($"Certificate thumbprint (SHA-1): {server.Certificate.Thumbprint}");
Console.WriteLine("Press Ctrl-C to stop.");

await server.WaitForShutdownAsync();

// Stands in for the SCADA server the app connects to, which can't be had here. A plain
// ASP.NET Core (Kestrel) program on 127.0.0.1 over HTTPS with a self-signed certificate made at
// start. It holds a small plant in memory (Plant.cs) and answers what the app calls: SOAP
// (Soap.cs), SignalR 2 (SignalR.cs), scadaDAV, web pages and a push relay (Web.cs). It commands
// no devices. Tests start it in-process with StandInServer.StartAsync.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace LanreRixServer;

/// <summary>The settings of the stand-in; each can be given on the command line or in the environment.</summary>
public sealed class ServerSettings
{
    /// <summary>The HTTPS port on 127.0.0.1; 0 takes a free one.</summary>
    public int Port { get; set; } = 8443;

    /// <summary>The one user name the server accepts (any case).</summary>
    public string User { get; set; } = "admin";

    /// <summary>The password of that user.</summary>
    public string Password { get; set; } = "admin";

    /// <summary>The server version it reports (system setting System_Version).</summary>
    public string Version { get; set; } = "7.2.0";

    /// <summary>A folder whose files are served under /scadaDAV/ before the built-in ones; none by default.</summary>
    public string DataFolder { get; set; }

    /// <summary>The modules reported unavailable (eGem, PlantExplorer, Plotter, Visualisation, Dashboard); none by default.</summary>
    public List<string> UnavailableModules { get; set; } = new();

    /// <summary>
    /// Reads the settings from the command line (--port 8443 --user admin --password admin
    /// --version 7.2.0 --data folder --unavailable-modules eGem,Plotter), else from the
    /// environment (LANRERIX_PORT, LANRERIX_USER, LANRERIX_PASSWORD, LANRERIX_VERSION,
    /// LANRERIX_DATA, LANRERIX_UNAVAILABLE_MODULES), else the defaults.
    /// </summary>
    public static ServerSettings FromArgs(string[] args)
    {
        string value(string name)
        {
            var i = Array.IndexOf(args, "--" + name);
            return i >= 0 && i + 1 < args.Length
                ? args[i + 1]
                : Environment.GetEnvironmentVariable("LANRERIX_" + name.ToUpperInvariant().Replace('-', '_'));
        }
        var settings = new ServerSettings();
        settings.Port = value("port") is { } port ? int.Parse(port) : settings.Port;
        settings.User = value("user") ?? settings.User;
        settings.Password = value("password") ?? settings.Password;
        settings.Version = value("version") ?? settings.Version;
        settings.DataFolder = value("data");
        settings.UnavailableModules = (value("unavailable-modules") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
        return settings;
    }
}

public sealed class StandInServer : IAsyncDisposable
{
    readonly WebApplication _app;

    StandInServer(WebApplication app, Plant plant, X509Certificate2 certificate, int port)
    {
        _app = app;
        Plant = plant;
        Certificate = certificate;
        Port = port;
    }

    /// <summary>The port it listens on.</summary>
    public int Port { get; }

    /// <summary>https://127.0.0.1:port/</summary>
    public Uri BaseUri => new($"https://127.0.0.1:{Port}/");

    /// <summary>The plant in memory, to be read and changed by tests.</summary>
    public Plant Plant { get; }

    /// <summary>The self-signed certificate made at start (CN=localhost, SAN 127.0.0.1 and localhost).</summary>
    public X509Certificate2 Certificate { get; }

    public static async Task<StandInServer> StartAsync(ServerSettings settings)
    {
        var certificate = CreateCertificate();
        var plant = new Plant(settings);

        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, settings.Port, listen => listen.UseHttps(certificate)));
        var app = builder.Build();
        Soap.Map(app, plant);
        SignalR.Map(app, plant);
        Web.Map(app, plant, settings);
        await app.StartAsync();

        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        return new StandInServer(app, plant, certificate, new Uri(address).Port);
    }

    public Task StopAsync() => _app.StopAsync();

    /// <summary>Runs until Ctrl-C or SIGTERM, then stops.</summary>
    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.DisposeAsync();
        Certificate.Dispose();
    }

    static X509Certificate2 CreateCertificate()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        names.AddDnsName("localhost");
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        // Through PFX, so that the key is one Kestrel can use on every platform.
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }
}

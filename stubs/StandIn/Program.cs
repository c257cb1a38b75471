// The stand-in of the recording server: it serves the client classes of src/ over HTTPS on
// localhost with in-memory state, so that the library can be used without the real server.
// Settings: --port (default 8129), --listings (default the sample listings.xml beside it),
// --tuners (default 2), --cert and --key (the PEM files that stubs/standin.sh makes).
using System.Security.Cryptography.X509Certificates;
using SoapCore;
using StandIn;

var builder = WebApplication.CreateBuilder(args);
var settings = builder.Configuration;
int port = int.Parse(settings["port"] ?? "8129");
var pem = X509Certificate2.CreateFromPemFile(settings["cert"], settings["key"]);
var certificate = X509CertificateLoader.LoadPkcs12(pem.Export(X509ContentType.Pkcs12), null);
builder.WebHost.ConfigureKestrel(kestrel =>
    kestrel.ListenLocalhost(port, listen => listen.UseHttps(certificate)));
Type[] services = [typeof(BTVLicenseManager), typeof(BTVGuideData), typeof(BTVGuideUpdater), typeof(BTVScheduler),
    typeof(BTVExpiration), typeof(BTVLiveTVManager), typeof(BTVLibrary)];
builder.Services.AddSoapCore();
foreach (var service in services) builder.Services.AddSingleton(service);
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);

var app = builder.Build();
var soap = (IApplicationBuilder)app;
foreach (var service in services)
    soap.UseSoapEndpoint(service, $"/wsdl/{service.Name}.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

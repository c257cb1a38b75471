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
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<BTVLicenseManager>();
builder.Services.AddSingleton<BTVGuideData>();
builder.Services.AddSingleton<BTVGuideUpdater>();
builder.Services.AddSingleton<BTVScheduler>();
builder.Services.AddSingleton<BTVExpiration>();
builder.Services.AddSingleton<BTVLiveTVManager>();
builder.Services.AddSingleton<BTVLibrary>();

var app = builder.Build();
var soap = (IApplicationBuilder)app;
soap.UseSoapEndpoint<BTVLicenseManager>("/wsdl/BTVLicenseManager.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVGuideData>("/wsdl/BTVGuideData.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVGuideUpdater>("/wsdl/BTVGuideUpdater.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVScheduler>("/wsdl/BTVScheduler.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVExpiration>("/wsdl/BTVExpiration.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVLiveTVManager>("/wsdl/BTVLiveTVManager.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
soap.UseSoapEndpoint<BTVLibrary>("/wsdl/BTVLibrary.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

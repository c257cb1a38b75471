using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using BeyondTVLibrary;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    /// <summary>
    /// The test replaces the process-wide ServicePointManager callback, so it belongs to the
    /// collection that receives the shared fixture rather than running beside its other classes.
    /// </summary>
    [Collection("StandIn")]
    public class ConnectionTests
    {
        private readonly StandInFixture standIn;

        public ConnectionTests(StandInFixture standIn) { this.standIn = standIn; }

        [Fact]
        public void CertificatesAreCheckedByTheMachineOrTheCaller()
        {
            // A second stand-in, with a certificate of its own that this machine does not trust.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Process.Start(new ProcessStartInfo("openssl", "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=localhost "
                + "-addext subjectAltName=DNS:localhost -keyout key.pem -out cert.pem") { WorkingDirectory = folder, UseShellExecute = false }).WaitForExit();
            int port = FreePort();
            var untrusted = Process.Start(new ProcessStartInfo("dotnet", "stubs/StandIn/bin/out/StandIn.dll --port " + port
                + " --cert " + Path.Combine(folder, "cert.pem") + " --key " + Path.Combine(folder, "key.pem")) { WorkingDirectory = standIn.Root, UseShellExecute = false });
            try
            {
                var deadline = DateTime.UtcNow.AddMinutes(1);
                while (true)
                {
                    // A new TCP connection is tried every 200 ms until the port accepts; after one
                    // minute the filter stops catching, so the SocketException fails the test
                    // instead of looping forever.
                    try { new TcpClient("localhost", port).Close(); break; }
                    catch (SocketException) when (DateTime.UtcNow < deadline) { Thread.Sleep(200); }
                }
                // One call per client class, seven in all; each must throw a WebException with
                // status TrustFailure.
                foreach (Action call in new Action[] {
                    () => new BTVLicenseManager("localhost", port).GetVersionNumber(),
                    () => new BTVGuideData("localhost", port).GetCategories(Ticket, ""),
                    () => new BTVGuideUpdater("localhost", port).GetLastAttemptedUpdate(Ticket),
                    () => new BTVLibrary("localhost", port).GetFolders(Ticket, ""),
                    () => new BTVLiveTVManager("localhost", port).GetSessions(Ticket),
                    () => new BTVScheduler("localhost", port).GetUpcomingRecordings(Ticket),
                    () => new BTVExpiration("localhost", port).GetShowLimitsByGuid(Ticket, Guid.Empty) })
                    Assert.Equal(WebExceptionStatus.TrustFailure, Assert.Throws<WebException>(call).Status);

                // The caller's own check, pinned to the first stand-in's certificate, decides alone; IPv6 addresses reach it.
                string pinned = new X509Certificate2(Path.Combine(standIn.Root, "stubs", "standin.crt")).GetCertHashString();
                // GetCertHashString gives the SHA-1 thumbprint, and the callback ignores the
                // reported errors, so matching the fixture certificate's hash alone accepts a
                // server.
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == pinned;
                var limits = new BTVExpiration(new IPEndPoint(IPAddress.IPv6Loopback, standIn.Port));
                var other = new BTVExpiration("localhost", port);
                var guid = Guid.NewGuid();
                limits.SetShowLimitsByGuid(Ticket, guid, 3);
                Assert.Equal(3u, limits.GetShowLimitsByGuid(Ticket, guid));
                Assert.NotNull(new BTVLibrary(IPAddress.IPv6Loopback, standIn.Port).GetFolders(Ticket, ""));
                Assert.Equal(WebExceptionStatus.TrustFailure, Assert.Throws<WebException>(() => other.GetShowLimitsByGuid(Ticket, guid)).Status);
            }
            finally
            {
                // Setting the callback back to null restores the machine's own checks for later
                // tests; the process is waited on before its folder is deleted.
                ServicePointManager.ServerCertificateValidationCallback = null;
                untrusted.Kill();
                untrusted.WaitForExit();
                Directory.Delete(folder, true);
            }
        }
    }
}

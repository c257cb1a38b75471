using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BeyondTVLibrary;
using Xunit;

namespace Tests
{
    /// <summary>Starts the stand-in of the recording server on a port of its own for the whole run.</summary>
    public sealed class StandInFixture : IDisposable
    {
        public const string Ticket = "any ticket";
        public readonly int Port;
        public readonly string Root;
        private readonly Process server;

        public StandInFixture()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "stubs", "standin.sh")))
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("bash", "stubs/standin.sh --port " + Port)
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
            });
            var deadline = DateTime.UtcNow.AddMinutes(3);
            while (true)
            {
                try
                {
                    new BTVLicenseManager("localhost", Port).GetVersionNumber();
                    return;
                }
                catch (WebException) when (DateTime.UtcNow < deadline && !server.HasExited)
                {
                    Thread.Sleep(500);
                }
            }
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }
}

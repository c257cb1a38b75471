/*
 * Runs the server script once for the whole test collection on a free port, and stops it in
 * Dispose. The constructor finds the repository root, launches the script and polls until the
 * license endpoint answers. Static helpers build and read property bags, and LoadGuide pushes
 * listings through the guide updater.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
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
            // Walks up from the test binaries' directory to the first folder that contains
            // stubs/standin.sh, which then serves as the script's working directory.
            while (!File.Exists(Path.Combine(Root, "stubs", "standin.sh")))
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            Port = FreePort();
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
                    // Any answer means the server is listening. A WebException is retried every
                    // 500 ms while the three-minute deadline holds and the process is alive; after
                    // that it propagates and the fixture fails.
                    new BTVLicenseManager("localhost", Port).GetVersionNumber();
                    return;
                }
                catch (WebException) when (DateTime.UtcNow < deadline && !server.HasExited)
                {
                    Thread.Sleep(500);
                }
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system pick a free port, and the listener is stopped at
            // once so the server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A bag of the given names and values, in pairs.</summary>
        public static PVSPropertyBag Bag(params string[] namesAndValues)
        {
            // Integer division drops an unpaired trailing name: five strings give two properties.
            var properties = new PVSProperty[namesAndValues.Length / 2];
            for (int i = 0; i < properties.Length; i++)
                properties[i] = new PVSProperty { Name = namesAndValues[2 * i], Value = namesAndValues[2 * i + 1] };
            return new PVSPropertyBag { Properties = properties };
        }

        public static string Get(PVSPropertyBag bag, string name)
        {
            // Returns the first property whose name matches, or null when none does.
            foreach (var property in bag.Properties)
                if (property.Name == name) return property.Value;
            return null;
        }

        public static PVSPropertyBag Airing(string channel, DateTime start, int minutes, string seriesID, string epgID, string title, params string[] more)
        {
            // Start and Duration are sent as tick counts, so 60 minutes becomes 36000000000; the
            // extra pairs in more are appended after them.
            var pairs = new List<string> { "Channel", channel, "Start", start.Ticks.ToString(), "Duration", TimeSpan.FromMinutes(minutes).Ticks.ToString(),
                "SeriesID", seriesID, "EPGID", epgID, "Title", title };
            pairs.AddRange(more);
            return Bag(pairs.ToArray());
        }

        /// <summary>Writes a listings file of these airings and loads it through the guide updater.</summary>
        public string LoadGuide(params PVSPropertyBag[] airings)
        {
            var file = Path.GetTempFileName();
            // The using block closes the file before the updater is given its path.
            using (var stream = File.Create(file))
                new XmlSerializer(typeof(PVSPropertyBag[])).Serialize(stream, airings);
            var updater = new BTVGuideUpdater("localhost", Port);
            updater.SetProperty(Ticket, "ListingsFile", file);
            updater.StartUpdate(Ticket);
            return file;
        }

        public void Dispose()
        {
            // Kill is skipped if the process has already exited, and WaitForExit blocks until the
            // process is gone.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// Ties the fixture to the "StandIn" collection, so xUnit builds one instance for all three
    /// test classes and does not run them in parallel.
    /// </summary>
    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }
}

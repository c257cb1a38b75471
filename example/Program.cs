// Searches the guide for a keyword, adds a recording job for the first airing found, and prints
// the upcoming recordings with their properties.
// Usage: mono Example.exe HOST PORT TICKET [KEYWORD]
using System;
using System.Linq;
using BeyondTVLibrary;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("Usage: mono Example.exe HOST PORT TICKET [KEYWORD]");
            return 2;
        }
        string host = args[0], ticket = args[2], keyword = args.Length > 3 ? args[3] : "news";
        int port = int.Parse(args[1]);

        PVSPropertyBag[] airings = new BTVGuideData(host, port).GetEpisodesByKeyword(ticket, keyword);
        if (airings.Length == 0)
        {
            Console.WriteLine("No airing found for \"{0}\".", keyword);
            return 0;
        }
        string epgID = airings[0].Properties.First(p => p.Name == "EPGID").Value;
        var job = new PVSPropertyBag { Properties = new[] { new PVSProperty { Name = "EPGID", Value = epgID } } };
        var scheduler = new BTVScheduler(host, port);
        scheduler.AddRecordingJob(ticket, job, 0);

        foreach (PVSPropertyBag recording in scheduler.GetUpcomingRecordings(ticket))
        {
            Console.WriteLine("Upcoming recording:");
            foreach (PVSProperty property in recording.Properties)
                Console.WriteLine("  {0} = {1}", property.Name, property.Value);
        }
        return 0;
    }
}

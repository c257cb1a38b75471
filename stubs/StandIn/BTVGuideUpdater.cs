// Stand-in of the recording server's guide updater. An update reloads the guide from a listings
// file. Properties that SetProperty keeps: ListingsFile (the file an update reads, by default the
// listings setting) and UpdateInterval (ticks between updates, by default one day).
// An airing's RemoteRecord property ("True") asks GetRemoteRecordings for a job. Progress states: Idle, Running, Complete, Failed, Cancelled.
using System.ServiceModel;

namespace StandIn;

[ServiceContract(Namespace = "http://www.ralnovia.com/WebService")]
[XmlSerializerFormat]
public class BTVGuideUpdater(BTVGuideData guide, BTVScheduler scheduler, IConfiguration settings)
{
    private readonly Dictionary<string, string> properties = new()
    {
        ["ListingsFile"] = BTVGuideData.ListingsSetting(settings),
        ["UpdateInterval"] = TimeSpan.TicksPerDay.ToString(),
    };
    private ulong lastAttempted, lastSuccessful;
    private uint percent;
    private string state = "Idle", message = "";
    private bool cancelRequested;

    /// <summary>Runs one update and answers how many airings it loaded (0 when it did not load).</summary>
    private uint Update()
    {
        lastAttempted = Bags.Now;
        (percent, state, message, cancelRequested) = (0, "Running", "", false);
        var file = properties["ListingsFile"];
        try
        {
            var airings = BTVGuideData.Read(file);
            if (cancelRequested)
            {
                (state, message) = ("Cancelled", "The update was cancelled.");
                return 0;
            }
            guide.Replace(airings);
            lastSuccessful = lastAttempted;
            (percent, state, message) = (100, "Complete", $"Loaded {airings.Count} airings from {file}.");
            return (uint)airings.Count;
        }
        catch (Exception e)
        {
            (state, message) = ("Failed", $"Could not read {file}: {e.Message}");
            return 0;
        }
    }

    [OperationContract]
    public void StartUpdate(string authTicket) => Update();

    [OperationContract]
    public uint TVTVUpdate(string authTicket) => Update();

    [OperationContract]
    public void CancelUpdate(string authTicket)
    {
        if (state == "Running") cancelRequested = true;
    }

    [OperationContract]
    public uint GetProgress(string authTicket, out string state, out string message)
    {
        (state, message) = (this.state, this.message);
        return percent;
    }

    [OperationContract]
    public ulong GetLastAttemptedUpdate(string authTicket) => lastAttempted;

    [OperationContract]
    public ulong GetLastSuccessfulUpdate(string authTicket) => lastSuccessful;

    [OperationContract]
    public ulong GetNextAttemptedUpdate(string authTicket) => lastAttempted + ulong.Parse(properties["UpdateInterval"]);

    /// <summary>Adds a job by EPGID for each airing marked RemoteRecord "True" that no job matches yet.</summary>
    [OperationContract]
    public uint GetRemoteRecordings(string authTicket)
    {
        var remote = guide.Airings.Where(a => a.Get("RemoteRecord") == "True" && !scheduler.IsMatched(a))
            .Select(a => Bags.Make(("EPGID", a.Get("EPGID")))).ToArray();
        scheduler.AddRecordingJobs(authTicket, remote, 0);
        return (uint)remote.Length;
    }

    [OperationContract]
    public void SetProperty(string authTicket, string name, string val) => properties[name] = val;
}

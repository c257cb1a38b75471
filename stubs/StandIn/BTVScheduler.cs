// Stand-in of the recording server's scheduler. Recording jobs are bags kept in priority order
// (first = highest); the schedule is worked out from the jobs, the guide and the lists on each call.
// Properties it reads and writes: JobGuid (a job's id), Priority (a job's place, from 0), SeriesID,
// EPGID, Channel and Title (what a job matches in the guide), Popular ("True" for popularity jobs),
// Guid (an entry of the blocked, forced or recent list), Padding (ticks before and after a recording),
// Status (Blocked, Forced, Scheduled, Rejected or None), and the guide's airing properties.
using System.ServiceModel;
using BeyondTVLibrary;

namespace StandIn;

[ServiceContract(Namespace = "http://www.snapstream.com/WebService")]
[XmlSerializerFormat]
public class BTVScheduler(BTVGuideData guide, IConfiguration settings)
{
    private static readonly string[] MatchedProperties = ["SeriesID", "EPGID", "Channel", "Title"];
    private readonly int tuners = int.Parse(settings["tuners"] ?? "2");
    private readonly List<PVSPropertyBag> jobs = [], blocked = [], forced = [], recent = [];
    private readonly HashSet<string> popularRejected = [];
    private ulong padding, lastChange;

    private void Changed() => lastChange = Bags.Now;

    public static bool JobMatches(PVSPropertyBag job, PVSPropertyBag airing) =>
        MatchedProperties.All(name => string.IsNullOrEmpty(job.Get(name)) || job.Get(name) == airing.Get(name));

    private static bool Listed(List<PVSPropertyBag> list, PVSPropertyBag airing) =>
        list.Any(entry => entry.Get("EPGID") == airing.Get("EPGID"));

    private bool Overlap(PVSPropertyBag one, PVSPropertyBag other) =>
        one.Ticks("Start") < other.End() + 2 * padding && other.Ticks("Start") < one.End() + 2 * padding;

    /// <summary>The schedule for these jobs: forced airings first, then each job's airings in priority order.</summary>
    private (List<PVSPropertyBag> Scheduled, List<PVSPropertyBag> Rejected) Build(List<PVSPropertyBag> jobList)
    {
        var (scheduled, rejected) = (new List<PVSPropertyBag>(), new List<PVSPropertyBag>());
        var handled = new HashSet<string>();
        void Place(PVSPropertyBag airing, PVSPropertyBag job)
        {
            if (Listed(blocked, airing) || !handled.Add(airing.Get("EPGID"))) return;
            var recording = airing.Copy().Set("JobGuid", job?.Get("JobGuid")).Set("Padding", padding);
            (scheduled.Count(r => Overlap(r, airing)) < tuners ? scheduled : rejected).Add(recording);
        }
        foreach (var airing in guide.Airings.Where(a => Listed(forced, a)))
            Place(airing, jobList.FirstOrDefault(job => JobMatches(job, airing)));
        foreach (var job in jobList)
            foreach (var airing in guide.Airings.Where(a => JobMatches(job, a)))
                Place(airing, job);
        return (scheduled, rejected);
    }

    public List<PVSPropertyBag> Scheduled(List<PVSPropertyBag> jobList = null) =>
        Build(jobList ?? jobs).Scheduled.OrderBy(r => r.Ticks("Start")).ToList();

    public bool IsMatched(PVSPropertyBag airing) => jobs.Any(job => JobMatches(job, airing));

    private PVSPropertyBag Job(Guid guid) =>
        jobs.FirstOrDefault(job => job.Get("JobGuid") == guid.ToString()) ?? throw Bags.Fault($"No recording job has the guid {guid}.");

    private static Guid GuidOf(PVSPropertyBag bag) => Guid.TryParse(bag.Get("JobGuid"), out var guid) ? guid : Guid.Empty;

    private static PVSPropertyBag NewJob(PVSPropertyBag bag)
    {
        var job = bag.Copy();
        return job.Get("JobGuid") == null ? job.Set("JobGuid", Guid.NewGuid()) : job;
    }

    private void AddEntries(List<PVSPropertyBag> list, PVSPropertyBag[] bags)
    {
        foreach (var bag in bags ?? [])
            list.Add(bag.Get("Guid") == null ? bag.Copy().Set("Guid", Guid.NewGuid()) : bag.Copy());
        if (list != recent) Changed();
    }

    private void RemoveEntries(List<PVSPropertyBag> list, PVSPropertyBag[] bags, bool byGuid)
    {
        foreach (var bag in bags ?? [])
            list.RemoveAll(entry => byGuid ? entry.Get("Guid") == bag.Get("Guid") : entry.Matches(bag));
        if (list != recent) Changed();
    }

    [OperationContract]
    public void AddRecordingJob(string authTicket, PVSPropertyBag bag, int highestPriority) =>
        AddRecordingJobs(authTicket, [bag], highestPriority);

    [OperationContract]
    public void AddRecordingJobs(string authTicket, PVSPropertyBag[] bags, int highestPriority)
    {
        var added = (bags ?? []).Select(NewJob);
        jobs.InsertRange(highestPriority != 0 ? 0 : jobs.Count, added);
        Changed();
    }

    [OperationContract]
    public PVSPropertyBag[] GetJobs(string authTicket) => jobs.Select((job, place) => job.Copy().Set("Priority", place)).ToArray();

    [OperationContract]
    public void EditRecordingJob(string authTicket, Guid guid, PVSPropertyBag bag)
    {
        Job(guid).SetAll(bag);
        Changed();
    }

    [OperationContract]
    public void EditRecordingJobs(string authTicket, PVSPropertyBag[] bags)
    {
        foreach (var bag in bags ?? []) EditRecordingJob(authTicket, GuidOf(bag), bag);
    }

    [OperationContract]
    public void RemoveRecordingJob(string authTicket, Guid guid)
    {
        jobs.Remove(Job(guid));
        Changed();
    }

    [OperationContract]
    public void RemoveRecordingJobs(string authTicket, PVSPropertyBag[] bags)
    {
        foreach (var bag in bags ?? []) RemoveRecordingJob(authTicket, GuidOf(bag));
    }

    [OperationContract]
    public void ReprioritizeJob(string authTicket, Guid guid, uint priority)
    {
        var job = Job(guid);
        jobs.Remove(job);
        jobs.Insert((int)Math.Min(priority, (uint)jobs.Count), job);
        Changed();
    }

    [OperationContract]
    public void ReprioritizeJobs(string authTicket, PVSPropertyBag[] bags)
    {
        var named = (bags ?? []).Select(bag => Job(GuidOf(bag))).Distinct().ToList();
        var rest = jobs.Except(named).ToList();
        jobs.Clear();
        jobs.AddRange(named.Concat(rest));
        Changed();
    }

    [OperationContract]
    public PVSPropertyBag[] GetUpcomingRecordings(string authTicket) => Scheduled().ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetRejectedRecordings(string authTicket) => Build(jobs).Rejected.ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetPossibleRecordings(string authTicket) => guide.Airings.Where(IsMatched).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetRecordings(string authTicket, Guid guid)
    {
        var jobGuid = Job(guid).Get("JobGuid");
        return Scheduled().Where(r => r.Get("JobGuid") == jobGuid).ToArray();
    }

    [OperationContract]
    public PVSPropertyBag GetNextRecording(string authTicket) => Scheduled().FirstOrDefault(r => r.Ticks("Start") >= Bags.Now);

    [OperationContract]
    public PVSPropertyBag[] GetPotentialRecordings(string authTicket, PVSPropertyBag bag) =>
        guide.Airings.Where(a => JobMatches(bag, a)).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetPotentialConflicts(string authTicket, PVSPropertyBag bag)
    {
        var airings = GetPotentialRecordings(authTicket, bag);
        return Scheduled().Where(r => airings.Any(a => Overlap(r, a))).ToArray();
    }

    [OperationContract]
    public PVSPropertyBag[] GetExistingConflicts(string authTicket, Guid guid)
    {
        var job = Job(guid);
        return GetPotentialConflicts(authTicket, job).Where(r => r.Get("JobGuid") != job.Get("JobGuid")).ToArray();
    }

    [OperationContract]
    public PVSPropertyBagArray[] GetPotentialScheduleAtPriority(string authTicket, PVSPropertyBag bag, uint priority)
    {
        var jobList = jobs.ToList();
        jobList.Insert((int)Math.Min(priority, (uint)jobList.Count), NewJob(bag));
        var scheduled = Scheduled(jobList);
        return jobList.Select(job => new PVSPropertyBagArray
            { Bags = scheduled.Where(r => r.Get("JobGuid") == job.Get("JobGuid")).ToArray() }).ToArray();
    }

    [OperationContract]
    public PVSPropertyBag GetEpisodeStatus(string authTicket, PVSPropertyBag bag)
    {
        var epgID = bag.Get("EPGID");
        var airing = guide.Airings.FirstOrDefault(a => a.Get("EPGID") == epgID) ?? throw Bags.Fault($"The guide has no airing {epgID}.");
        var schedule = Build(jobs);
        string status = Listed(blocked, airing) ? "Blocked" : Listed(forced, airing) ? "Forced"
            : Listed(schedule.Scheduled, airing) ? "Scheduled" : Listed(schedule.Rejected, airing) ? "Rejected" : "None";
        return airing.Copy().Set("Status", status);
    }

    [OperationContract]
    public void AddBlockedRecordings(string authTicket, PVSPropertyBag[] bags) => AddEntries(blocked, bags);

    [OperationContract]
    public void AddForcedRecordings(string authTicket, PVSPropertyBag[] bags) => AddEntries(forced, bags);

    [OperationContract]
    public void AddRecentRecordings(string authTicket, PVSPropertyBag[] bags) => AddEntries(recent, bags);

    [OperationContract]
    public PVSPropertyBag[] GetBlockedRecordings(string authTicket) => blocked.ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetForcedRecordings(string authTicket) => forced.ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetRecentRecordings(string authTicket) => recent.ToArray();

    [OperationContract]
    public void RemoveBlockedRecordings(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(blocked, bags, false);

    [OperationContract]
    public void RemoveBlockedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(blocked, bags, true);

    [OperationContract]
    public void RemoveForcedRecordings(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(forced, bags, false);

    [OperationContract]
    public void RemoveForcedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(forced, bags, true);

    [OperationContract]
    public void RemoveRecentRecordings(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(recent, bags, false);

    [OperationContract]
    public void RemoveRecentRecordingsByGUID(string authTicket, PVSPropertyBag[] bags) => RemoveEntries(recent, bags, true);

    [OperationContract]
    public void ClearPopularityJobs(string authTicket)
    {
        jobs.RemoveAll(job => job.Get("Popular") == "True");
        Changed();
    }

    [OperationContract]
    public void IsPopularRejected(string authTicket, string bstrEPGID, out int bResult, int bAddToList)
    {
        bResult = popularRejected.Contains(bstrEPGID) ? 1 : 0;
        if (bAddToList != 0) popularRejected.Add(bstrEPGID);
    }

    [OperationContract]
    public bool IsSeriesManaged(string authTicket, string bstrEPGID) => jobs.Any(job => job.Get("SeriesID") == bstrEPGID);

    [OperationContract]
    public void SetGlobalPadding(string authTicket, ulong padding)
    {
        this.padding = padding;
        Changed();
    }

    [OperationContract]
    public ulong GetLastRebuild(string authTicket) => Math.Max(lastChange, guide.LastLoaded);
}

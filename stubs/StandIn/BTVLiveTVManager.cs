// Stand-in of the recording server's live TV manager. Its sources are the tuners of the tuner
// setting, each with a Guid made at start; no video flows. A channel is known when the guide has
// an airing on it. Properties of a session: SessionGuid, Type, Source (a source's Guid), Channel
// and LastKeepAlive (ticks). Recordings come from the scheduler's schedule.
using System.ServiceModel;
using BeyondTVLibrary;

namespace StandIn;

/// <summary>
/// Each operation here ignores authTicket and answers any caller, while the real live TV service
/// accepts only a ticket from a logon.
/// </summary>
[ServiceContract(Namespace = "http://www.snapstream.com/WebService")]
[XmlSerializerFormat]
public class BTVLiveTVManager(BTVGuideData guide, BTVScheduler scheduler, IConfiguration settings)
{
    private readonly List<Guid> sources = Enumerable.Range(0, int.Parse(settings["tuners"] ?? "2")).Select(_ => Guid.NewGuid()).ToList();
    private readonly Dictionary<Guid, string> lastChannel = [];
    private readonly List<PVSPropertyBag> sessions = [];

    private bool Known(string channel) => guide.Airings.Any(a => a.Get("Channel") == channel);

    private string KnownChannel(string channel) => Known(channel) ? channel : throw Bags.Fault($"The guide has no channel {channel}.");

    private string FirstChannel() =>
        guide.Airings.Select(a => a.Get("Channel")).Order(StringComparer.Ordinal).FirstOrDefault() ?? throw Bags.Fault("The guide has no channels.");

    private Guid Source(Guid guid) => sources.Contains(guid) ? guid : throw Bags.Fault($"No source has the guid {guid}.");

    private Guid? FreeSource() => sources.Cast<Guid?>().FirstOrDefault(source => !sessions.Any(s => s.Get("Source") == source.ToString()));

    private PVSPropertyBag Session(Guid guid) =>
        sessions.FirstOrDefault(s => s.Get("SessionGuid") == guid.ToString()) ?? throw Bags.Fault($"No session has the guid {guid}.");

    private static Guid SourceOf(PVSPropertyBag session) => Guid.Parse(session.Get("Source"));

    private Guid Open(string type, Guid source, string channel)
    {
        var guid = Guid.NewGuid();
        sessions.Add(Bags.Make(("SessionGuid", guid), ("Type", type), ("Source", source), ("Channel", channel), ("LastKeepAlive", Bags.Now)));
        lastChannel[source] = channel;
        return guid;
    }

    private Guid OpenOnFreeSource(string type, string channel)
    {
        KnownChannel(channel);
        return Open(type, FreeSource() ?? throw Bags.Fault("No source is free."), channel);
    }

    private void Tune(PVSPropertyBag session, Guid source, string channel)
    {
        session.Set("Source", source).Set("Channel", KnownChannel(channel));
        lastChannel[source] = channel;
    }

    private IEnumerable<PVSPropertyBag> RecordingsOn(Guid guid)
    {
        var channel = Session(guid).Get("Channel");
        return scheduler.Scheduled().Where(r => r.Get("Channel") == channel);
    }

    [OperationContract]
    public Guid NewSession(string authTicket, string sessionType, string uniqueChannelID) => OpenOnFreeSource(sessionType, uniqueChannelID);

    [OperationContract]
    public Guid NewSessionOnSource(string authTicket, string sessionType, Guid guidSource) =>
        Open(sessionType, Source(guidSource), lastChannel.GetValueOrDefault(guidSource) ?? FirstChannel());

    [OperationContract]
    public object[] NewSessionWithErrorCondition(string authTicket, string sessionType, string uniqueChannelID) =>
        !Known(uniqueChannelID) ? [Guid.Empty, 1]
        : FreeSource() is Guid source ? [Open(sessionType, source, uniqueChannelID), 0]
        : [Guid.Empty, 2];

    [OperationContract]
    public Guid NewSourceSession(string authTicket) => OpenOnFreeSource("Source", FirstChannel());

    [OperationContract]
    public Guid NewSourceSessionOnChannel(string authTicket, string channelID) => OpenOnFreeSource("Source", channelID);

    [OperationContract]
    public Guid NewWebSession(string authTicket) => OpenOnFreeSource("Web", FirstChannel());

    [OperationContract]
    public Guid ExistingSession(string authTicket, string sessionType, Guid existingGuid)
    {
        var existing = Session(existingGuid);
        return Open(sessionType, SourceOf(existing), existing.Get("Channel"));
    }

    [OperationContract]
    public Guid ExistingSourceSession(string authTicket, Guid sourceGuid)
    {
        var source = Source(sourceGuid).ToString();
        return sessions.Where(s => s.Get("Source") == source).Select(s => Guid.Parse(s.Get("SessionGuid"))).FirstOrDefault();
    }

    [OperationContract]
    public Guid ExistingWebSession(string authTicket, Guid sourceGuid)
    {
        var existing = ExistingSourceSession(authTicket, sourceGuid);
        return existing == Guid.Empty ? throw Bags.Fault($"No session is open on the source {sourceGuid}.") : ExistingSession(authTicket, "Web", existing);
    }

    [OperationContract]
    public void EndSession(string authTicket, Guid guid) => sessions.Remove(Session(guid));

    [OperationContract]
    public PVSPropertyBag GetSessionProps(string authTicket, Guid guid) => Session(guid).Copy();

    [OperationContract]
    public PVSPropertyBag[] GetSessions(string authTicket) => sessions.Select(Bags.Copy).ToArray();

    [OperationContract]
    public void KeepAlive(string authTicket, Guid guid) => Session(guid).Set("LastKeepAlive", Bags.Now);

    [OperationContract]
    public string GetChannel(string authTicket, Guid guid) => Session(guid).Get("Channel");

    [OperationContract]
    public void SetChannel(string authTicket, Guid guid, string channel)
    {
        var session = Session(guid);
        Tune(session, SourceOf(session), channel);
    }

    [OperationContract]
    public int SetChannelWithErrorCondition(string authTicket, Guid guid, string channel)
    {
        if (!sessions.Any(s => s.Get("SessionGuid") == guid.ToString())) return 2;
        if (!Known(channel)) return 1;
        SetChannel(authTicket, guid, channel);
        return 0;
    }

    [OperationContract]
    public void ForceChannel(string authTicket, Guid guid, Guid guidSource, string channel) => Tune(Session(guid), Source(guidSource), channel);

    [OperationContract]
    public int GetSignalStrength(string authTicket, Guid guid) => Known(Session(guid).Get("Channel")) ? 100 : 0;

    [OperationContract]
    public PVSPropertyBag GetRecording(string authTicket, Guid guid) =>
        RecordingsOn(guid).FirstOrDefault(r => r.Ticks("Start") <= Bags.Now && Bags.Now < r.End());

    [OperationContract]
    public bool IsRecording(string authTicket, Guid guid) => GetRecording(authTicket, guid) != null;

    [OperationContract]
    public PVSPropertyBag[] GetImminentRecordings(string authTicket, Guid guid) =>
        RecordingsOn(guid).Where(r => r.Ticks("Start") >= Bags.Now && r.Ticks("Start") < Bags.Now + (ulong)TimeSpan.TicksPerHour).ToArray();
}

// Stand-in of the recording server's guide data service. The guide is a list of airings read
// from a listings file: an XML file of a PVSPropertyBag[] as XmlSerializer writes it.
// Properties of an airing: Channel, Start and Duration (ticks, UTC), SeriesID, EPGID, Title,
// EpisodeTitle, Description, Actors, Category, SubCategory.
// A series: SeriesID, Title, Category, SubCategory and Airings (how many it has).
using System.ServiceModel;
using System.Xml.Serialization;
using BeyondTVLibrary;

namespace StandIn;

/// <summary>
/// Each operation here ignores authTicket and answers any caller, while the real guide service
/// accepts only a ticket from a logon.
/// </summary>
[ServiceContract(Namespace = "http://www.snapstream.com/WebService")]
[XmlSerializerFormat]
public class BTVGuideData
{
    /// <summary>The columns of a row of GetEpisodesByRange2 and GetEpisodesByRange3, in order.</summary>
    public static readonly string[] Columns =
        ["Channel", "Start", "Duration", "SeriesID", "EPGID", "Title", "EpisodeTitle", "Description", "Actors", "Category", "SubCategory"];

    public List<PVSPropertyBag> Airings { get; private set; } = [];
    public ulong LastLoaded { get; private set; }

    public BTVGuideData(IConfiguration settings) => Replace(Read(ListingsSetting(settings)));

    public static string ListingsSetting(IConfiguration settings) =>
        settings["listings"] ?? Path.Combine(AppContext.BaseDirectory, "listings.xml");

    public static List<PVSPropertyBag> Read(string listingsFile)
    {
        using var file = File.OpenRead(listingsFile);
        return ((PVSPropertyBag[])new XmlSerializer(typeof(PVSPropertyBag[])).Deserialize(file)).ToList();
    }

    public void Replace(List<PVSPropertyBag> airings) => (Airings, LastLoaded) = (airings, Bags.Now);

    private IEnumerable<PVSPropertyBag> BySeries(string seriesID) =>
        Airings.Where(a => a.Get("SeriesID") == seriesID);

    private IEnumerable<PVSPropertyBag> InRange(Func<string, bool> channel, ulong timeStart, ulong timeEnd) =>
        Airings.Where(a => channel(a.Get("Channel")) && a.Ticks("Start") < timeEnd && a.End() > timeStart)
            .OrderBy(a => a.Get("Channel"), StringComparer.Ordinal).ThenBy(a => a.Ticks("Start"));

    private static bool Between(string channel, string first, string last) =>
        string.CompareOrdinal(channel, first) >= 0 && string.CompareOrdinal(channel, last) <= 0;

    private static string[][] Rows(IEnumerable<PVSPropertyBag> airings) =>
        airings.Select(a => Columns.Select(a.Get).ToArray()).ToArray();

    private static PVSPropertyBag[] Keyword(IEnumerable<PVSPropertyBag> airings, string keyword, params string[] fields) =>
        airings.Where(a => fields.Any(f => a.Get(f).Holds(keyword))).ToArray();

    private IEnumerable<PVSPropertyBag> Series() =>
        Airings.GroupBy(a => a.Get("SeriesID"))
            .Select(g => Bags.Make(("SeriesID", g.Key), ("Title", g.First().Get("Title")),
                ("Category", g.First().Get("Category")), ("SubCategory", g.First().Get("SubCategory")), ("Airings", g.Count())))
            .OrderBy(s => s.Get("Title"), StringComparer.OrdinalIgnoreCase);

    [OperationContract]
    public PVSPropertyBag[] GetCategories(string authTicket, string bstrCategory) =>
        string.IsNullOrEmpty(bstrCategory)
            ? Airings.Select(a => a.Get("Category")).Distinct().Select(c => Bags.Make(("Category", c))).ToArray()
            : Airings.Where(a => a.Get("Category") == bstrCategory).Select(a => a.Get("SubCategory")).Distinct()
                .Select(s => Bags.Make(("Category", bstrCategory), ("SubCategory", s))).ToArray();

    [OperationContract]
    public ulong GetDataExtents(string authTicket, out ulong maximum)
    {
        maximum = Airings.Select(a => a.End()).DefaultIfEmpty().Max();
        return Airings.Select(a => a.Ticks("Start")).DefaultIfEmpty().Min();
    }

    [OperationContract]
    public ulong GetLastUpdateTime(string authTicket) => LastLoaded;

    [OperationContract]
    public PVSPropertyBag GetEpisodeByStationAndTime(string authTicket, string uniqueChannelID, ulong time) =>
        Airings.FirstOrDefault(a => a.Get("Channel") == uniqueChannelID && a.Ticks("Start") <= time && time < a.End());

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByFilters(string authTicket, PVSPropertyBag[] bags) =>
        Airings.Where(a => (bags ?? []).Any(a.Matches)).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByKeyword(string authTicket, string keyword) =>
        Keyword(Airings, keyword, "Title", "EpisodeTitle", "Description", "Actors");

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByKeywordWithLimit(string authTicket, string keyword, uint limit) =>
        GetEpisodesByKeyword(authTicket, keyword).Take((int)limit).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByKeywordWithOptions(string authTicket, string keyword, uint titleSearch, uint descSearch, uint actorSearch, uint limit)
    {
        var fields = new List<string>();
        if (titleSearch != 0) fields.AddRange(["Title", "EpisodeTitle"]);
        if (descSearch != 0) fields.Add("Description");
        if (actorSearch != 0) fields.Add("Actors");
        return Keyword(Airings, keyword, fields.ToArray()).Take((int)limit).ToArray();
    }

    [OperationContract]
    public string[][] GetEpisodesByRange2(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd) =>
        Rows(InRange(c => Between(c, uniqueChannelIDStart, uniqueChannelIDEnd), timeStart, timeEnd));

    [OperationContract]
    public string[][] GetEpisodesByRange3(string authTicket, string[] channels, ulong timeStart, ulong timeEnd) =>
        Rows(InRange(c => (channels ?? []).Contains(c), timeStart, timeEnd));

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByStationAndTimeRanges(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd) =>
        InRange(c => Between(c, uniqueChannelIDStart, uniqueChannelIDEnd), timeStart, timeEnd).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesBySeriesID(string authTicket, string epgID) => BySeries(epgID).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByStationAndSeriesID(string authTicket, string uniqueChannelID, string epgID, ulong time) =>
        BySeries(epgID).Where(a => a.Get("Channel") == uniqueChannelID && a.Ticks("Start") >= time).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetEpisodesByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID) =>
        BySeries(epgID).Where(a => a.Get("Channel") == uniqueChannelID).ToArray();

    [OperationContract]
    public PVSPropertyBag GetFirstEpisodeBySeriesID(string authTicket, string epgID, ulong time) =>
        BySeries(epgID).Where(a => a.Ticks("Start") >= time).MinBy(a => a.Ticks("Start"));

    [OperationContract]
    public PVSPropertyBag GetFirstEpisodeByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID, ulong time) =>
        BySeries(epgID).Where(a => a.Get("Channel") == uniqueChannelID && a.Ticks("Start") >= time).MinBy(a => a.Ticks("Start"));

    [OperationContract]
    public PVSPropertyBag[] GetSeries2(string authTicket, uint uiStart, uint uiResults) =>
        Series().Skip((int)uiStart).Take((int)uiResults).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetSeriesByCategory(string authTicket, string bstrCategory, string bstrSubcategory)
    {
        var seriesIDs = Airings.Where(a => a.Get("Category") == bstrCategory
                && (string.IsNullOrEmpty(bstrSubcategory) || a.Get("SubCategory") == bstrSubcategory))
            .Select(a => a.Get("SeriesID")).ToHashSet();
        return Series().Where(s => seriesIDs.Contains(s.Get("SeriesID"))).ToArray();
    }

    [OperationContract]
    public PVSPropertyBag[] GetSeriesByKeyword(string authTicket, string keyword) => Keyword(Series(), keyword, "Title");

    [OperationContract]
    public PVSPropertyBag[] GetSeriesByKeywordWithLimit(string authTicket, string keyword, uint limit) =>
        GetSeriesByKeyword(authTicket, keyword).Take((int)limit).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetSeriesByRange(string authTicket, uint uiStart, uint uiEnd) =>
        Series().Skip((int)uiStart).Take(Math.Max(0, (int)uiEnd - (int)uiStart)).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetSeriesCollection(string authTicket) => Series().ToArray();

    [OperationContract]
    public uint GetSeriesCount(string authTicket) => (uint)Series().Count();

    [OperationContract]
    public uint GetSeriesCount2(string authTicket) => GetSeriesCount(authTicket);

    [OperationContract]
    public uint SearchByTitle(string authTicket, string partialTitle) =>
        (uint)Series().Count(s => s.Get("Title")?.StartsWith(partialTitle ?? "", StringComparison.OrdinalIgnoreCase) == true);

    [OperationContract]
    public uint SearchByTitle2(string authTicket, string partialTitle) => (uint)Series().Count(s => s.Get("Title").Holds(partialTitle));
}

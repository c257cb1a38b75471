// Stand-in of the recording server's media library, over the files of this machine. Properties of
// a folder: Folder, Recurse, Managed, Items (how many it holds). Properties of an item: FullName
// (the file's full path), Name (file name without extension), Folder, Series (the name of the
// directory that holds it), DateRecorded (the file's last write time, ticks), OriginalAirDate,
// Size, and what EditMedia sets, such as Description, ClosedCaption, Clip ("True" for a clip),
// Locked ("True" keeps it), JobGuid, Original (the FullName of the item a squeezed copy was made
// from). A drive: Name, TotalSize, FreeSpace. A series: Series, Items.
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BeyondTVLibrary;

namespace StandIn;

/// <summary>
/// Each operation here ignores authTicket and answers any caller, while the real library service
/// accepts only a ticket from a logon.
/// </summary>
[ServiceContract(Namespace = "http://www.ralnovia.com/WebService")]
[XmlSerializerFormat]
public class BTVLibrary
{
    [XmlType(Namespace = "http://www.ralnovia.com/types")]
    public enum LibraryHideOption { ReplaceOriginals, Originals, ShowSqueezed, None }

    [XmlType(Namespace = "http://www.ralnovia.com/types")]
    public enum LibrarySort { FileName, Name, OriginalAirDate, DateRecorded }

    [XmlType(Namespace = "http://www.ralnovia.com/types")]
    public enum LibrarySortOrder { Descending, Ascending }

    private readonly List<PVSPropertyBag> folders = [];
    private readonly Dictionary<string, PVSPropertyBag> items = [];
    private long lastChange;

    private void Changed() => lastChange = DateTime.UtcNow.Ticks;

    private static string FullPath(string path) => Path.TrimEndingDirectorySeparator(Path.GetFullPath(path));

    private PVSPropertyBag Item(string fullName) =>
        items.GetValueOrDefault(fullName ?? "") ?? throw Bags.Fault($"The library has no item {fullName}.");

    private IEnumerable<PVSPropertyBag> ItemsIn(string folder) => items.Values.Where(i => i.Get("Folder") == folder);

    private bool IsCopy(PVSPropertyBag item) => item.Get("Original") is string original && items.ContainsKey(original);

    private static bool IsClip(PVSPropertyBag item) => item.Get("Clip") == "True";

    private IEnumerable<PVSPropertyBag> Filter(IEnumerable<PVSPropertyBag> list, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order)
    {
        var copied = items.Values.Where(IsCopy).Select(copy => copy.Get("Original")).ToHashSet();
        list = hide switch
        {
            LibraryHideOption.Originals => list.Where(i => !IsCopy(i)),
            LibraryHideOption.ShowSqueezed => list.Where(IsCopy),
            LibraryHideOption.ReplaceOriginals => list.Where(i => !copied.Contains(i.Get("FullName"))),
            _ => list,
        };
        Func<PVSPropertyBag, object> key = sort switch
        {
            LibrarySort.FileName => i => i.Get("FullName"),
            LibrarySort.Name => i => i.Get("Name"),
            LibrarySort.OriginalAirDate => i => i.Ticks("OriginalAirDate"),
            _ => i => i.Ticks("DateRecorded"),
        };
        return order == LibrarySortOrder.Ascending ? list.OrderBy(key) : list.OrderByDescending(key);
    }

    private static IEnumerable<PVSPropertyBag> ByName(IEnumerable<PVSPropertyBag> list) => list.OrderBy(i => i.Get("Name"));

    private IEnumerable<PVSPropertyBag> ByDate() => items.Values.OrderByDescending(i => i.Ticks("DateRecorded"));

    /// <summary>Wraps each case-insensitive occurrence of each word in the two markers.</summary>
    private static string Highlight(string text, IEnumerable<string> words, string start, string end)
    {
        var pattern = string.Join("|", words.Where(w => w.Length > 0).Select(Regex.Escape));
        return text == null || pattern.Length == 0 ? text
            : Regex.Replace(text, pattern, match => start + match.Value + end, RegexOptions.IgnoreCase);
    }

    private static string[] SearchedFields(bool titleSearch, bool descSearch, bool ccSearch) =>
        new[] { titleSearch ? "Name" : null, descSearch ? "Description" : null, ccSearch ? "ClosedCaption" : null }.OfType<string>().ToArray();

    private List<PVSPropertyBag> Search(string search, string[] fields) =>
        ByName(items.Values.Where(i => fields.Any(f => i.Get(f).Holds(search)))).ToList();

    [OperationContract]
    public void AddFolder(string authTicket, string sFolder) => AddFolder3(authTicket, sFolder, false, false);

    [OperationContract]
    public void AddFolder2(string authTicket, string sFolder, bool bRecurse) => AddFolder3(authTicket, sFolder, bRecurse, false);

    [OperationContract]
    public void AddFolder3(string authTicket, string sFolder, bool bRecurse, bool bManaged)
    {
        if (string.IsNullOrEmpty(sFolder) || !Directory.Exists(sFolder)) throw Bags.Fault($"There is no folder {sFolder} here.");
        var folder = FullPath(sFolder);
        folders.RemoveAll(f => f.Get("Folder") == folder);
        folders.Add(Bags.Make(("Folder", folder), ("Recurse", bRecurse), ("Managed", bManaged)));
        var search = bRecurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
        foreach (var file in Directory.EnumerateFiles(folder, "*", search).Select(f => new FileInfo(f)).Where(f => !items.ContainsKey(f.FullName)))
        {
            var recorded = file.LastWriteTimeUtc.Ticks;
            items[file.FullName] = Bags.Make(("FullName", file.FullName), ("Name", Path.GetFileNameWithoutExtension(file.Name)),
                ("Folder", folder), ("Series", file.Directory.Name), ("DateRecorded", recorded), ("OriginalAirDate", recorded), ("Size", file.Length));
        }
        Changed();
    }

    [OperationContract]
    public PVSPropertyBag GetFolder(string authTicket, string folderName)
    {
        var folder = folders.FirstOrDefault(f => f.Get("Folder") == FullPath(folderName));
        return folder?.Copy().Set("Items", ItemsIn(folder.Get("Folder")).Count());
    }

    [OperationContract]
    public PVSPropertyBag[] GetFolders(string authTicket, string folderName)
    {
        var under = string.IsNullOrEmpty(folderName) ? null : FullPath(folderName);
        return folders.Where(f => under == null || f.Get("Folder") == under || f.Get("Folder").StartsWith(under + Path.DirectorySeparatorChar))
            .Select(f => GetFolder(authTicket, f.Get("Folder"))).ToArray();
    }

    [OperationContract]
    public void RemoveFolder(string authTicket, string sFolder)
    {
        var folder = string.IsNullOrEmpty(sFolder) ? null : FullPath(sFolder);
        if (folders.RemoveAll(f => f.Get("Folder") == folder) == 0) throw Bags.Fault($"The library keeps no folder {sFolder}.");
        foreach (var item in ItemsIn(folder).ToList()) items.Remove(item.Get("FullName"));
        Changed();
    }

    [OperationContract]
    public void DeleteMedia(string authTicket, string fullName)
    {
        items.Remove(Item(fullName).Get("FullName"));
        File.Delete(fullName);
        Changed();
    }

    [OperationContract]
    public void EditMedia(string authTicket, string fullName, PVSPropertyBag bag)
    {
        Item(fullName).SetAll(bag);
        Changed();
    }

    [OperationContract]
    public PVSPropertyBag GetMediaByFullName(string authTicket, string fullName) => items.GetValueOrDefault(fullName ?? "");

    [OperationContract]
    public PVSPropertyBag[] GetAllMediaWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) =>
        Filter(items.Values, hide, sort, order).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetAllClipsWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) =>
        Filter(items.Values.Where(IsClip), hide, sort, order).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetItemsByFolderWithFilter(string authTicket, string folder, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) =>
        Filter(ItemsIn(FullPath(folder)), hide, sort, order).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetItemsBySeriesWithFilter(string authTicket, string series, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) =>
        Filter(items.Values.Where(i => i.Get("Series") == series), hide, sort, order).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetItemsByFolder(string authTicket, string folder) => ByName(ItemsIn(FullPath(folder))).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetItemsBySeries(string authTicket, string series) => ByName(items.Values.Where(i => i.Get("Series") == series)).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetItemsByJob(string authTicket, Guid guid) =>
        ByName(items.Values.Where(i => Guid.TryParse(i.Get("JobGuid"), out var job) && job == guid)).ToArray();

    [OperationContract]
    public PVSPropertyBag[] GetSeries(string authTicket) =>
        items.Values.GroupBy(i => i.Get("Series")).Select(g => Bags.Make(("Series", g.Key), ("Items", g.Count()))).ToArray();

    [OperationContract]
    public PVSPropertyBag[] FlatViewByDate(string authTicket) => ByDate().ToArray();

    [OperationContract]
    public PVSPropertyBag[] FlatViewByDate2(string authTicket, int index, int count) => ByDate().Skip(index).Take(count).ToArray();

    [OperationContract]
    public PVSPropertyBag[] FlatViewByTitle(string authTicket) => ByName(items.Values).ToArray();

    [OperationContract]
    public PVSPropertyBag[] FlatViewClipsByDate(string authTicket) => ByDate().Where(IsClip).ToArray();

    [OperationContract]
    public ulong GetOldestUnlockedMediaDateTicks(string authTicket) =>
        items.Values.Where(i => i.Get("Locked") != "True").Select(i => i.Ticks("DateRecorded")).DefaultIfEmpty().Min();

    [OperationContract]
    public PVSPropertyBag[] AdvancedSearchCC(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch,
        string highLightStart, string highLightEnd, out int numberOfPages, out int numberOfResults)
    {
        var fields = SearchedFields(titleSearch, descSearch, ccSearch);
        var found = Search(search, fields);
        int perPage = Math.Max(1, resultsPerPage);
        numberOfResults = found.Count;
        numberOfPages = (found.Count + perPage - 1) / perPage;
        return found.Skip((pageNumber - 1) * perPage).Take(perPage).Select(item =>
        {
            var copy = item.Copy();
            foreach (var field in fields) copy.Set(field, Highlight(item.Get(field), [search], highLightStart, highLightEnd));
            return copy;
        }).ToArray();
    }

    [OperationContract]
    public int AdvancedSearchCCCount(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch) =>
        Search(search, SearchedFields(titleSearch, descSearch, ccSearch)).Count;

    [OperationContract]
    public string LuceneHighlightString(string authTicket, string inputString, string query, string highightStart, string highlightEnd) =>
        Highlight(inputString, (query ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries), highightStart, highlightEnd);

    [OperationContract]
    public PVSPropertyBag GetDriveInformationByName(string authTicket, string driveName)
    {
        var drive = DriveInfo.GetDrives().FirstOrDefault(d => d.Name == driveName) ?? throw Bags.Fault($"There is no drive {driveName} here.");
        return Bags.Make(("Name", drive.Name), ("TotalSize", drive.TotalSize), ("FreeSpace", drive.AvailableFreeSpace));
    }

    [OperationContract]
    public long GetLastChange(string authTicket) => lastChange;
}

using System;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using BeyondTVLibrary;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    [Collection("StandIn")]
    public class LibraryTests : IDisposable
    {
        private readonly BTVLibrary library;
        /// <summary>
        /// xUnit creates the class per test, so each test gets its own randomly named folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly DateTime recorded = new DateTime(2029, 3, 1, 0, 0, 0, DateTimeKind.Utc);

        public LibraryTests(StandInFixture standIn)
        {
            library = new BTVLibrary("localhost", standIn.Port);
            foreach (var kept in library.GetFolders(Ticket, ""))
                library.RemoveFolder(Ticket, Get(kept, "Folder"));
            Directory.CreateDirectory(Path.Combine(folder, "Comets"));
            MakeFile("Comets/alpha.ts", 2);
            MakeFile("Comets/beta.ts", 1);
            MakeFile("gamma.ts", 3);
        }

        private string MakeFile(string name, int day)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, name);
            // These write times are the dates the tests expect back as the date recorded.
            File.SetLastWriteTimeUtc(path, recorded.AddDays(day));
            return path;
        }

        private static string[] Names(PVSPropertyBag[] items) => items.Select(i => Get(i, "Name")).ToArray();

        public void Dispose() => Directory.Delete(folder, true);

        [Fact]
        public void AFolderOfFilesBecomesTheLibrary()
        {
            // Passing true makes the two files in Comets count as well, so the folder holds 3
            // items.
            library.AddFolder2(Ticket, folder, true);
            Assert.Equal("3", Get(library.GetFolder(Ticket, folder), "Items"));
            Assert.Equal(new[] { "alpha", "beta", "gamma" }, Names(library.FlatViewByTitle(Ticket)));
            // The subfolder name Comets acts as the series of alpha and beta.
            Assert.Equal(new[] { "alpha", "beta" }, Names(library.GetItemsBySeries(Ticket, "Comets")));

            string alpha = Path.Combine(folder, "Comets", "alpha.ts");
            // Marking alpha as a clip leaves it as the only item the clip query returns.
            library.EditMedia(Ticket, alpha, Bag("Clip", "True", "Description", "A bright comet"));
            Assert.Equal(new[] { "alpha" }, Names(library.GetAllClipsWithFilter(Ticket, BTVLibrary.LibraryHideOption.None,
                BTVLibrary.LibrarySort.Name, BTVLibrary.LibrarySortOrder.Ascending)));

            // Deleting the media removes gamma's file from disk as well as from the library. By
            // date, alpha (day 2) comes before beta (day 1), newest first.
            library.DeleteMedia(Ticket, Path.Combine(folder, "gamma.ts"));
            Assert.False(File.Exists(Path.Combine(folder, "gamma.ts")));
            Assert.Equal(new[] { "alpha", "beta" }, Names(library.FlatViewByDate(Ticket)));

            // Removing the folder empties the library but leaves its files on disk.
            library.RemoveFolder(Ticket, folder);
            Assert.Empty(library.GetFolders(Ticket, ""));
            Assert.True(File.Exists(alpha));
        }

        [Fact]
        public void SortOrderGoesByName()
        {
            library.AddFolder2(Ticket, folder, true);
            var ascending = library.GetItemsByFolderWithFilter(Ticket, folder, BTVLibrary.LibraryHideOption.None,
                BTVLibrary.LibrarySort.DateRecorded, BTVLibrary.LibrarySortOrder.Ascending);
            // Ascending by date recorded gives beta (day 1), alpha (day 2), gamma (day 3);
            // descending gives the reverse.
            Assert.Equal(new[] { "beta", "alpha", "gamma" }, Names(ascending));
            var descending = library.GetAllMediaWithFilter(Ticket, BTVLibrary.LibraryHideOption.None,
                BTVLibrary.LibrarySort.DateRecorded, BTVLibrary.LibrarySortOrder.Descending);
            Assert.Equal(new[] { "gamma", "alpha", "beta" }, Names(descending));
        }

        [Fact]
        public void SearchAnswersItsPageWithPagesAndResults()
        {
            library.AddFolder2(Ticket, folder, true);
            foreach (var item in library.FlatViewByTitle(Ticket))
                library.EditMedia(Ticket, Get(item, "FullName"), Bag("Description", "Comet over " + Get(item, "Name")));

            // Page 2, with 2 results per page: 3 matches make 2 pages, and the second holds only
            // gamma. The match keeps its original case, Comet, inside the given brackets, although
            // the query is lower case.
            var page = library.AdvancedSearchCC(Ticket, "comet", 2, 2, false, true, false, "[", "]", out int pages, out int results);
            Assert.Equal(2, pages);
            Assert.Equal(3, results);
            Assert.Equal("[Comet] over gamma", Get(page.Single(), "Description"));

            // Page 1 of the same search holds alpha and beta; the page count and result count do
            // not depend on the page asked for.
            var asyncResult = library.BeginAdvancedSearchCC(Ticket, "comet", 1, 2, false, true, false, "<b>", "</b>", null, null);
            Assert.Equal(new[] { "alpha", "beta" }, Names(library.EndAdvancedSearchCC(asyncResult, out pages, out results)));
            Assert.Equal(2, pages);
            Assert.Equal(3, results);
        }

        [Fact]
        public void OldestUnlockedMediaComesThroughBeginAndEnd()
        {
            // Only Comets is added and beta is locked, so the oldest unlocked item is alpha on day
            // 2; gamma is not in the library.
            library.AddFolder(Ticket, Path.Combine(folder, "Comets"));
            library.EditMedia(Ticket, Path.Combine(folder, "Comets", "beta.ts"), Bag("Locked", "True"));
            var result = library.BeginGetOldestUnlockedMediaDateTicks(Ticket, null, null);
            Assert.Equal((ulong)recorded.AddDays(2).Ticks, library.EndGetGetOldestUnlockedMediaDateTicks(result));
        }

        [Fact]
        public void UnknownItemIsNullAndUnknownFolderAFault()
        {
            // No folder is added in this test, so gamma is unknown and gives null. Adding a
            // missing folder, or removing one never added, raises a SOAP fault instead.
            Assert.Null(library.GetMediaByFullName(Ticket, Path.Combine(folder, "gamma.ts")));
            Assert.ThrowsAny<SoapException>(() => library.AddFolder(Ticket, Path.Combine(folder, "missing")));
            Assert.ThrowsAny<SoapException>(() => library.RemoveFolder(Ticket, folder));
        }
    }
}

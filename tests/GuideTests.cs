/*
 * Tests the guide and guide-updater clients against three airings loaded before each test: Moon
 * Rangers 20:00–21:00 (E1) and Late Report 21:00–21:30 (E2) on 5.1, and Moon Rangers 20:00–20:30
 * (E3) on 9.1, all in series S1 except E2 in S2. Expected episodes, times and tick values are
 * worked out from those slots. xUnit builds the class once per test, so the constructor reloads
 * this guide each time. The update test replaces it with a single airing and then makes an update
 * fail.
 */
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
    public class GuideTests
    {
        /// <summary>
        /// Every time in these tests is an offset from this fixed UTC instant, so tick values can
        /// be written as Eight plus minutes.
        /// </summary>
        private static readonly DateTime Eight = new DateTime(2030, 5, 1, 20, 0, 0, DateTimeKind.Utc);
        private readonly StandInFixture standIn;
        private readonly BTVGuideData guide;
        private readonly BTVGuideUpdater updater;

        public GuideTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            guide = new BTVGuideData("localhost", standIn.Port);
            updater = new BTVGuideUpdater("localhost", standIn.Port);
            standIn.LoadGuide(
                Airing("5.1", Eight, 60, "S1", "E1", "Moon Rangers", "Description", "Rangers guard the moon base.", "Category", "Drama"),
                Airing("5.1", Eight.AddHours(1), 30, "S2", "E2", "Late Report", "Category", "News"),
                Airing("9.1", Eight, 30, "S1", "E3", "Moon Rangers", "Category", "Drama"));
        }

        [Fact]
        public void GuideAnswersQueriesOnItsAirings()
        {
            // Only E1's description contains "moon base", and Single also proves that no other
            // airing matched.
            Assert.Equal("E1", Get(guide.GetEpisodesByKeyword(Ticket, "moon base").Single(), "EPGID"));
            // Two Moon Rangers airings give one series, and the result comes back ordered by
            // title, not in load order.
            Assert.Equal(new[] { "Late Report", "Moon Rangers" }, guide.GetSeriesCollection(Ticket).Select(s => Get(s, "Title")));
            // S1 airs on both channels, so only the 9.1 airing, E3, passes the filter on both
            // station and series.
            Assert.Equal(new[] { "E3" }, guide.GetEpisodesByStationAndSeriesID2(Ticket, "9.1", "S1").Select(a => Get(a, "EPGID")));
            // 20:00 plus 70 minutes is 21:10, which falls inside Late Report's 21:00–21:30 slot on
            // 5.1. The time need not be the airing's start.
            Assert.Equal("E2", Get(guide.GetEpisodeByStationAndTime(Ticket, "5.1", (ulong)Eight.AddMinutes(70).Ticks), "EPGID"));
            // An empty filter gives every category once: Drama, from two airings, appears only
            // once.
            Assert.Equal(new[] { "Drama", "News" }, guide.GetCategories(Ticket, "").Select(c => Get(c, "Category")));
        }

        [Fact]
        public void UpdateLoadsTheListingsFileAndTellsItsProgress()
        {
            // The returned path of the listings file is kept so the file can be deleted later to
            // make an update fail.
            var file = standIn.LoadGuide(Airing("3.1", Eight, 30, "S9", "E9", "Only Show"));
            Assert.Equal(100u, updater.GetProgress(Ticket, out string state, out string message));
            Assert.Equal("Complete", state);
            Assert.Contains("1 airings", message);
            Assert.Equal("Only Show", Get(guide.GetSeriesCollection(Ticket).Single(), "Title"));
            ulong attempted = updater.GetLastAttemptedUpdate(Ticket);
            Assert.Equal(attempted, updater.GetLastSuccessfulUpdate(Ticket));
            // The next attempt is asserted to be exactly one day after the last attempted update.
            Assert.Equal(attempted + (ulong)TimeSpan.TicksPerDay, updater.GetNextAttemptedUpdate(Ticket));

            var result = updater.BeginGetProgress(Ticket, null, null);
            Assert.Equal(100u, updater.EndGetProgress(result, out state, out message));
            Assert.Equal("Complete", state);

            // After the file is deleted, the update reports 0 and Failed and names the file. The
            // last successful time and the one-airing guide from before stay unchanged.
            File.Delete(file);
            updater.StartUpdate(Ticket);
            Assert.Equal(0u, updater.GetProgress(Ticket, out state, out message));
            Assert.Equal("Failed", state);
            Assert.Contains(file, message);
            Assert.Equal(attempted, updater.GetLastSuccessfulUpdate(Ticket));
            Assert.Single(guide.GetSeriesCollection(Ticket));
            Assert.Equal(0u, updater.TVTVUpdate(Ticket));
        }

        [Fact]
        public void DataExtentsComeBackInTheirPlaces()
        {
            // The earliest start (20:00) is the return value and the latest end (Late Report,
            // 21:00 + 30 = Eight + 90 minutes) is the out parameter; the Begin/End pair must give
            // the same.
            Assert.Equal((ulong)Eight.Ticks, guide.GetDataExtents(Ticket, out ulong maximum));
            Assert.Equal((ulong)Eight.AddMinutes(90).Ticks, maximum);
            var result = guide.BeginGetDataExtents(Ticket, null, null);
            Assert.Equal((ulong)Eight.Ticks, guide.EndGetDataExtents(result, out maximum));
            Assert.Equal((ulong)Eight.AddMinutes(90).Ticks, maximum);
        }

        [Fact]
        public void RangeRowsHoldTheAiringsColumns()
        {
            // The window 20:10–20:50 on channels 5.1 to 9.1 overlaps both Moon Rangers airings but
            // not Late Report, which starts at 21:00. Each row begins with channel, start ticks,
            // duration ticks, series, EPGID and title, so index 4 is the EPGID.
            string[][] rows = guide.GetEpisodesByRange2(Ticket, "5.1", "9.1", (ulong)Eight.AddMinutes(10).Ticks, (ulong)Eight.AddMinutes(50).Ticks);
            Assert.Equal(2, rows.Length);
            Assert.Equal(new[] { "5.1", Eight.Ticks.ToString(), TimeSpan.FromHours(1).Ticks.ToString(), "S1", "E1", "Moon Rangers" }, rows[0].Take(6));
            Assert.Equal("E3", rows[1][4]);
            // From 21:10 onward on 5.1, Moon Rangers has already ended at 21:00, leaving only E2.
            Assert.Equal("E2", guide.GetEpisodesByRange3(Ticket, new[] { "5.1" }, (ulong)Eight.AddMinutes(70).Ticks, ulong.MaxValue).Single()[4]);
        }

        [Fact]
        public void NoAiringAnswersNull()
        {
            // At 20:45, the 9.1 airing ended at 20:30 and nothing follows it, so the answer is
            // null rather than a fault.
            Assert.Null(guide.GetEpisodeByStationAndTime(Ticket, "9.1", (ulong)Eight.AddMinutes(45).Ticks));
            // Both S1 airings start at 20:00, before 20:01, so there is no first episode at or
            // after that time.
            Assert.Null(guide.GetFirstEpisodeBySeriesID(Ticket, "S1", (ulong)Eight.AddMinutes(1).Ticks));
        }
    }
}

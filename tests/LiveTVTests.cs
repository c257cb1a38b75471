/*
 * Exercises the live TV session endpoint against the shared server. xUnit creates a fresh instance
 * for each test, and its constructor ends any leftover sessions and reloads a guide placed around
 * the current time. That guide puts one airing on air per channel, with another following on 11.1.
 * Tests open sessions by channel, read their property bags through StandInFixture.Get, and end
 * them.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using BeyondTVLibrary;
using Xunit;
using static Tests.StandInFixture;

namespace Tests
{
    [Collection("StandIn")]
    public class LiveTVTests
    {
        private readonly StandInFixture standIn;
        private readonly BTVLiveTVManager liveTV;
        private readonly DateTime now = DateTime.UtcNow;

        public LiveTVTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            liveTV = new BTVLiveTVManager("localhost", standIn.Port);
            // Sessions persist on the server from test to test, so without this the GetSessions
            // assertions could see sessions left by earlier tests.
            foreach (var session in liveTV.GetSessions(Ticket))
                liveTV.EndSession(Ticket, new Guid(Get(session, "SessionGuid")));
            // N1 runs on 11.1 from ten minutes ago to fifty minutes ahead, and N2 starts exactly
            // when it ends; 12.1 carries one current airing.
            standIn.LoadGuide(
                Airing("11.1", now.AddMinutes(-10), 60, "L1", "N1", "Live Now"),
                Airing("11.1", now.AddMinutes(50), 30, "L2", "N2", "Coming Soon"),
                Airing("12.1", now.AddMinutes(-10), 60, "L3", "N3", "Other Channel"));
        }

        [Fact]
        public void ASessionWatchesAChannelUntilItEnds()
        {
            Guid session = liveTV.NewSession(Ticket, "Viewer", "11.1");
            // LastKeepAlive comes back as a numeric string, and the later assertion needs
            // KeepAlive to raise it strictly above this value.
            ulong opened = ulong.Parse(Get(liveTV.GetSessionProps(Ticket, session), "LastKeepAlive"));
            liveTV.SetChannel(Ticket, session, "12.1");
            Assert.Equal("12.1", liveTV.GetChannel(Ticket, session));
            Assert.Equal(100, liveTV.GetSignalStrength(Ticket, session));
            liveTV.KeepAlive(Ticket, session);
            PVSPropertyBag props = liveTV.GetSessionProps(Ticket, session);
            Assert.Equal("Viewer", Get(props, "Type"));
            Assert.True(ulong.Parse(Get(props, "LastKeepAlive")) > opened);
            liveTV.EndSession(Ticket, session);
            Assert.Empty(liveTV.GetSessions(Ticket));
        }

        [Fact]
        public void SessionsShareTheirSourceByGuid()
        {
            Guid first = liveTV.NewSourceSession(Ticket);
            Guid source = new Guid(Get(liveTV.GetSessionProps(Ticket, first), "Source"));
            Assert.Equal(first, liveTV.ExistingSourceSession(Ticket, source));
            Guid web = liveTV.ExistingWebSession(Ticket, source);
            Assert.NotEqual(first, web);
            Assert.Equal(source.ToString(), Get(liveTV.GetSessionProps(Ticket, web), "Source"));
            liveTV.EndSession(Ticket, first);
            liveTV.EndSession(Ticket, web);
            Assert.Equal(Guid.Empty, liveTV.ExistingSourceSession(Ticket, source));
        }

        [Fact]
        public void ErrorConditionsComeBackAsCodes()
        {
            // The result pairs the session Guid at index 0 with an integer code at index 1, where
            // 0 means success.
            object[] opened = liveTV.NewSessionWithErrorCondition(Ticket, "Viewer", "11.1");
            Assert.Equal(0, opened[1]);
            Guid session = Assert.IsType<Guid>(opened[0]);
            // An unknown channel yields an empty Guid with code 1; once two sessions are open, the
            // test expects code 2 instead.
            Assert.Equal(new object[] { Guid.Empty, 1 }, liveTV.NewSessionWithErrorCondition(Ticket, "Viewer", "99.9"));
            liveTV.NewSession(Ticket, "Viewer", "12.1");
            Assert.Equal(new object[] { Guid.Empty, 2 }, liveTV.NewSessionWithErrorCondition(Ticket, "Viewer", "11.1"));

            Assert.Equal(0, liveTV.SetChannelWithErrorCondition(Ticket, session, "12.1"));
            Assert.Equal(1, liveTV.SetChannelWithErrorCondition(Ticket, session, "99.9"));
            // A Guid that names no session yields code 2 here, while plain GetChannel below faults
            // instead of returning a code.
            Assert.Equal(2, liveTV.SetChannelWithErrorCondition(Ticket, Guid.NewGuid(), "12.1"));
            Assert.ThrowsAny<SoapException>(() => liveTV.GetChannel(Ticket, Guid.NewGuid()));
        }

        [Fact]
        public void ASessionSeesTheRecordingOnItsChannel()
        {
            var scheduler = new BTVScheduler("localhost", standIn.Port);
            // Jobs survive between tests on the shared server, so the list is cleared before the
            // single channel job is added.
            scheduler.RemoveRecordingJobs(Ticket, scheduler.GetJobs(Ticket));
            scheduler.AddRecordingJob(Ticket, Bag("Channel", "11.1"), 0);
            Guid session = liveTV.NewSession(Ticket, "Viewer", "11.1");
            Assert.True(liveTV.IsRecording(Ticket, session));
            Assert.Equal("N1", Get(liveTV.GetRecording(Ticket, session), "EPGID"));
            // N2 counts as imminent because it starts fifty minutes from now, right after N1.
            Assert.Equal("N2", Get(liveTV.GetImminentRecordings(Ticket, session).Single(), "EPGID"));
            liveTV.SetChannel(Ticket, session, "12.1");
            Assert.False(liveTV.IsRecording(Ticket, session));
        }
    }
}

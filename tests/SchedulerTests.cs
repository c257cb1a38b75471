/*
 * Drives the scheduling, guide update and expiration endpoints of the shared server. The
 * constructor removes every job and loads four airings at a fixed future evening, so each test
 * starts from an empty job list and a known listing. Tests change jobs through property bags and
 * compare the EPGIDs of the upcoming, rejected or potential recordings.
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
    public class SchedulerTests
    {
        /// <summary>
        /// This time is fixed in the future so the airings stay upcoming whenever the tests run;
        /// E1, E3 and E4 all start at this moment and overlap.
        /// </summary>
        private static readonly DateTime Nine = new DateTime(2030, 6, 1, 21, 0, 0, DateTimeKind.Utc);
        private readonly StandInFixture standIn;
        private readonly BTVScheduler scheduler;

        public SchedulerTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            scheduler = new BTVScheduler("localhost", standIn.Port);
            scheduler.RemoveRecordingJobs(Ticket, scheduler.GetJobs(Ticket));
            // Only Garden Hour carries RemoteRecord set to True, which RemoteRecordingsBecomeJobs
            // expects to become a job.
            standIn.LoadGuide(
                Airing("5.1", Nine, 60, "S1", "E1", "Comet Watch"),
                Airing("5.1", Nine.AddDays(1), 60, "S1", "E2", "Comet Watch"),
                Airing("6.1", Nine, 30, "S2", "E3", "Garden Hour", "RemoteRecord", "True"),
                Airing("7.1", Nine, 30, "S3", "E4", "Night Quiz"));
        }

        private string[] Upcoming() => scheduler.GetUpcomingRecordings(Ticket).Select(r => Get(r, "EPGID")).ToArray();

        private Guid[] JobGuids() => scheduler.GetJobs(Ticket).Select(j => new Guid(Get(j, "JobGuid"))).ToArray();

        [Fact]
        public void JobsScheduleRecordingsInPriorityOrder()
        {
            scheduler.AddRecordingJob(Ticket, Bag("SeriesID", "S1"), 0);
            var comet = JobGuids().Single();
            // The series job matches both S1 airings in start order: E1 at Nine and E2 one day
            // later.
            Assert.Equal(new[] { "E1", "E2" }, Upcoming());
            Assert.Equal(comet.ToString(), Get(scheduler.GetUpcomingRecordings(Ticket)[0], "JobGuid"));

            scheduler.EditRecordingJob(Ticket, comet, Bag("SeriesID", "S2"));
            Assert.Equal(new[] { "E3" }, Upcoming());

            scheduler.AddRecordingJob(Ticket, Bag("Title", "Night Quiz"), 1);
            // The jobs read back with priorities 0 and 1, and the Night Quiz job is listed first;
            // the next lines rely on that position.
            Assert.Equal(new[] { "0", "1" }, scheduler.GetJobs(Ticket).Select(j => Get(j, "Priority")));
            var quiz = JobGuids()[0];
            Assert.Equal("Night Quiz", Get(scheduler.GetJobs(Ticket)[0], "Title"));
            // Setting its priority to 5 moves it behind the series job in the listing.
            scheduler.ReprioritizeJob(Ticket, quiz, 5);
            Assert.Equal(new[] { comet, quiz }, JobGuids());

            scheduler.RemoveRecordingJob(Ticket, comet);
            Assert.Equal(new[] { "E4" }, Upcoming());
        }

        [Fact]
        public void ARecordingIsRejectedWhenTunersRunOut()
        {
            // E4, E3 and E1 all start at Nine, so three overlapping recordings compete; the test
            // expects the first two to be kept and E1 to be rejected.
            scheduler.AddRecordingJobs(Ticket, new[] { Bag("Channel", "7.1"), Bag("Channel", "6.1"), Bag("EPGID", "E1") }, 0);
            Assert.Equal(new[] { "E4", "E3" }, Upcoming());
            Assert.Equal("E1", Get(scheduler.GetRejectedRecordings(Ticket).Single(), "EPGID"));
            Assert.Equal("Rejected", Get(scheduler.GetEpisodeStatus(Ticket, Bag("EPGID", "E1")), "Status"));
        }

        [Fact]
        public void AnUnknownJobGetsAFault()
        {
            Assert.ThrowsAny<SoapException>(() => scheduler.EditRecordingJob(Ticket, Guid.NewGuid(), Bag("Title", "x")));
        }

        [Fact]
        public void PopularRejectedAnswersThroughItsOutValue()
        {
            string epgID = Guid.NewGuid().ToString();
            // The answer arrives only through the out parameter: a last argument of 1 gives 0 and
            // 0 gives 1, and the asynchronous Begin/End pair must agree. A fresh random EPGID
            // keeps earlier calls from affecting it.
            scheduler.IsPopularRejected(Ticket, epgID, out int result, 1);
            Assert.Equal(0, result);
            scheduler.IsPopularRejected(Ticket, epgID, out result, 0);
            Assert.Equal(1, result);
            scheduler.EndIsPopularRejected(scheduler.BeginIsPopularRejected(Ticket, epgID, 0, null, null), out result);
            Assert.Equal(1, result);
        }

        [Fact]
        public void PotentialScheduleHoldsEachJobsRecordingsAndKeepsNothing()
        {
            scheduler.AddRecordingJob(Ticket, Bag("SeriesID", "S1"), 0);
            // The first array holds the proposed S3 job's recordings and the second holds the
            // existing S1 job's, while the job list still has its one job afterwards.
            PVSPropertyBagArray[] schedule = scheduler.GetPotentialScheduleAtPriority(Ticket, Bag("SeriesID", "S3"), 0);
            Assert.Equal(new[] { "E4" }, schedule[0].Bags.Select(r => Get(r, "EPGID")));
            Assert.Equal(new[] { "E1", "E2" }, schedule[1].Bags.Select(r => Get(r, "EPGID")));
            Assert.Single(scheduler.GetJobs(Ticket));
        }

        [Fact]
        public void RemoteRecordingsBecomeJobs()
        {
            var updater = new BTVGuideUpdater("localhost", standIn.Port);
            // The first call turns the one remote-record airing into a job; the second finds
            // nothing new and returns 0.
            Assert.Equal(1u, updater.GetRemoteRecordings(Ticket));
            Assert.Equal(0u, updater.GetRemoteRecordings(Ticket));
            Assert.Equal(new[] { "E3" }, Upcoming());
        }

        [Fact]
        public void KeepLimitsAreKeptByDriveNameAndJobGuid()
        {
            var expiration = new BTVExpiration("localhost", standIn.Port);
            expiration.SetDriveLimits(Ticket, Bag("Name", "/media", "MinimumFree", "10"));
            Assert.Equal("10", Get(expiration.GetDriveLimitsByName(Ticket, "/media"), "MinimumFree"));
            // Drive limits are looked up by name, and an unknown name faults instead of returning
            // an empty bag; a job Guid with no limit reads back as 0.
            Assert.ThrowsAny<SoapException>(() => expiration.GetDriveLimitsByName(Ticket, "/nowhere"));
            var job = Guid.NewGuid();
            Assert.Equal(0u, expiration.GetShowLimitsByGuid(Ticket, job));
            expiration.SetShowLimitsByGuid(Ticket, job, 3);
            Assert.Equal(3u, expiration.GetShowLimitsByGuid(Ticket, job));
        }
    }
}

/*
 * Checks the license endpoint of the server that StandInFixture starts. Logon is expected to fault
 * with a refusal, and renewing the fixture's ticket is expected to fail. The reported version must
 * match the built server assembly.
 */
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using BeyondTVLibrary;
using Xunit;

namespace Tests
{
    [Collection("StandIn")]
    public class LicenseManagerTests
    {
        private readonly StandInFixture standIn;

        public LicenseManagerTests(StandInFixture standIn) { this.standIn = standIn; }

        [Fact]
        public void LogonIsRefusedAndTheVersionIsTheStandInsOwn()
        {
            var licenses = new BTVLicenseManager("localhost", standIn.Port);
            var refused = Assert.ThrowsAny<SoapException>(() => licenses.Logon("license", "user", "password"));
            Assert.Contains("licence is refused", refused.Message);
            Assert.False(licenses.RenewLogonSession(StandInFixture.Ticket));
            // The path is built from the fixture's Root, so the expected version comes from the
            // DLL the script builds rather than a fixed string.
            var standInAssembly = Path.Combine(standIn.Root, "stubs", "StandIn", "bin", "out", "StandIn.dll");
            Assert.Equal(AssemblyName.GetAssemblyName(standInAssembly).Version.ToString(), licenses.GetVersionNumber());
        }
    }
}

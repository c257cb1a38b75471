// Stand-in of the recording server's licence manager. It stands in for a licence server, so it
// always refuses: no logon is granted and no ticket is ever valid, whatever the arguments.
using System.ServiceModel;
using BeyondTVLibrary;

namespace StandIn;

[ServiceContract(Namespace = "http://www.ralnovia.com/WebService")]
[XmlSerializerFormat]
public class BTVLicenseManager
{
    [OperationContract]
    public PVSPropertyBag Logon(string networkLicense, string username, string password) =>
        throw new FaultException("The licence is refused: this stand-in grants no logon.");

    [OperationContract]
    public PVSPropertyBag LogonRemote(string networkLicense, string username, string password) =>
        throw new FaultException("The licence is refused: this stand-in grants no logon.");

    [OperationContract]
    public bool RenewLogonSession(string authTicket) => false;

    [OperationContract]
    public void Logoff(string authTicket) { }

    [OperationContract]
    public bool CanChangePassword(string authTicket) => false;

    [OperationContract]
    public bool ChangePassword(string authTicket, string oldPassword, string newPassword) => false;

    [OperationContract]
    public string GetPermissionsForTicket(string authTicket) =>
        throw new FaultException("No logon session holds this ticket.");

    [OperationContract]
    public string GetVersionNumber() => typeof(BTVLicenseManager).Assembly.GetName().Version.ToString();
}

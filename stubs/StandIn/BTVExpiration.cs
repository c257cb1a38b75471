// Stand-in of the recording server's keep limits: drive limits kept by their Name property, and
// show limits kept by recording job guid.
using System.ServiceModel;
using BeyondTVLibrary;

namespace StandIn;

[ServiceContract(Namespace = "http://www.ralnovia.com/WebService")]
[XmlSerializerFormat]
public class BTVExpiration
{
    private readonly Dictionary<string, PVSPropertyBag> driveLimits = [];
    private readonly Dictionary<Guid, uint> showLimits = [];

    [OperationContract]
    public void SetDriveLimits(string authTicket, PVSPropertyBag bag) => driveLimits[bag.Get("Name") ?? ""] = bag;

    [OperationContract]
    public PVSPropertyBag GetDriveLimitsByName(string authTicket, string name) =>
        driveLimits.GetValueOrDefault(name ?? "") ?? throw Bags.Fault($"No drive limits are kept for {name}.");

    [OperationContract]
    public void SetShowLimitsByGuid(string authTicket, Guid guid, uint limit) => showLimits[guid] = limit;

    [OperationContract]
    public uint GetShowLimitsByGuid(string authTicket, Guid guid) => showLimits.GetValueOrDefault(guid);
}

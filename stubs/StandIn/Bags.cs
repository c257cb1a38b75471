// Stand-in of the recording server: reading and writing the property bags that every service keeps.
using System.ServiceModel;
using BeyondTVLibrary;

namespace StandIn;

public static class Bags
{
    public static string Get(this PVSPropertyBag bag, string name) =>
        bag.Properties?.FirstOrDefault(p => p.Name == name)?.Value;

    public static ulong Ticks(this PVSPropertyBag bag, string name) =>
        ulong.TryParse(bag.Get(name), out var ticks) ? ticks : 0;

    public static ulong End(this PVSPropertyBag airing) => airing.Ticks("Start") + airing.Ticks("Duration");

    public static PVSPropertyBag Set(this PVSPropertyBag bag, string name, object value)
    {
        var property = bag.Properties?.FirstOrDefault(p => p.Name == name);
        if (property == null)
            bag.Properties = (bag.Properties ?? []).Append(property = new PVSProperty { Name = name }).ToArray();
        property.Value = value?.ToString();
        return bag;
    }

    public static PVSPropertyBag SetAll(this PVSPropertyBag bag, PVSPropertyBag values)
    {
        foreach (var property in values?.Properties ?? []) bag.Set(property.Name, property.Value);
        return bag;
    }

    public static PVSPropertyBag Make(params (string Name, object Value)[] properties)
    {
        var bag = new PVSPropertyBag { Properties = [] };
        foreach (var (name, value) in properties) bag.Set(name, value);
        return bag;
    }

    public static PVSPropertyBag Copy(this PVSPropertyBag bag) => new PVSPropertyBag().SetAll(bag);

    /// <summary>Whether each of the filter's properties equals the bag's, case-insensitively.</summary>
    public static bool Matches(this PVSPropertyBag bag, PVSPropertyBag filter) =>
        (filter.Properties ?? []).All(p => string.Equals(bag.Get(p.Name), p.Value, StringComparison.OrdinalIgnoreCase));

    public static bool Holds(this string text, string part) =>
        text != null && text.Contains(part ?? "", StringComparison.OrdinalIgnoreCase);

    public static ulong Now => (ulong)DateTime.UtcNow.Ticks;

    public static FaultException Fault(string message) => new FaultException(message);
}

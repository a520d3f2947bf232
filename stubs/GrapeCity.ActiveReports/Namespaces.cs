// Stand-in for the ActiveReports library: namespaces the reports name in a using directive and take nothing from.
// A namespace exists only with a type in it, so each holds one empty marker.
namespace GrapeCity.ActiveReports.Extensibility
{
    internal static class NamespaceMarker
    {
    }
}

namespace GrapeCity.ActiveReports.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace GrapeCity.ActiveReports.Rendering.Compound
{
    internal static class NamespaceMarker
    {
    }
}

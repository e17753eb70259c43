// The export file imports these two namespaces; none of their types is used, and no assembly
// declares them, so they are declared here (empty) for the using directives.
namespace MideVan.BusiBidTool.API.Interface
{
}

namespace MideVan.BusiBidTool.SystemConfig.Interface
{
}

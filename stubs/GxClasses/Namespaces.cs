// Stand-in for the GeneXus runtime (GxClasses): namespaces whose types the panel's issue brings in (temporary).
namespace GeneXus.Web.Security { public static class Placeholder { } }
namespace GeneXus.WebControls { public static class Placeholder { } }

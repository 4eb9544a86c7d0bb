// Stand-in for the GeneXus runtime (GxClasses): namespaces whose types later issues bring in (temporary).
namespace GeneXus.Data.ADO { public static class Placeholder { } }
namespace GeneXus.Data.NTier.ADO { public static class Placeholder { } }
namespace GeneXus.Web.Security { public static class Placeholder { } }
namespace GeneXus.WebControls { public static class Placeholder { } }

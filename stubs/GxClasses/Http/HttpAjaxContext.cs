// Stand-in for the GeneXus runtime (GxClasses): the state a page keeps for its next post (hidden values, pop-ups
// to show), written from its callers in src/ (the web panel marcasdia). The Ajax answers that GeneXus also builds
// here are out of scope.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class HttpAjaxContext
   {
      /* Hidden values of the page, the last value of a name wins; written once, inside the form (SendState). */
      internal Dictionary<string, string> Hiddens { get; } = new Dictionary<string, string>();
      internal List<string> PopUps { get; } = new List<string>();

      internal void ajax_rsp_assign_hidden( string name, string value ) { Hiddens[name] = value ?? ""; }

      /* SDTs as their XML, arrays as a comma separated list. */
      public void ajax_rsp_assign_hidden_sdt( string name, object value )
      {
         GxUserType sdt = value as GxUserType;
         ajax_rsp_assign_hidden(name, sdt != null ? sdt.ToXml(false, true, "", "") : string.Join(",", ((IEnumerable)value).Cast<object>()));
      }

      /* Ajax answers (out of scope). */
      public void ajax_rsp_assign_sdt_attri( string prefix, bool sendAjax, string name, object value )
      {
      }

      public void ajax_rsp_assign_grid( string name, GXWebGrid grid )
      {
      }

      public void ajax_response_ci( GXWebGrid grid )
      {
      }
   }
}

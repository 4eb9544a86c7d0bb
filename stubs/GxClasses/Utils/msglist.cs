// Stand-in for the GeneXus runtime (GxClasses): the list of messages shown to the user, written from its callers in src/.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class msglist
   {
      public List<string> Items { get; } = new List<string>();

      /* How the page shows the list (the generated code sets 1); the stand-in always lists them. */
      public int DisplayMode { get; set; }

      public void addItem( string message ) { Items.Add(message); }

      /* A message about a field (type 1: error). */
      public void addItem( string message, int type, string att ) { Items.Add(message); }
   }
}

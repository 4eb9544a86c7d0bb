// Stand-in for the GeneXus runtime (GxClasses): the list of messages shown to the user, written from its callers in src/.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class msglist
   {
      public List<string> Items { get; } = new List<string>();

      public void addItem( string message ) { Items.Add(message); }
   }
}

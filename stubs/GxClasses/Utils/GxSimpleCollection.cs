// Stand-in for the GeneXus runtime (GxClasses): collection of simple values (strings, numbers), 1-based,
// serialised as an <item> element per value; written from its callers in src/.
using System.Collections.Generic;
using System.Xml.Linq;

namespace GeneXus.Utils
{
   public class GxSimpleCollection<T> : IGxCollection
   {
      readonly List<T> items = new List<T>();

      public GxSimpleCollection( )
      {
      }

      public int Count { get { return items.Count; } }

      /* idx 0 appends; otherwise the item goes to that 1-based position. */
      public void Add( T item, int idx )
      {
         if ( idx <= 0 || idx > items.Count )
            items.Add(item);
         else
            items.Insert(idx - 1, item);
      }

      public void Clear( ) { items.Clear(); }

      public T Item( int i ) { return items[i - 1]; }

      /* The i-th item (1-based) as text. */
      public string GetString( int i ) { return GxUserType.ToText(items[i - 1]); }

      XElement IGxCollection.ToElement( string name, string sNameSpace )
      {
         XNamespace ns = sNameSpace ?? "";
         XElement root = new XElement(ns + name);
         foreach ( T item in items )
            root.Add(new XElement(ns + "item", GxUserType.ToText(item)));
         return root;
      }

      void IGxCollection.Load( XElement root )
      {
         items.Clear();
         foreach ( XElement e in root.Elements() )
            items.Add((T)GxUserType.FromText(e.Value, typeof(T)));
      }
   }
}

// Stand-in for the GeneXus runtime (GxClasses): collection of SDT items, 1-based, sortable by property names,
// serialised as an element per item; written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GXBaseCollection<T> : IGxCollection where T : GxUserType, new()
   {
      readonly List<T> items = new List<T>();
      readonly string itemName;
      readonly string nameSpace;

      public GXBaseCollection( IGxContext context, string itemName, string nameSpace )
      {
         this.itemName = itemName;
         this.nameSpace = nameSpace;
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

      /* Stable sort by a comma separated list of property names (as the SDT names them, any case). */
      public void Sort( string properties )
      {
         IEnumerable<string> names = properties.Split(',').Select(s => "gxTpr_" + s.Trim());
         IOrderedEnumerable<T> sorted = null;
         foreach ( string name in names )
         {
            PropertyInfo p = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            Func<T, object> key = x => p.GetValue(x);
            sorted = sorted == null ? items.OrderBy(key) : sorted.ThenBy(key);
         }
         if ( sorted != null )
         {
            List<T> result = sorted.ToList();
            items.Clear();
            items.AddRange(result);
         }
      }

      public string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace )
      {
         return ToElement(string.IsNullOrEmpty(name) ? itemName + "s" : name, sNameSpace).ToString(SaveOptions.DisableFormatting);
      }

      public XElement ToElement( string name, string sNameSpace )
      {
         XNamespace ns = string.IsNullOrEmpty(sNameSpace) ? nameSpace ?? "" : sNameSpace;
         XElement root = new XElement(ns + name);
         foreach ( T item in items )
            root.Add(item.ToElement(itemName, ns.NamespaceName));
         return root;
      }

      public void Load( XElement root )
      {
         items.Clear();
         foreach ( XElement e in root.Elements() )
         {
            T item = new T();
            item.Load(e);
            items.Add(item);
         }
      }
   }
}

// Stand-in for the GeneXus runtime (GxClasses): base of the structured data types (SDTs). ToXml/FromXml serialise
// the SDT's gxTpr_ properties (element name from [XmlElement], else the name after "gxTpr_"), nested SDTs and
// collections included; written from its callers in src/.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public abstract class GxUserType
   {
      protected IGxContext context;

      public string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace )
      {
         XElement root = ToElement(XmlName(GetType(), name), sNameSpace);
         return includeHeader ? new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString() : root.ToString(SaveOptions.DisableFormatting);
      }

      /* Loads the properties from the XML; false when it is not valid XML. */
      public bool FromXml( string xml, object messages, string name, string sNameSpace )
      {
         XElement root;
         try
         {
            root = XElement.Parse(xml);
         }
         catch ( Exception )
         {
            return false;
         }
         Load(root);
         return true;
      }

      internal static string XmlName( Type type, string name )
      {
         if ( !string.IsNullOrEmpty(name) )
            return name;
         XmlTypeAttribute t = type.GetCustomAttribute<XmlTypeAttribute>();
         return t != null && !string.IsNullOrEmpty(t.TypeName) ? t.TypeName : type.Name.Substring(3);
      }

      internal static XNamespace XmlNs( Type type, string sNameSpace )
      {
         if ( !string.IsNullOrEmpty(sNameSpace) )
            return sNameSpace;
         XmlTypeAttribute t = type.GetCustomAttribute<XmlTypeAttribute>();
         return t != null && t.Namespace != null ? t.Namespace : "";
      }

      static PropertyInfo[] Properties( Type type )
      {
         return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.Name.StartsWith("gxTpr_")).ToArray();
      }

      static string ElementName( PropertyInfo p )
      {
         XmlElementAttribute e = p.GetCustomAttribute<XmlElementAttribute>();
         return e != null && !string.IsNullOrEmpty(e.ElementName) ? e.ElementName : p.Name.Substring(6);
      }

      internal XElement ToElement( string name, string sNameSpace )
      {
         XNamespace ns = XmlNs(GetType(), sNameSpace);
         XElement root = new XElement(ns + name);
         foreach ( PropertyInfo p in Properties(GetType()) )
         {
            object v = p.GetValue(this);
            string n = ElementName(p);
            if ( v is GxUserType )
               root.Add(((GxUserType)v).ToElement(n, ns.NamespaceName));
            else if ( v is IGxCollection )
               root.Add(((IGxCollection)v).ToElement(n, ns.NamespaceName));
            else
               root.Add(new XElement(ns + n, ToText(v)));
         }
         return root;
      }

      internal void Load( XElement root )
      {
         foreach ( PropertyInfo p in Properties(GetType()) )
         {
            XElement e = root.Elements().FirstOrDefault(x => x.Name.LocalName == ElementName(p));
            if ( e == null )
               continue;
            object current = p.GetValue(this);
            if ( current is GxUserType )
               ((GxUserType)current).Load(e);
            else if ( current is IGxCollection )
               ((IGxCollection)current).Load(e);
            else if ( p.CanWrite )
               p.SetValue(this, FromText(e.Value, p.PropertyType));
         }
      }

      internal static string ToText( object v )
      {
         if ( v is DateTime )
         {
            DateTime d = (DateTime)v;
            return d == DateTime.MinValue ? "0000-00-00" : d.ToString(d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
         }
         if ( v is bool )
            return (bool)v ? "true" : "false";
         return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
      }

      internal static object FromText( string s, Type type )
      {
         if ( type == typeof(string) )
            return s;
         if ( type == typeof(DateTime) )
         {
            DateTime d;
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
         }
         if ( type == typeof(bool) )
            return s == "true" || s == "1";
         return string.IsNullOrEmpty(s) ? Activator.CreateInstance(type) : Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
      }
   }

   internal interface IGxCollection
   {
      XElement ToElement( string name, string sNameSpace );
      void Load( XElement root );
   }
}

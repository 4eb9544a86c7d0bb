/*
               File: type_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem
        Description: SDTTurnosSupervisados
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds a pair of strings, written and read as the XML elements SaGHId and SaGHDesc under the
   /// type name SDTTurnosSupervisados.SDTTurnosSupervisadosItem in the GenteAGv2 namespace; each
   /// property reads and writes its own protected field directly, with no checks or conversion.
   /// </summary>
   [XmlRoot(ElementName = "SDTTurnosSupervisados.SDTTurnosSupervisadosItem" )]
   [XmlType(TypeName =  "SDTTurnosSupervisados.SDTTurnosSupervisadosItem" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem : GxUserType
   {
      /// <summary>
      /// XML deserialization calls this parameterless constructor, and it starts both strings as
      /// "", so an item whose XML lacks either element reads back as empty rather than null.
      /// </summary>
      public SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghid = "";
         gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghdesc = "";
      }

      /// <summary>
      /// Chains to the parameterless constructor, so both strings are already set before the
      /// context is stored.
      /// </summary>
      public SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem( IGxContext context ) : this( )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "SaGHId")]
      public string gxTpr_Saghid
      {
         get {
            return gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghid ;
         }
         set {
            gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghid = value;
         }
      }

      [XmlElement(ElementName = "SaGHDesc")]
      public string gxTpr_Saghdesc
      {
         get {
            return gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghdesc ;
         }
         set {
            gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghdesc = value;
         }
      }

      protected string gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghid ;
      protected string gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Saghdesc ;
   }

}

/*
               File: type_SdtSDTMarcasDiaFiltros
        Description: SDTMarcasDiaFiltros
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds three values, Fecha, GHId and TraId, each a plain get and set with no checks.
   /// </summary>
   [XmlRoot(ElementName = "SDTMarcasDiaFiltros" )]
   [XmlType(TypeName =  "SDTMarcasDiaFiltros" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDTMarcasDiaFiltros : GxUserType
   {
      /// <summary>
      /// Only GHId needs setting here. Fecha starts as default(DateTime), the minimum DateTime
      /// value, and TraId starts as 0.
      /// </summary>
      public SdtSDTMarcasDiaFiltros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMarcasDiaFiltros_Ghid = "";
      }

      public SdtSDTMarcasDiaFiltros( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// By default XmlSerializer writes a DateTime property as full date-and-time text, not only a
      /// date.
      /// </summary>
      [XmlElement(ElementName = "Fecha")]
      public DateTime gxTpr_Fecha
      {
         get {
            return gxTv_SdtSDTMarcasDiaFiltros_Fecha ;
         }
         set {
            gxTv_SdtSDTMarcasDiaFiltros_Fecha = value;
         }
      }

      [XmlElement(ElementName = "GHId")]
      public string gxTpr_Ghid
      {
         get {
            return gxTv_SdtSDTMarcasDiaFiltros_Ghid ;
         }
         set {
            gxTv_SdtSDTMarcasDiaFiltros_Ghid = value;
         }
      }

      [XmlElement(ElementName = "TraId")]
      public short gxTpr_Traid
      {
         get {
            return gxTv_SdtSDTMarcasDiaFiltros_Traid ;
         }
         set {
            gxTv_SdtSDTMarcasDiaFiltros_Traid = value;
         }
      }

      protected DateTime gxTv_SdtSDTMarcasDiaFiltros_Fecha ;
      protected string gxTv_SdtSDTMarcasDiaFiltros_Ghid ;
      protected short gxTv_SdtSDTMarcasDiaFiltros_Traid ;
   }

}

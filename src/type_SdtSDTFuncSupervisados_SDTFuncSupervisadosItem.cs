/*
               File: type_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem
        Description: SDTFuncSupervisados
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Serialized as element SDTFuncSupervisados.SDTFuncSupervisadosItem in namespace GenteAGv2;
   /// these names, not the C# ones, must match the XML read or written.
   /// </summary>
   [XmlRoot(ElementName = "SDTFuncSupervisados.SDTFuncSupervisadosItem" )]
   [XmlType(TypeName =  "SDTFuncSupervisados.SDTFuncSupervisadosItem" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDTFuncSupervisados_SDTFuncSupervisadosItem : GxUserType
   {
      /// <summary>
      /// The strings start as "", so a new item never reports null for FunApeNom or FunAValor;
      /// FunId and FunOrdPMov start at 0.
      /// </summary>
      public SdtSDTFuncSupervisados_SDTFuncSupervisadosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom = "";
         gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor = "";
      }

      /// <summary>
      /// Chains to the parameterless constructor, so the defaults are set before the context is
      /// stored.
      /// </summary>
      public SdtSDTFuncSupervisados_SDTFuncSupervisadosItem( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// Each property only reads or writes its backing field, with no check or conversion.
      /// </summary>
      [XmlElement(ElementName = "FunId")]
      public int gxTpr_Funid
      {
         get {
            return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid ;
         }
         set {
            gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid = value;
         }
      }

      [XmlElement(ElementName = "FunApeNom")]
      public string gxTpr_Funapenom
      {
         get {
            return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom ;
         }
         set {
            gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom = value;
         }
      }

      /// <summary>
      /// FunOrdPMov is a short, so it holds values from -32768 to 32767 only.
      /// </summary>
      [XmlElement(ElementName = "FunOrdPMov")]
      public short gxTpr_Funordpmov
      {
         get {
            return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov ;
         }
         set {
            gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov = value;
         }
      }

      /// <summary>
      /// This setter takes null like the others; only the constructor puts "" in FunAValor.
      /// </summary>
      [XmlElement(ElementName = "FunAValor")]
      public string gxTpr_Funavalor
      {
         get {
            return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor ;
         }
         set {
            gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor = value;
         }
      }

      /// <summary>
      /// Protected, so derived types can reach the values without the properties.
      /// </summary>
      protected int gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid ;
      protected string gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom ;
      protected short gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov ;
      protected string gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor ;
   }

}

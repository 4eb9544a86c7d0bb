/*
               File: type_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem
        Description: SDTMarDiaFuncs
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Each item carries an int FunId and a string FunApeNom; the dot in the element and type names
   /// is part of the name as written.
   /// </summary>
   [XmlRoot(ElementName = "SDTMarDiaFuncs.SDTMarDiaFuncsItem" )]
   [XmlType(TypeName =  "SDTMarDiaFuncs.SDTMarDiaFuncsItem" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem : GxUserType
   {
      /// <summary>
      /// FunApeNom starts as an empty string, so it is written as an empty element rather than
      /// omitted; FunId starts at 0.
      /// </summary>
      public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = "";
      }

      public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// FunId is an int, the same type getResults in marcasdia__default fills for FunId columns.
      /// </summary>
      [XmlElement(ElementName = "FunId")]
      public int gxTpr_Funid
      {
         get {
            return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid ;
         }
         set {
            gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid = value;
         }
      }

      [XmlElement(ElementName = "FunApeNom")]
      public string gxTpr_Funapenom
      {
         get {
            return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom ;
         }
         set {
            gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = value;
         }
      }

      /// <summary>
      /// Only the public properties above are serialized by XmlSerializer; these protected fields
      /// are not.
      /// </summary>
      protected int gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid ;
      protected string gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom ;
   }

}

/*
               File: type_SdtsdtGlobal
        Description: sdtGlobal
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds one int, FunId, and two strings, Base and PermisosAG, written and read as the XML type
   /// sdtGlobal in the GenteAGv2 namespace; each property is a direct get/set over its protected
   /// field, with no validation.
   /// </summary>
   [XmlRoot(ElementName = "sdtGlobal" )]
   [XmlType(TypeName =  "sdtGlobal" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtsdtGlobal : GxUserType
   {
      /// <summary>
      /// Starts both strings as "", so they read as empty rather than null when they are never set
      /// or are absent from the XML; FunId starts at 0.
      /// </summary>
      public SdtsdtGlobal( )
      {
         /* Constructor for serialization */
         gxTv_SdtsdtGlobal_Base = "";
         gxTv_SdtsdtGlobal_Permisosag = "";
      }

      /// <summary>
      /// Chains to the parameterless constructor before storing the context.
      /// </summary>
      public SdtsdtGlobal( IGxContext context ) : this( )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "FunId")]
      public int gxTpr_Funid
      {
         get {
            return gxTv_SdtsdtGlobal_Funid ;
         }
         set {
            gxTv_SdtsdtGlobal_Funid = value;
         }
      }

      [XmlElement(ElementName = "Base")]
      public string gxTpr_Base
      {
         get {
            return gxTv_SdtsdtGlobal_Base ;
         }
         set {
            gxTv_SdtsdtGlobal_Base = value;
         }
      }

      [XmlElement(ElementName = "PermisosAG")]
      public string gxTpr_Permisosag
      {
         get {
            return gxTv_SdtsdtGlobal_Permisosag ;
         }
         set {
            gxTv_SdtsdtGlobal_Permisosag = value;
         }
      }

      protected int gxTv_SdtsdtGlobal_Funid ;
      protected string gxTv_SdtsdtGlobal_Base ;
      protected string gxTv_SdtsdtGlobal_Permisosag ;
   }

}

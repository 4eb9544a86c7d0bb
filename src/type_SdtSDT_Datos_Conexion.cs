/*
               File: type_SdtSDT_Datos_Conexion
        Description: SDT_Datos_Conexion
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Read and written as the root element SDT_Datos_Conexion in namespace GenteAGv2.
   /// </summary>
   [XmlRoot(ElementName = "SDT_Datos_Conexion" )]
   [XmlType(TypeName =  "SDT_Datos_Conexion" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDT_Datos_Conexion : GxUserType
   {
      /// <summary>
      /// All four strings start as "", so a fresh instance never reports null for any of them.
      /// </summary>
      public SdtSDT_Datos_Conexion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Datos_Conexion_Base = "";
         gxTv_SdtSDT_Datos_Conexion_Servidor = "";
         gxTv_SdtSDT_Datos_Conexion_Usuariobd = "";
         gxTv_SdtSDT_Datos_Conexion_Contraseniabd = "";
      }

      /// <summary>
      /// Chains to the parameterless constructor before storing the context.
      /// </summary>
      public SdtSDT_Datos_Conexion( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// Setters store any value given, null included; only the constructor supplies "".
      /// </summary>
      [XmlElement(ElementName = "Base")]
      public string gxTpr_Base
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Base ;
         }
         set {
            gxTv_SdtSDT_Datos_Conexion_Base = value;
         }
      }

      [XmlElement(ElementName = "Servidor")]
      public string gxTpr_Servidor
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Servidor ;
         }
         set {
            gxTv_SdtSDT_Datos_Conexion_Servidor = value;
         }
      }

      /// <summary>
      /// Element names keep their own casing, UsuarioBD and ContraseniaBD, and XML matches names
      /// exactly, unlike the property names.
      /// </summary>
      [XmlElement(ElementName = "UsuarioBD")]
      public string gxTpr_Usuariobd
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Usuariobd ;
         }
         set {
            gxTv_SdtSDT_Datos_Conexion_Usuariobd = value;
         }
      }

      /// <summary>
      /// The password is kept and serialized as a plain string like the other fields.
      /// </summary>
      [XmlElement(ElementName = "ContraseniaBD")]
      public string gxTpr_Contraseniabd
      {
         get {
            return gxTv_SdtSDT_Datos_Conexion_Contraseniabd ;
         }
         set {
            gxTv_SdtSDT_Datos_Conexion_Contraseniabd = value;
         }
      }

      /// <summary>
      /// Protected backing fields, reachable by derived types without the properties.
      /// </summary>
      protected string gxTv_SdtSDT_Datos_Conexion_Base ;
      protected string gxTv_SdtSDT_Datos_Conexion_Servidor ;
      protected string gxTv_SdtSDT_Datos_Conexion_Usuariobd ;
      protected string gxTv_SdtSDT_Datos_Conexion_Contraseniabd ;
   }

}

/*
               File: type_SdtsdtCalculoHoras
        Description: sdtCalculoHoras
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds fourteen decimal values, five short values and two string lists, Avisos and Errores,
   /// written and read as the XML type sdtCalculoHoras in the GenteAGv2 namespace. Each property is
   /// a plain get/set over its own protected field, so the type does no arithmetic and keeps no
   /// rule linking one value to another; whatever code fills it decides what the numbers mean. A
   /// new instance starts with every number at zero and both lists empty, so readers can add to or
   /// count the lists without a null check unless a setter has replaced them.
   /// </summary>
   [XmlRoot(ElementName = "sdtCalculoHoras" )]
   [XmlType(TypeName =  "sdtCalculoHoras" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtsdtCalculoHoras : GxUserType
   {
      /// <summary>
      /// The numbers need no setup because decimal and short fields already start at 0, so only the
      /// two lists are created; XML deserialization also calls this constructor, so a document
      /// without Avisos or Errores still yields empty lists.
      /// </summary>
      public SdtsdtCalculoHoras( )
      {
         /* Constructor for serialization */
         gxTv_SdtsdtCalculoHoras_Avisos = new GxSimpleCollection<string>();
         gxTv_SdtsdtCalculoHoras_Errores = new GxSimpleCollection<string>();
      }

      /// <summary>
      /// Chains to the parameterless constructor, so the lists exist before the context is stored.
      /// </summary>
      public SdtsdtCalculoHoras( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// The XML element names use the MarHs and MH spellings rather than the property names;
      /// changing an ElementName changes what is written and what an existing document must contain
      /// to be read back, while renaming only the property does not.
      /// </summary>
      [XmlElement(ElementName = "MarHsNormales")]
      public decimal gxTpr_Marhsnormales
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsnormales ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsnormales = value;
         }
      }

      [XmlElement(ElementName = "MarHsNocturnas")]
      public decimal gxTpr_Marhsnocturnas
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsnocturnas ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsnocturnas = value;
         }
      }

      [XmlElement(ElementName = "MarHsExtras")]
      public decimal gxTpr_Marhsextras
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsextras ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsextras = value;
         }
      }

      [XmlElement(ElementName = "MarHsExtNocturnas")]
      public decimal gxTpr_Marhsextnocturnas
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsextnocturnas ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsextnocturnas = value;
         }
      }

      [XmlElement(ElementName = "MarHsFaltadas")]
      public decimal gxTpr_Marhsfaltadas
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsfaltadas ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsfaltadas = value;
         }
      }

      /// <summary>
      /// MarDiaFaltado, MarJornalTra and MarCntLT are short, so they hold only whole numbers from
      /// -32768 to 32767 and cannot store a fraction, unlike the decimal hour values around them.
      /// </summary>
      [XmlElement(ElementName = "MarDiaFaltado")]
      public short gxTpr_Mardiafaltado
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mardiafaltado ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mardiafaltado = value;
         }
      }

      [XmlElement(ElementName = "MarJornalTra")]
      public short gxTpr_Marjornaltra
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marjornaltra ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marjornaltra = value;
         }
      }

      [XmlElement(ElementName = "MarCntLT")]
      public short gxTpr_Marcntlt
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marcntlt ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marcntlt = value;
         }
      }

      /// <summary>
      /// MarMinLT is decimal even though MarCntLT just above it is short, so it can carry a
      /// fractional value where the count cannot.
      /// </summary>
      [XmlElement(ElementName = "MarMinLT")]
      public decimal gxTpr_Marminlt
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marminlt ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marminlt = value;
         }
      }

      [XmlElement(ElementName = "MarHsDPT")]
      public decimal gxTpr_Marhsdpt
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhsdpt ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhsdpt = value;
         }
      }

      [XmlElement(ElementName = "MarHsHDE")]
      public decimal gxTpr_Marhshde
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Marhshde ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Marhshde = value;
         }
      }

      /// <summary>
      /// From here the element names start with MH instead of MarHs; the setters store values
      /// exactly as given, with no rounding and no sign check, so negative or fractional values
      /// pass through unchanged.
      /// </summary>
      [XmlElement(ElementName = "MHTotTrabajado")]
      public decimal gxTpr_Mhtottrabajado
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhtottrabajado ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhtottrabajado = value;
         }
      }

      [XmlElement(ElementName = "MHDescanso")]
      public decimal gxTpr_Mhdescanso
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhdescanso ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhdescanso = value;
         }
      }

      [XmlElement(ElementName = "MHTrabMas")]
      public decimal gxTpr_Mhtrabmas
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhtrabmas ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhtrabmas = value;
         }
      }

      [XmlElement(ElementName = "MHTrabMenos")]
      public decimal gxTpr_Mhtrabmenos
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhtrabmenos ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhtrabmenos = value;
         }
      }

      [XmlElement(ElementName = "MHLTarde")]
      public decimal gxTpr_Mhltarde
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhltarde ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhltarde = value;
         }
      }

      [XmlElement(ElementName = "MHRetAnterior")]
      public decimal gxTpr_Mhretanterior
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mhretanterior ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mhretanterior = value;
         }
      }

      /// <summary>
      /// MCntLTarde and MCntRAnterior are short whole numbers, like the Mar counts, while MHLTarde
      /// and MHRetAnterior just before them are decimal.
      /// </summary>
      [XmlElement(ElementName = "MCntLTarde")]
      public short gxTpr_Mcntltarde
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mcntltarde ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mcntltarde = value;
         }
      }

      [XmlElement(ElementName = "MCntRAnterior")]
      public short gxTpr_Mcntranterior
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Mcntranterior ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Mcntranterior = value;
         }
      }

      /// <summary>
      /// The setter stores the list object it is given, so the caller and this instance then share
      /// the same list, and setting null leaves no list until another one is set.
      /// </summary>
      [XmlElement(ElementName = "Avisos")]
      public GxSimpleCollection<string> gxTpr_Avisos
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Avisos ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Avisos = value;
         }
      }

      /// <summary>
      /// Errores works like Avisos: the getter returns the stored list itself, so adding to it
      /// changes this instance directly.
      /// </summary>
      [XmlElement(ElementName = "Errores")]
      public GxSimpleCollection<string> gxTpr_Errores
      {
         get {
            return gxTv_SdtsdtCalculoHoras_Errores ;
         }
         set {
            gxTv_SdtsdtCalculoHoras_Errores = value;
         }
      }

      /// <summary>
      /// The backing fields are protected, so a derived class can read or change them without going
      /// through the properties.
      /// </summary>
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsnormales ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsnocturnas ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsextras ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsextnocturnas ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsfaltadas ;
      protected short gxTv_SdtsdtCalculoHoras_Mardiafaltado ;
      protected short gxTv_SdtsdtCalculoHoras_Marjornaltra ;
      protected short gxTv_SdtsdtCalculoHoras_Marcntlt ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marminlt ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhsdpt ;
      protected decimal gxTv_SdtsdtCalculoHoras_Marhshde ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhtottrabajado ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhdescanso ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhtrabmas ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhtrabmenos ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhltarde ;
      protected decimal gxTv_SdtsdtCalculoHoras_Mhretanterior ;
      protected short gxTv_SdtsdtCalculoHoras_Mcntltarde ;
      protected short gxTv_SdtsdtCalculoHoras_Mcntranterior ;
      /// <summary>
      /// These two fields are the only ones that depend on the constructor; without it they would
      /// be null.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Avisos ;
      protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Errores ;
   }

}

/*
               File: type_SdtSDTCronograma
        Description: SDTCronograma
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A plain data holder with one public property per XML element, each a direct get and set over
   /// its own protected field with no checks. XmlRoot names the element when an instance is the
   /// document root. XmlType gives the type name and the GenteAGv2 namespace used when the type
   /// appears as a typed element elsewhere.
   /// </summary>
   [XmlRoot(ElementName = "SDTCronograma" )]
   [XmlType(TypeName =  "SDTCronograma" , Namespace = "GenteAGv2" )]
   [Serializable]
   public class SdtSDTCronograma : GxUserType
   {
      /// <summary>
      /// Only the seven string fields need setting here; every short and decimal field already
      /// starts at 0.
      /// </summary>
      public SdtSDTCronograma( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCronograma_Hmdesc = "";
         // Empty strings rather than null make XmlSerializer write these as empty elements instead
         // of leaving them out. A setter can still store null later, since none checks its value.
         gxTv_SdtSDTCronograma_Hmhsextantes = "";
         gxTv_SdtSDTCronograma_Croccid = "";
         gxTv_SdtSDTCronograma_Ghid = "";
         gxTv_SdtSDTCronograma_Tipocronograma = "";
         gxTv_SdtSDTCronograma_Croobservaciones = "";
         gxTv_SdtSDTCronograma_Tipoobscod = "";
      }

      /// <summary>
      /// Chains to the parameterless constructor first, so the string fields are already empty
      /// before the context is stored.
      /// </summary>
      public SdtSDTCronograma( IGxContext context ) : this( )
      {
         this.context = context;
      }

      /// <summary>
      /// The serialized name is the ElementName string, not the property name. Renaming gxTpr_Hmid
      /// leaves the XML unchanged, while editing ElementName stops matching documents already
      /// written. HMId is a short, the same type getResults in marcasdia__default uses for the HMId
      /// column of H000W7.
      /// </summary>
      [XmlElement(ElementName = "HMId")]
      public short gxTpr_Hmid
      {
         get {
            return gxTv_SdtSDTCronograma_Hmid ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmid = value;
         }
      }

      /// <summary>
      /// HMDesc is the first string property; like every string here, it holds an empty string on a
      /// new object instead of null.
      /// </summary>
      [XmlElement(ElementName = "HMDesc")]
      public string gxTpr_Hmdesc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmdesc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmdesc = value;
         }
      }

      /// <summary>
      /// HMInactivo is a short, not a bool, so any value from -32768 to 32767 is accepted and
      /// stored unchanged.
      /// </summary>
      [XmlElement(ElementName = "HMInactivo")]
      public short gxTpr_Hminactivo
      {
         get {
            return gxTv_SdtSDTCronograma_Hminactivo ;
         }
         set {
            gxTv_SdtSDTCronograma_Hminactivo = value;
         }
      }

      /// <summary>
      /// HMHIng1 through HMHSal2 are four independent decimals. The class checks no relation
      /// between them, so any combination set is kept as given.
      /// </summary>
      [XmlElement(ElementName = "HMHIng1")]
      public decimal gxTpr_Hmhing1
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhing1 ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhing1 = value;
         }
      }

      [XmlElement(ElementName = "HMHSal1")]
      public decimal gxTpr_Hmhsal1
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsal1 ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsal1 = value;
         }
      }

      [XmlElement(ElementName = "HMHIng2")]
      public decimal gxTpr_Hmhing2
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhing2 ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhing2 = value;
         }
      }

      [XmlElement(ElementName = "HMHSal2")]
      public decimal gxTpr_Hmhsal2
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsal2 ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsal2 = value;
         }
      }

      /// <summary>
      /// HMHsExtrasAut and HMHsExtrasAutAntes are decimals, each 0 on a new object.
      /// </summary>
      [XmlElement(ElementName = "HMHsExtrasAut")]
      public decimal gxTpr_Hmhsextrasaut
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsextrasaut ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsextrasaut = value;
         }
      }

      [XmlElement(ElementName = "HMHsExtrasAutAntes")]
      public decimal gxTpr_Hmhsextrasautantes
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsextrasautantes ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsextrasautantes = value;
         }
      }

      /// <summary>
      /// HMHsExtCumplio is a short while the next property, HMHsExtAntes, is a string.
      /// XmlSerializer parses element text by the property's C# type, so reading text here that is
      /// not a valid short makes deserialization fail.
      /// </summary>
      [XmlElement(ElementName = "HMHsExtCumplio")]
      public short gxTpr_Hmhsextcumplio
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsextcumplio ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsextcumplio = value;
         }
      }

      /// <summary>
      /// HMHsExtAntes holds text, not a number, and starts as an empty string.
      /// </summary>
      [XmlElement(ElementName = "HMHsExtAntes")]
      public string gxTpr_Hmhsextantes
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsextantes ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsextantes = value;
         }
      }

      /// <summary>
      /// HMDNDuracion, HMDPDuracion and HMDPMinimo are separate decimals; none is computed from
      /// another inside this class.
      /// </summary>
      [XmlElement(ElementName = "HMDNDuracion")]
      public decimal gxTpr_Hmdnduracion
      {
         get {
            return gxTv_SdtSDTCronograma_Hmdnduracion ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmdnduracion = value;
         }
      }

      [XmlElement(ElementName = "HMDPDuracion")]
      public decimal gxTpr_Hmdpduracion
      {
         get {
            return gxTv_SdtSDTCronograma_Hmdpduracion ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmdpduracion = value;
         }
      }

      [XmlElement(ElementName = "HMDPMinimo")]
      public decimal gxTpr_Hmdpminimo
      {
         get {
            return gxTv_SdtSDTCronograma_Hmdpminimo ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmdpminimo = value;
         }
      }

      [XmlElement(ElementName = "HMHsExtMin")]
      public decimal gxTpr_Hmhsextmin
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhsextmin ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhsextmin = value;
         }
      }

      /// <summary>
      /// No scale or range is enforced on this decimal. XmlSerializer writes decimals with
      /// invariant-culture formatting, so 1.5 appears as 1.5 whatever the server's locale.
      /// </summary>
      [XmlElement(ElementName = "HMTolDesPago")]
      public decimal gxTpr_Hmtoldespago
      {
         get {
            return gxTv_SdtSDTCronograma_Hmtoldespago ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmtoldespago = value;
         }
      }

      /// <summary>
      /// HMUnidadComputo through HMRedHTarde alternate between decimal and short properties. Each
      /// short, such as HMRedondeo, is stored as given and is 0 on a new object.
      /// </summary>
      [XmlElement(ElementName = "HMUnidadComputo")]
      public decimal gxTpr_Hmunidadcomputo
      {
         get {
            return gxTv_SdtSDTCronograma_Hmunidadcomputo ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmunidadcomputo = value;
         }
      }

      [XmlElement(ElementName = "HMRedondeo")]
      public short gxTpr_Hmredondeo
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredondeo ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredondeo = value;
         }
      }

      [XmlElement(ElementName = "HMHUnComHExt")]
      public decimal gxTpr_Hmhuncomhext
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhuncomhext ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhuncomhext = value;
         }
      }

      [XmlElement(ElementName = "HMRedHExt")]
      public short gxTpr_Hmredhext
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhext ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhext = value;
         }
      }

      [XmlElement(ElementName = "HMHUnComHNoc")]
      public decimal gxTpr_Hmhuncomhnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhuncomhnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhuncomhnoc = value;
         }
      }

      [XmlElement(ElementName = "HMRedHENoc")]
      public short gxTpr_Hmredhenoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhenoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhenoc = value;
         }
      }

      [XmlElement(ElementName = "HMHUnComFaltadas")]
      public decimal gxTpr_Hmhuncomfaltadas
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhuncomfaltadas ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhuncomfaltadas = value;
         }
      }

      [XmlElement(ElementName = "HMRedHFaltadas")]
      public short gxTpr_Hmredhfaltadas
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhfaltadas ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhfaltadas = value;
         }
      }

      [XmlElement(ElementName = "HMHUnComNoc")]
      public decimal gxTpr_Hmhuncomnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhuncomnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhuncomnoc = value;
         }
      }

      [XmlElement(ElementName = "HMRedHNoc")]
      public short gxTpr_Hmredhnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhnoc = value;
         }
      }

      [XmlElement(ElementName = "HMHUnComTarde")]
      public decimal gxTpr_Hmhuncomtarde
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhuncomtarde ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhuncomtarde = value;
         }
      }

      [XmlElement(ElementName = "HMRedHTarde")]
      public short gxTpr_Hmredhtarde
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhtarde ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhtarde = value;
         }
      }

      /// <summary>
      /// HMRedApliDP and HMHRRedondeo are shorts and HMHRAjuste is a decimal, all stored without
      /// checks.
      /// </summary>
      [XmlElement(ElementName = "HMRedApliDP")]
      public short gxTpr_Hmredaplidp
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredaplidp ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredaplidp = value;
         }
      }

      [XmlElement(ElementName = "HMHRRedondeo")]
      public short gxTpr_Hmhrredondeo
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhrredondeo ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhrredondeo = value;
         }
      }

      [XmlElement(ElementName = "HMHRAjuste")]
      public decimal gxTpr_Hmhrajuste
      {
         get {
            return gxTv_SdtSDTCronograma_Hmhrajuste ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmhrajuste = value;
         }
      }

      /// <summary>
      /// HMConDPT, HMConHDE, HMConHENoc, HMConHNoc and HMConHNor share their names and short type
      /// with columns that H000W7 reads from HorMarca. This class itself reads nothing from the
      /// database.
      /// </summary>
      [XmlElement(ElementName = "HMConDPT")]
      public short gxTpr_Hmcondpt
      {
         get {
            return gxTv_SdtSDTCronograma_Hmcondpt ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmcondpt = value;
         }
      }

      /// <summary>
      /// HMUnConDPT is a decimal kept beside the short HMConDPT; the two are stored independently.
      /// </summary>
      [XmlElement(ElementName = "HMUnConDPT")]
      public decimal gxTpr_Hmuncondpt
      {
         get {
            return gxTv_SdtSDTCronograma_Hmuncondpt ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmuncondpt = value;
         }
      }

      [XmlElement(ElementName = "HMRedDPT")]
      public short gxTpr_Hmreddpt
      {
         get {
            return gxTv_SdtSDTCronograma_Hmreddpt ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmreddpt = value;
         }
      }

      [XmlElement(ElementName = "HMConHDE")]
      public short gxTpr_Hmconhde
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhde ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhde = value;
         }
      }

      [XmlElement(ElementName = "HMUnComHDE")]
      public decimal gxTpr_Hmuncomhde
      {
         get {
            return gxTv_SdtSDTCronograma_Hmuncomhde ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmuncomhde = value;
         }
      }

      [XmlElement(ElementName = "HMRedHDE")]
      public short gxTpr_Hmredhde
      {
         get {
            return gxTv_SdtSDTCronograma_Hmredhde ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmredhde = value;
         }
      }

      /// <summary>
      /// HMConDiaFaltado and HMConHsFaltadas are shorts; HMCantHsDiarias, right after them, is a
      /// decimal.
      /// </summary>
      [XmlElement(ElementName = "HMConDiaFaltado")]
      public short gxTpr_Hmcondiafaltado
      {
         get {
            return gxTv_SdtSDTCronograma_Hmcondiafaltado ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmcondiafaltado = value;
         }
      }

      [XmlElement(ElementName = "HMConHsFaltadas")]
      public short gxTpr_Hmconhsfaltadas
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhsfaltadas ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhsfaltadas = value;
         }
      }

      [XmlElement(ElementName = "HMCantHsDiarias")]
      public decimal gxTpr_Hmcanthsdiarias
      {
         get {
            return gxTv_SdtSDTCronograma_Hmcanthsdiarias ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmcanthsdiarias = value;
         }
      }

      [XmlElement(ElementName = "HMConHENoc")]
      public short gxTpr_Hmconhenoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhenoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhenoc = value;
         }
      }

      [XmlElement(ElementName = "HMConHExtras")]
      public short gxTpr_Hmconhextras
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhextras ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhextras = value;
         }
      }

      [XmlElement(ElementName = "HMConHNoc")]
      public short gxTpr_Hmconhnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhnoc = value;
         }
      }

      [XmlElement(ElementName = "HMConHNor")]
      public short gxTpr_Hmconhnor
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconhnor ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconhnor = value;
         }
      }

      [XmlElement(ElementName = "HMConJornal")]
      public short gxTpr_Hmconjornal
      {
         get {
            return gxTv_SdtSDTCronograma_Hmconjornal ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmconjornal = value;
         }
      }

      /// <summary>
      /// HMFinHNoc, HMIniHNoc and HMMinHNoc are independent decimals; no check ties one to another.
      /// </summary>
      [XmlElement(ElementName = "HMFinHNoc")]
      public decimal gxTpr_Hmfinhnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmfinhnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmfinhnoc = value;
         }
      }

      [XmlElement(ElementName = "HMIniHNoc")]
      public decimal gxTpr_Hminihnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hminihnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hminihnoc = value;
         }
      }

      [XmlElement(ElementName = "HMMinHNoc")]
      public decimal gxTpr_Hmminhnoc
      {
         get {
            return gxTv_SdtSDTCronograma_Hmminhnoc ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmminhnoc = value;
         }
      }

      /// <summary>
      /// HMTolEntrada, HMTolSalida and HMIgMarInt are decimals that default to 0.
      /// </summary>
      [XmlElement(ElementName = "HMTolEntrada")]
      public decimal gxTpr_Hmtolentrada
      {
         get {
            return gxTv_SdtSDTCronograma_Hmtolentrada ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmtolentrada = value;
         }
      }

      [XmlElement(ElementName = "HMTolSalida")]
      public decimal gxTpr_Hmtolsalida
      {
         get {
            return gxTv_SdtSDTCronograma_Hmtolsalida ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmtolsalida = value;
         }
      }

      [XmlElement(ElementName = "HMIgMarInt")]
      public decimal gxTpr_Hmigmarint
      {
         get {
            return gxTv_SdtSDTCronograma_Hmigmarint ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmigmarint = value;
         }
      }

      /// <summary>
      /// HMNocComplemento is the last short; every property after it is a string.
      /// </summary>
      [XmlElement(ElementName = "HMNocComplemento")]
      public short gxTpr_Hmnoccomplemento
      {
         get {
            return gxTv_SdtSDTCronograma_Hmnoccomplemento ;
         }
         set {
            gxTv_SdtSDTCronograma_Hmnoccomplemento = value;
         }
      }

      /// <summary>
      /// CroCCId and GHId are strings, so a value such as 007 keeps its leading zeros through a
      /// round trip. GHId has the same string type as the GHId filter in SdtSDTMarcasDiaFiltros.
      /// </summary>
      [XmlElement(ElementName = "CroCCId")]
      public string gxTpr_Croccid
      {
         get {
            return gxTv_SdtSDTCronograma_Croccid ;
         }
         set {
            gxTv_SdtSDTCronograma_Croccid = value;
         }
      }

      [XmlElement(ElementName = "GHId")]
      public string gxTpr_Ghid
      {
         get {
            return gxTv_SdtSDTCronograma_Ghid ;
         }
         set {
            gxTv_SdtSDTCronograma_Ghid = value;
         }
      }

      /// <summary>
      /// TipoCronograma, CroObservaciones and TipoObsCod are strings with no length limit in this
      /// class; the constructor sets each to an empty string.
      /// </summary>
      [XmlElement(ElementName = "TipoCronograma")]
      public string gxTpr_Tipocronograma
      {
         get {
            return gxTv_SdtSDTCronograma_Tipocronograma ;
         }
         set {
            gxTv_SdtSDTCronograma_Tipocronograma = value;
         }
      }

      [XmlElement(ElementName = "CroObservaciones")]
      public string gxTpr_Croobservaciones
      {
         get {
            return gxTv_SdtSDTCronograma_Croobservaciones ;
         }
         set {
            gxTv_SdtSDTCronograma_Croobservaciones = value;
         }
      }

      [XmlElement(ElementName = "TipoObsCod")]
      public string gxTpr_Tipoobscod
      {
         get {
            return gxTv_SdtSDTCronograma_Tipoobscod ;
         }
         set {
            gxTv_SdtSDTCronograma_Tipoobscod = value;
         }
      }

      /// <summary>
      /// The protected backing fields carry no XML attributes, and XmlSerializer serializes only
      /// the public properties. [Serializable] runtime serialization works on fields instead, these
      /// included. A subclass can also read and write the fields directly, bypassing the
      /// properties.
      /// </summary>
      protected short gxTv_SdtSDTCronograma_Hmid ;
      protected string gxTv_SdtSDTCronograma_Hmdesc ;
      protected short gxTv_SdtSDTCronograma_Hminactivo ;
      protected decimal gxTv_SdtSDTCronograma_Hmhing1 ;
      protected decimal gxTv_SdtSDTCronograma_Hmhsal1 ;
      protected decimal gxTv_SdtSDTCronograma_Hmhing2 ;
      protected decimal gxTv_SdtSDTCronograma_Hmhsal2 ;
      protected decimal gxTv_SdtSDTCronograma_Hmhsextrasaut ;
      protected decimal gxTv_SdtSDTCronograma_Hmhsextrasautantes ;
      protected short gxTv_SdtSDTCronograma_Hmhsextcumplio ;
      protected string gxTv_SdtSDTCronograma_Hmhsextantes ;
      protected decimal gxTv_SdtSDTCronograma_Hmdnduracion ;
      protected decimal gxTv_SdtSDTCronograma_Hmdpduracion ;
      protected decimal gxTv_SdtSDTCronograma_Hmdpminimo ;
      protected decimal gxTv_SdtSDTCronograma_Hmhsextmin ;
      protected decimal gxTv_SdtSDTCronograma_Hmtoldespago ;
      protected decimal gxTv_SdtSDTCronograma_Hmunidadcomputo ;
      protected short gxTv_SdtSDTCronograma_Hmredondeo ;
      protected decimal gxTv_SdtSDTCronograma_Hmhuncomhext ;
      protected short gxTv_SdtSDTCronograma_Hmredhext ;
      protected decimal gxTv_SdtSDTCronograma_Hmhuncomhnoc ;
      protected short gxTv_SdtSDTCronograma_Hmredhenoc ;
      protected decimal gxTv_SdtSDTCronograma_Hmhuncomfaltadas ;
      protected short gxTv_SdtSDTCronograma_Hmredhfaltadas ;
      protected decimal gxTv_SdtSDTCronograma_Hmhuncomnoc ;
      protected short gxTv_SdtSDTCronograma_Hmredhnoc ;
      protected decimal gxTv_SdtSDTCronograma_Hmhuncomtarde ;
      protected short gxTv_SdtSDTCronograma_Hmredhtarde ;
      protected short gxTv_SdtSDTCronograma_Hmredaplidp ;
      protected short gxTv_SdtSDTCronograma_Hmhrredondeo ;
      protected decimal gxTv_SdtSDTCronograma_Hmhrajuste ;
      protected short gxTv_SdtSDTCronograma_Hmcondpt ;
      protected decimal gxTv_SdtSDTCronograma_Hmuncondpt ;
      protected short gxTv_SdtSDTCronograma_Hmreddpt ;
      protected short gxTv_SdtSDTCronograma_Hmconhde ;
      protected decimal gxTv_SdtSDTCronograma_Hmuncomhde ;
      protected short gxTv_SdtSDTCronograma_Hmredhde ;
      protected short gxTv_SdtSDTCronograma_Hmcondiafaltado ;
      protected short gxTv_SdtSDTCronograma_Hmconhsfaltadas ;
      protected decimal gxTv_SdtSDTCronograma_Hmcanthsdiarias ;
      protected short gxTv_SdtSDTCronograma_Hmconhenoc ;
      protected short gxTv_SdtSDTCronograma_Hmconhextras ;
      protected short gxTv_SdtSDTCronograma_Hmconhnoc ;
      protected short gxTv_SdtSDTCronograma_Hmconhnor ;
      protected short gxTv_SdtSDTCronograma_Hmconjornal ;
      protected decimal gxTv_SdtSDTCronograma_Hmfinhnoc ;
      protected decimal gxTv_SdtSDTCronograma_Hminihnoc ;
      protected decimal gxTv_SdtSDTCronograma_Hmminhnoc ;
      protected decimal gxTv_SdtSDTCronograma_Hmtolentrada ;
      protected decimal gxTv_SdtSDTCronograma_Hmtolsalida ;
      protected decimal gxTv_SdtSDTCronograma_Hmigmarint ;
      protected short gxTv_SdtSDTCronograma_Hmnoccomplemento ;
      protected string gxTv_SdtSDTCronograma_Croccid ;
      protected string gxTv_SdtSDTCronograma_Ghid ;
      protected string gxTv_SdtSDTCronograma_Tipocronograma ;
      protected string gxTv_SdtSDTCronograma_Croobservaciones ;
      protected string gxTv_SdtSDTCronograma_Tipoobscod ;
   }

}

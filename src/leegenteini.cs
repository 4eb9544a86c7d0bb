/*
 * Looks up a key in the text file gente.ini and returns its value together with a status code.
 * executePrivate lower-cases the requested key, reads the file record by record, and splits each
 * line at its first '=' into a lower-cased key and a value. On the first case-insensitive match it
 * returns the trimmed value. The status is 1 when the file does not exist, 2 when the whole file
 * was read without a match, and the result of closing the file when a match is found. executeUdp
 * returns only that status and passes the value out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leegenteini : GXProcedure
   {
      public leegenteini( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         // Marks this instance as main so cleanup closes the connections of the context built just
         // above.
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      public leegenteini( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pclave ,
                           out string aP1_pvalor ,
                           out short aP2_retN )
      {
         this.AV16pclave = aP0_pclave;
         this.AV17pvalor = "" ;
         // Both outputs start empty or zero, so a caller reading them after a failed lookup sees
         // "" and a status code, never stale values.
         this.AV8retN = 0 ;
         initialize();
         executePrivate();
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      public short executeUdp( string aP0_pclave ,
                               out string aP1_pvalor )
      {
         // Returns the status code; the found value, if any, is passed back through aP1_pvalor.
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      public void executeSubmit( string aP0_pclave ,
                                 out string aP1_pvalor ,
                                 out short aP2_retN )
      {
         leegenteini objleegenteini;
         objleegenteini = new leegenteini();
         objleegenteini.AV16pclave = aP0_pclave;
         objleegenteini.AV17pvalor = "" ;
         objleegenteini.AV8retN = 0 ;
         objleegenteini.context.SetSubmitInitialConfig(context);
         objleegenteini.initialize();
         // Runs the lookup on the thread pool with a separate instance and returns at once,
         // without waiting for the file to be read.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleegenteini);
         aP1_pvalor=this.AV17pvalor;
         aP2_retN=this.AV8retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leegenteini)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV11ini = "gente.ini" ;
         AV8retN = 0 ;
         // The requested key is lower-cased once here, and each key read from the file is
         // lower-cased below, so "Servidor" and "SERVIDOR" match.
         AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
         AV17pvalor = "" ;
         if ( context.FileExists( AV11ini) != 0 )
         {
            // Opens the file for delimited reading with a record length of 1024, a comma separator
            // and a double-quote delimiter.
            AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, ",", "\"", "");
            // Advances to the first record; a non-zero result, as at the end of the file, prevents
            // the loop from running.
            AV8retN = context.FileIOInstance.dfrnext();
            while ( ( AV8retN == 0 ) )
            {
               // Reads up to 1024 characters of text from the current record into AV12Linea.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out AV12Linea, 1024);
               AV8retN = GXt_int1;
               // StringSearch returns the 1-based position of the first '=', or 0 when the line
               // has none.
               AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
               if ( ( AV13primIgual == 0 ) )
               {
                  // A line without '=' counts as a key with an empty value, so a bare line "Debug"
                  // matches a request for "debug" and returns "".
                  AV10clave = StringUtil.Lower( AV12Linea);
                  AV15valor = "" ;
               }
               else
               {
                  // Splits at the first '=' only; for "Servidor=db01" the position is 9, the key
                  // becomes "servidor" from characters 1 to 8, and the value is read starting at
                  // character 10.
                  AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
                  AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
               }
               // The first matching line wins; any later line with the same key is never reached.
               if ( ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 ) )
               {
                  AV17pvalor = StringUtil.Trim( AV15valor);
                  // On a match the status becomes whatever closing the file returns, and the value
                  // is trimmed of surrounding spaces.
                  AV8retN = context.FileIOInstance.dfrclose();
                  this.cleanup();
                  // Returns immediately after cleanup, so the cleanup call at the end of the
                  // method does not run a second time.
                  if (true) return;
               }
               AV8retN = context.FileIOInstance.dfrnext();
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Status 2 means the file was read to the end without finding the key.
            AV8retN = 2;
         }
         else
         {
            // Status 1 means gente.ini was not found, and the file is never opened.
            AV8retN = 1;
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17pvalor = "" ;
         AV11ini = "" ;
         AV18pclaveAux = "" ;
         AV12Linea = "" ;
         AV10clave = "" ;
         AV15valor = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8retN ;
      private short GXt_int1 ;
      private short AV13primIgual ;
      private string AV16pclave ;
      private string AV17pvalor ;
      private string AV11ini ;
      private string AV18pclaveAux ;
      private string AV12Linea ;
      private string AV10clave ;
      private string AV15valor ;
      private string aP1_pvalor ;
      private short aP2_retN ;
   }

}

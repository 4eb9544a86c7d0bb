// Stand-in for the GeneXus runtime (GxClasses): base class of the generated procedures, written from its callers in src/.
using System.Globalization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      protected msglist GX_msglist { get { return context.GX_msglist; } }

      public abstract void initialize( );
      public abstract void cleanup( );

      /* A procedure returns to its caller; the connections were closed by cleanup when it is main. */
      protected void ExitApp( )
      {
      }

      /* Runs the callback with the culture of the thread that queued it. */
      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         return state => { Thread.CurrentThread.CurrentCulture = culture; callback(state); };
      }

      protected string Encrypt64( string value, string key ) { return Crypto.Encrypt64(value, key); }
      protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64(value, key); }
   }
}

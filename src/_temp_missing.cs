// TEMPORARY: replaced by branch proc (the data helpers pleecronograma__default, pmovmar1__default,
// pgrabamarcas__default and the procedure pgetfunapenom are written on another branch). Compile-level shells only:
// their cursors answer no rows and change nothing, pgetfunapenom answers "".
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   // TEMPORARY: replaced by branch proc
   public class pleecronograma__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
            new ForEachCursor(new CursorDef("TEMP0", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP1", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP2", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP3", "SELECT 1 WHERE 1 = 0", 0, null))
         };
      }
      public void getResults( int cursor , IFieldGetter rslt , Object[] buf ) { }
   }

   // TEMPORARY: replaced by branch proc
   public class pmovmar1__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
            new ForEachCursor(new CursorDef("TEMP0", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP1", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP2", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP3", "SELECT 1 WHERE 1 = 0", 0, null))
         };
      }
      public void getResults( int cursor , IFieldGetter rslt , Object[] buf ) { }
   }

   // TEMPORARY: replaced by branch proc
   public class pgrabamarcas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
            new ForEachCursor(new CursorDef("TEMP0", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP1", "SELECT 1 WHERE 1 = 0", 0, null)),
            new ForEachCursor(new CursorDef("TEMP2", "SELECT 1 WHERE 1 = 0", 0, null))
         };
      }
      public void getResults( int cursor , IFieldGetter rslt , Object[] buf ) { }
   }

   // TEMPORARY: replaced by branch proc
   public class pgetfunapenom : GXProcedure
   {
      public pgetfunapenom( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( int aP0_FunId , out string aP1_FunApeNom ) { aP1_FunApeNom = ""; }
      public override void initialize( ) { }
      public override void cleanup( ) { }
   }
}

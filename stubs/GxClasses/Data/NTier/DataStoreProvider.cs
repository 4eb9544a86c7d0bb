// Stand-in for the GeneXus runtime (GxClasses): runs a data helper's cursors on the context's Default data store and
// fills the caller's buffers, written from the procedures in src/. Status 101: no (more) rows, or nothing updated;
// status 1: the row already exists (insert).
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
      void dynParam( int cursor, Object[] dynConstraints );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly ICursor[] cursors;
      readonly Dictionary<int, Object[]> dynamic = new Dictionary<int, Object[]>();
      readonly List<Object[]>[] rows;
      readonly int[] position;
      readonly int[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      internal GxDataStore DataStore { get { return (GxDataStore)context.GetDataStore("Default"); } }

      /* dynConstraints[0] holds the values the helper's getDynamicStatement builds the statement from. */
      public void dynParam( int cursor, Object[] dynConstraints )
      {
         dynamic[cursor] = (Object[])dynConstraints[0];
      }

      /* A cursor without parameters (pmovmar1). */
      public void execute( int cursor )
      {
         execute(cursor, null);
      }

      public void execute( int cursor, Object[] parms )
      {
         CursorDef def = cursors[cursor].Def;
         string sql = def.Stmt;
         short[] skip = null;
         Object[] constraints;
         if ( dynamic.TryGetValue(cursor, out constraints) )
         {
            Object[] built = helper.getDynamicStatement(cursor, context, constraints);
            sql = (string)built[0];
            skip = (short[])built[1];
         }
         GxSqliteStatement stmt = new GxSqliteStatement(DataStore, sql, def.Parms, skip);
         helper.setParameters(cursor, stmt, parms ?? new Object[0]);
         if ( cursors[cursor].IsQuery )
         {
            // This stub reads every row of a query into memory when the cursor is executed, and
            // readNext only steps through that list; the GeneXus runtime instead fetches rows from
            // an open data reader as readNext asks for them.
            rows[cursor] = stmt.Query();
            position[cursor] = -1;
            readNext(cursor);
         }
         else
         {
            status[cursor] = stmt.Update();
         }
      }

      public void readNext( int cursor )
      {
         List<Object[]> r = rows[cursor];
         if ( r == null || ++position[cursor] >= r.Count )
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         helper.getResults(cursor, new GxRowGetter(r[position[cursor]]), buffers[cursor]);
      }

      public int getStatus( int cursor ) { return status[cursor]; }

      public void close( int cursor ) { rows[cursor] = null; }
   }
}

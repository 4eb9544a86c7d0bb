// Stand-in for the GeneXus runtime (GxClasses): the web form, grid (with its rows and columns) and window objects of a
// web panel, written from their callers in src/ (the web panel marcasdia). The grid is always "wrapped": written
// server-side as an HTML table, a <tr> per row, each cell's control written by GxWebStd (no client scripts draw it).
using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public GXMeta Meta { get; } = new GXMeta("name");
      public GXMeta Metaequiv { get; } = new GXMeta("http-equiv");
      public string Caption { get; set; } = "";
      public string Headerrawhtml { get; set; } = "";
      public string Background { get; set; } = "";
      public int Textcolor { get; set; }
      public int Backcolor { get; set; }
      public string Class { get; } = "";
      public string Internalname { get; set; } = "";
      public GxSimpleCollection<string> Jscriptsrc { get; } = new GxSimpleCollection<string>();
   }

   /* The <meta> tags of a page: name (or http-equiv) and content. */
   public class GXMeta
   {
      internal GXMeta( string attribute ) { Attribute = attribute; }
      internal string Attribute { get; private set; }
      internal List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

      public void addItem( string name, string content, int idx ) { Items.Add(new KeyValuePair<string, string>(name, content)); }
   }

   public class GXWebGrid
   {
      readonly IGxContext context;

      public GXWebGrid( IGxContext context ) { this.context = context; }

      public int PageSize { get; set; }

      public int GetWrapped( ) { return 1; }

      int rowsOnPage;

      /* A row starts. After a full page it is row "0001" again (sendrow_582 wraps the index on the last page, and RF0W2
         loads the grid once more when it has wrapped after the last record): the rows written since the grid's rows
         began are dropped, so the grid ends with the last page only. */
      internal void StartRow( )
      {
         GxContext page = (GxContext)context;
         if ( page.GridRows == null || rowsOnPage == PageSize )
         {
            page.GridRows = new StringBuilder();
            rowsOnPage = 0;
         }
         page.InGridRow = true;
      }

      /* The row's cells are written; the row ends. */
      public void AddRow( GXWebRow row )
      {
         context.WriteHtmlTextNl("</tr>");
         ((GxContext)context).InGridRow = false;
         rowsOnPage++;
      }

      /* The grid's JSON state is for the client scripts, which this stand-in does not have. */
      public void AddObjectProperty( string name, object value )
      {
      }

      public void ClearRows( )
      {
      }

      public string ToJavascriptSource( ) { return ""; }
      public string GridValuesHidden( ) { return ""; }
   }

   public class GXWebRow
   {
      IGxContext context;

      public static GXWebRow GetNew( IGxContext context, GXWebGrid grid )
      {
         grid.StartRow();
         return new GXWebRow { context = context };
      }

      /* A cell's control ("edit" or "bitmap", with the arguments of GxWebStd.gx_single_line_edit / gx_bitmap); the cell ends. */
      public void AddColumnProperties( string controlType, int jsCode, bool isAjax, Object[] props )
      {
         if ( controlType == "bitmap" )
            GxWebStd.Bitmap(context, props);
         else
            GxWebStd.Edit(context, props);
         context.WriteHtmlText("</td>");
      }
   }

   /* Grid columns describe the grid for the client scripts (titles are written with the grid's table here). */
   public class GXWebColumn
   {
   }

   public class GXWindow
   {
      public string Url { get; set; } = "";
      public int Autoresize { get; set; }
      public int Height { get; set; }
      public int Width { get; set; }

      /* The values a window gives back need the client scripts: none come back here. */
      public void SetReturnParms( Object[] parms )
      {
      }
   }
}

/*
 * Builds one row of the Grdmarcas grid for the page response. It first refreshes per-row control
 * state, then checks that the current row index still fits the page. It picks the row's background
 * style and line class, then adds cells in a fixed order to a new row object: hidden numeric
 * values, their visible text companions, image buttons and list text. When the grid container
 * reports itself as wrapped, raw <tr> and <td> markup is written to the response ahead of the
 * cells. The finished row is added to the container, and the shared index nGXsfl_58_idx and its
 * four-digit text form sGXsfl_58_idx move to the next slot. TempTags, ROClassString, ClassString,
 * StyleString and sImgUrl are scratch fields overwritten for every cell, so each must be set right
 * before the call that reads it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class marcasdia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Called once per grid record, it expects nGXsfl_58_idx and sGXsfl_58_idx to already hold
      /// this row's slot and leaves them on the next one. The order of the cell blocks below is the
      /// column order of the row, so moving a block moves the column. Any new cell needs its own
      /// enabled/visible checks, its TempTags and its AddColumnProperties call, in that order.
      /// </summary>
      protected void sendrow_582( )
      {
         // Runs before the page-size check, so it happens on every call even when no row ends up
         // being added. It is called again at the very end, after the index has moved, so the two
         // calls in one pass see different index values.
         SubsflControlProps_582( ) ;
         // Like the call above, this also runs ahead of the page-size check and therefore on every
         // call, including calls whose row is then skipped.
         WB0W0( ) ;
         // A row is built only when paging is off (subGrdmarcas_Rows is 0) or the index is still
         // within one page. For example, with 10 records per page, index 10 passes and index 11 is
         // skipped. In the skipped case the row, index and string index are all left as they were,
         // and only the two calls above have run.
         if ( ( subGrdmarcas_Rows == 0 ) || ( nGXsfl_58_idx <= subGrdmarcas_fnc_Recordsperpage( ) ) )
         {
            // The new row object collects every cell added below. It reaches the grid only when
            // AddRow is called at the end, so an early exit before that point would drop the whole
            // row.
            GrdmarcasRow = GXWebRow.GetNew(context,GrdmarcasContainer);
            // Background choice depends only on subGrdmarcas_Backcolorstyle, which takes values 0
            // to 3. A value outside that range matches no branch, so Backstyle, Backcolor and
            // Linesclass keep whatever the previous row or earlier code left in them.
            if ( subGrdmarcas_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdmarcas_Backstyle = 0;
               // When subGrdmarcas_Class is empty, Linesclass is not touched at all, so it keeps
               // its earlier value rather than becoming an empty string. The same rule holds in
               // every style branch below.
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
               }
            }
            else if ( subGrdmarcas_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
				subGrdmarcas_Backstyle = 0;
				// Uniform style copies the grid-wide subGrdmarcas_Allbackcolor onto every row,
				// whatever the index. The class suffix is "Uniform" rather than Odd or Even, so
				// all rows share one line class.
				subGrdmarcas_Backcolor = subGrdmarcas_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Uniform";
               }
            }
            else if ( subGrdmarcas_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrdmarcas_Backstyle = 1;
               // Header style sets Backstyle to 1, like report style, but it does not alternate.
               // Every row gets the "Odd" suffix when a class is set.
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
               }
               // Every header-style row gets the same fixed colour value, 0xFFFFFF, regardless of
               // its index.
               subGrdmarcas_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrdmarcas_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrdmarcas_Backstyle = 1;
               // Report style alternates on the parity of the numeric row index. Index 4 gives 4 %
               // 2 == 0 and takes the Even branch; index 5 takes the Odd branch. Because the index
               // restarts at 1 when it wraps, the first row of a page is treated as odd.
               if ( ((int)((nGXsfl_58_idx) % (2))) == 0 )
               {
                  // Even rows get the fixed value 0xF5F5F5. The line class is set only when a grid
                  // class exists.
                  subGrdmarcas_Backcolor = (int)(0xF5F5F5);
                  if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
                  {
                     subGrdmarcas_Linesclass = subGrdmarcas_Class+"Even";
                  }
               }
               else
               {
                  // Odd rows get 0xFFFFFF, the same value header style uses for every row.
                  subGrdmarcas_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
                  {
                     subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
                  }
               }
            }
            // This wrapped check is repeated before every cell, not tested once. When GetWrapped()
            // is not 1, no raw markup is written and the cells exist only through
            // AddColumnProperties on the row object.
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the zero-padded string index, so row 7 is written as
               // gxrow="0007". This matches the index embedded in every focus handler of the row.
               context.WriteHtmlText( "<tr "+" class=\"Grid\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_58_idx+"\">") ;
            }
            // This opens the first cell. It is right-aligned and hidden with display:none,
            // matching the zero visibility argument passed for the numeric id column below.
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavFunid_Enabled!=0)&&(edtavFunid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            // TempTags, built just above, holds an onfocus handler only when the field is both
            // enabled and visible; otherwise it is a single space. The handler passes a per-cell
            // number (59 here, rising by one for each cell in column order up to 107), the padded
            // row index and 58.
            ROClassString = "Attribute";
            // The numeric id is turned into text with NToC at nine digits and no decimals, then
            // left-trimmed, so 123 becomes "123". Picture ZZZZZZZZ9 likewise has nine positions.
            // The inputmode and pattern attributes plus gx.num.valid_integer on change, and on
            // blur when focusable, limit entry to whole numbers.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavFunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41FunId), 9, 0, ",", "")),StringUtil.LTrim( ((edtavFunid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV41FunId), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV41FunId), "ZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFunid_Enabled!=0)&&(edtavFunid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavFunid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavFunid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The text companion's cell always gets a bgcolor from edtavFunidstr_Backcolor
               // through BuildHTMLColor, even when that value is -1. The -1 check applies only to
               // the style string passed with the control.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavFunidstr_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavFunidstr_Enabled!=0)&&(edtavFunidstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Text companions take the raw string, right-trimmed, with no picture. Their style
            // always starts with "color:" from the fore colour and adds "background-color:" only
            // when the back colour is not -1. For example, with back colour -1 the style is just
            // the colour part. The "OptionalColumn" class is passed here, and the visibility
            // argument is -1 rather than 0.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavFunidstr_Internalname,StringUtil.RTrim( AV44FunIdStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFunidstr_Enabled!=0)&&(edtavFunidstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavFunidstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavFunidstr_Forecolor)+";"+(edtavFunidstr_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunidstr_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavFunidstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The name column's cell is left-aligned and also gets its background from its own
               // back colour field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavFunapenom_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavFunapenom_Enabled!=0)&&(edtavFunapenom_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            // This column uses "AttributeNowrap" instead of "Attribute", both as the read-only
            // class and as the control class in the call below.
            ROClassString = "AttributeNowrap";
            // The name value is right-trimmed only, with the same colour and -1 background rule as
            // the other text companions, but it passes no extra column class.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavFunapenom_Internalname,StringUtil.RTrim( AV38FunApeNom),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFunapenom_Enabled!=0)&&(edtavFunapenom_Visible!=0) ? " onblur=\";gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavFunapenom_Jsonclick,(short)0,(String)"AttributeNowrap",(String)"color:"+context.BuildHTMLColor( edtavFunapenom_Forecolor)+";"+(edtavFunapenom_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunapenom_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavFunapenom_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden, right-aligned cell for the first decimal value of the marks group. The
               // visible text version follows in the next cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Decimal cells use NToC with five positions and two decimals, left-trimmed, plus
            // picture ZZ.ZZ. The client validator gx.num.valid_decimal is told to allow two
            // decimals and runs on change, and also on blur when the field is enabled and visible.
            // The onchange text for decimals carries the validator; plain text fields carry only
            // gx.evt.onchange.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV72MarHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1_Enabled!=0) ? context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ") : context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Paired text cell for the value above. Its bgcolor comes from
               // edtavMarhing1str_Backcolor, so colour can mark this cell independently of the
               // hidden number.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Shown string for the first value, sent right-trimmed and right-aligned with the
            // text-companion colour rules. Its visibility argument is fixed at -1, unlike the
            // second-value companions further down.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing1str_Internalname,StringUtil.RTrim( AV115MarHIng1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing1str_Forecolor)+";"+(edtavMarhing1str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the second decimal of the first pair. It follows the same pattern
               // as the first hidden decimal.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same formatting as the other decimals: five positions, two decimals, picture ZZ.ZZ
            // and a two-decimal client check.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV78MarHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1_Enabled!=0) ? context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ") : context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,64);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The visible text partner's cell, coloured from its own back colour field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Shown string for the second value of the first pair, with the fixed -1 visibility
            // argument.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1str_Internalname,StringUtil.RTrim( AV116MarHSal1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,65);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal1str_Forecolor)+";"+(edtavMarhsal1str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell opening the second pair of marks values. It keeps the same
               // hidden-number then text-companion layout as the first pair.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same decimal handling as the first pair: NToC(5,2), picture ZZ.ZZ and two-decimal
            // validation.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV75MarHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2_Enabled!=0) ? context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ") : context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,66);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Unlike the first pair, this cell hides itself with display:none only when
               // edtavMarhing2str_Visible is 0. The second pair can therefore be switched off per
               // row while the first pair always shows.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // This call passes edtavMarhing2str_Visible as the visibility argument instead of a
            // fixed -1. The control and its cell above follow the same flag.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing2str_Internalname,StringUtil.RTrim( AV117MarHIng2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,67);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing2str_Forecolor)+";"+(edtavMarhing2str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavMarhing2str_Visible,(int)edtavMarhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the last numeric value of the second pair.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // The formatting again matches the other marks decimals.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV81MarHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2_Enabled!=0) ? context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ") : context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,68);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Same conditional hiding as the other second-pair text cell, driven by
               // edtavMarhsal2str_Visible.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // The visibility argument comes from edtavMarhsal2str_Visible, mirroring the cell
            // markup above.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2str_Internalname,StringUtil.RTrim( AV118MarHSal2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,69);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal2str_Forecolor)+";"+(edtavMarhsal2str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavMarhsal2str_Visible,(int)edtavMarhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The observation cell is left-aligned and, unlike the text companions, carries no
               // bgcolor.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Free text sent right-trimmed with no picture. It has no colour style and a length
            // argument of 50, larger than the five used for the hour strings.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarobs2_Internalname,StringUtil.RTrim( AV141MarObs2),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,70);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarobs2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarobs2_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the first of four "importado" decimals. None of the four has a
               // visible text partner.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // These four values use picture Z9.99 instead of the ZZ.ZZ used for the other
            // decimals. NToC still gets five positions and two decimals, and the same two-decimal
            // client check applies.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV142MarHIng1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1importado_Enabled!=0) ? context.localUtil.Format( AV142MarHIng1Importado, "Z9.99") : context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,71);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Second hidden "importado" value, formatted like the one before.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhing2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV143MarHIng2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2importado_Enabled!=0) ? context.localUtil.Format( AV143MarHIng2Importado, "Z9.99") : context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,72);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhing2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Third hidden "importado" value, formatted like the others.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV144MarHSal1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1importado_Enabled!=0) ? context.localUtil.Format( AV144MarHSal1Importado, "Z9.99") : context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Fourth and last hidden "importado" value, formatted like the others.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV145MarHSal2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2importado_Enabled!=0) ? context.localUtil.Format( AV145MarHSal2Importado, "Z9.99") : context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,74);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarhsal2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Image-button cells have an empty align and are hidden only when the button's
               // Visible flag is 0. In that case the same flag is also passed into the bitmap call
               // below.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtnmodificarmarcas_Enabled!=0)&&(edtavBtnmodificarmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'',false,'',58)\"" : " ");
            // The image button's handler passes '' where data cells pass the row index, and it
            // reuses the shared ClassString and StyleString fields. Those two are reset here for
            // each button so values left by an earlier button never leak into this one.
            ClassString = "Image";
            StyleString = "";
            // The IsBlob flag is false in exactly one case: the image path is empty while the _GXI
            // value is not. Both empty gives true, and a non-empty path gives true whatever the
            // _GXI value. This flag is what the bitmap call receives to decide how to treat the
            // image source.
            AV26btnModificarMarcas_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas))&&String.IsNullOrEmpty(StringUtil.RTrim( AV151Btnmodificarmarcas_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas)));
            // A non-empty image path is converted with PathToRelativeUrl; an empty path falls back
            // to the _GXI string as is. For example, an empty path and a non-empty _GXI use the
            // _GXI text directly as the URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas)) ? AV151Btnmodificarmarcas_GXI : context.PathToRelativeUrl( AV26btnModificarMarcas));
            // The click event is the server event name with the padded row index appended, so row
            // 3 fires "MODIFICARMARCAS" with suffix ".0003". The handler can then tell which row
            // was clicked. The tooltip is a fixed literal and the markup adds a 16px height to
            // TempTags.
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarmarcas_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnmodificarmarcas_Visible,(short)1,(String)"",(String)"Modifica marcas del funcionario",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarmarcas_Jsonclick,"'"+""+"'"+",false,'"+"E\\'MODIFICARMARCAS\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV26btnModificarMarcas_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'',false,'',58)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob rule as the first button, applied to the copy button's path and _GXI
            // value.
            AV23btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV153Btncopiar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar)));
            // Same URL choice as the first button: the relative path when present, otherwise the
            // _GXI string.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar)) ? AV153Btncopiar_GXI : context.PathToRelativeUrl( AV23btnCopiar));
            // Unlike the other buttons, this one binds the client-side function e240w2_client with
            // no row suffix. The click is handled in the browser rather than as an indexed server
            // event.
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtncopiar_Visible,(short)1,(String)"",(String)"Copiar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)7,edtavBtncopiar_Jsonclick,"'"+""+"'"+",false,'"+"e240w2_client"+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV23btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtnpegar_Enabled!=0)&&(edtavBtnpegar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'',false,'',58)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob rule, applied to the paste button's path and _GXI value.
            AV27btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV154Btnpegar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar)) ? AV154Btnpegar_GXI : context.PathToRelativeUrl( AV27btnPegar));
            // Paste fires the indexed server event "PEGAR" with the row's padded index, like the
            // modify buttons.
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnpegar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnpegar_Visible,(short)1,(String)"",(String)"Pegar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,edtavBtnpegar_Jsonclick,"'"+""+"'"+",false,'"+"E\\'PEGAR\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV27btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The schedule-id cell is right-aligned and coloured from its own back colour
               // field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavHmid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // A four-digit integer, NToC(4,0) with picture ZZZZ, with integer-only input. Unlike
            // the marks ids it also carries fore and back colour styling and the "OptionalColumn"
            // class.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV63HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV63HMId), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(edtavHmid_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavHmid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Description cell, left-aligned, with its own bgcolor.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavHmdesc_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Plain text description, right-trimmed, with a length argument of 20 and the usual -1
            // background rule.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmdesc_Internalname,StringUtil.RTrim( AV54HMDesc),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmdesc_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(edtavHmdesc_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavHmdesc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)3,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell starting the schedule's hour values. They mirror the marks layout: a
               // hidden decimal followed by a visible text companion.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Formatted like the marks decimals: NToC(5,2), picture ZZ.ZZ and two-decimal
            // validation.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV55HMHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1_Enabled!=0) ? context.localUtil.Format( AV55HMHIng1, "ZZ.ZZ") : context.localUtil.Format( AV55HMHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Visible companion cell for the first schedule value, always shown and coloured
               // from its own field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Shown string with the "OptionalColumn" class and a fixed -1 visibility argument.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing1str_Internalname,StringUtil.RTrim( AV119HMHIng1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,81);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing1str_Forecolor)+";"+(edtavHmhing1str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavHmhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the next schedule decimal.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // The decimal formatting and validation are the same as the other schedule values.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV59HMHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1_Enabled!=0) ? context.localUtil.Format( AV59HMHSal1, "ZZ.ZZ") : context.localUtil.Format( AV59HMHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,82);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Visible text cell for the value above, always shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Shown string with the text-companion colour rules and a fixed -1 visibility
            // argument.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1str_Internalname,StringUtil.RTrim( AV120HMHSal1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,83);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal1str_Forecolor)+";"+(edtavHmhsal1str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavHmhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell starting the schedule's second pair.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Formatted and validated like the other schedule decimals.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV57HMHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2_Enabled!=0) ? context.localUtil.Format( AV57HMHIng2, "ZZ.ZZ") : context.localUtil.Format( AV57HMHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,84);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // As with the marks second pair, this cell is hidden whenever
               // edtavHmhing2str_Visible is 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Passes edtavHmhing2str_Visible as visibility so the control and its cell stay in
            // step.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing2str_Internalname,StringUtil.RTrim( AV121HMHIng2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,85);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing2str_Forecolor)+";"+(edtavHmhing2str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(int)edtavHmhing2str_Visible,(int)edtavHmhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the last schedule decimal.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same decimal handling as the other schedule values.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV61HMHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2_Enabled!=0) ? context.localUtil.Format( AV61HMHSal2, "ZZ.ZZ") : context.localUtil.Format( AV61HMHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,86);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Conditionally hidden through edtavHmhsal2str_Visible, like the other second-pair
               // cells.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Visibility again comes from the matching Visible field, not from a fixed -1.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2str_Internalname,StringUtil.RTrim( AV122HMHSal2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,87);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal2str_Forecolor)+";"+(edtavHmhsal2str_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(int)edtavHmhsal2str_Visible,(int)edtavHmhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the extra-hours decimal.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Extra hours use the same five-position, two-decimal format and validation as the
            // hour values.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV31CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV31CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV31CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,88);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavCrohsextras_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextras_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Visible extra-hours text cell, always shown and coloured from its own field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Shown string for extra hours with the usual colour rules and fixed -1 visibility.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV123CroHsExtrasStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,89);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavCrohsextrasstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(edtavCrohsextrasstr_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The cost-centre cell is left-aligned and hidden when edtavCroccid_Visible is 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtavCroccid_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavCroccid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // The value is a string, yet it is also passed through Format with picture
            // ZZZZZZZZZZZ9 for the formatted argument. Its length argument is 12, matching the
            // twelve positions of that picture, and its visibility follows edtavCroccid_Visible.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCroccid_Internalname,StringUtil.RTrim( AV29CroCCId),StringUtil.RTrim( context.localUtil.Format( AV29CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,90);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavCroccid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(edtavCroccid_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(int)edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Cell for the schedule-modify button, hidden only when its Visible flag is 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtnmodificarcrono_Enabled!=0)&&(edtavBtnmodificarcrono_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'',false,'',58)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob rule as the other buttons, applied to this button's path and _GXI value.
            AV25btnModificarCrono_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono))&&String.IsNullOrEmpty(StringUtil.RTrim( AV152Btnmodificarcrono_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono)));
            // Same URL choice: the relative path when present, otherwise the _GXI string.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono)) ? AV152Btnmodificarcrono_GXI : context.PathToRelativeUrl( AV25btnModificarCrono));
            // Fires the indexed server event "MODIFICARCRONO" with the row suffix and uses a fixed
            // tooltip literal.
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarcrono_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnmodificarcrono_Visible,(short)1,(String)"",(String)"Modifica cronograma del funcionario",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarcrono_Jsonclick,"'"+""+"'"+",false,'"+"E\\'MODIFICARCRONO\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV25btnModificarCrono_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtnagregarjornada_Enabled!=0)&&(edtavBtnagregarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'',false,'',58)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob rule, applied to the add-shift button.
            AV22btnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV163Btnagregarjornada_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.PathToRelativeUrl( AV22btnAgregarJornada));
            // This button takes its tooltip from edtavBtnagregarjornada_Tooltiptext instead of a
            // literal, so the text can differ from row to row. Its event is "AGREGAJORNADA" with
            // the row suffix.
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnagregarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnagregarjornada_Visible,(short)1,(String)"",(String)edtavBtnagregarjornada_Tooltiptext,(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,edtavBtnagregarjornada_Jsonclick,"'"+""+"'"+",false,'"+"E\\'AGREGAJORNADA\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV22btnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnelijornada_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavBtnelijornada_Enabled!=0)&&(edtavBtnelijornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'',false,'',58)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob rule, applied to the delete-shift button.
            AV129btnEliJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV164Btnelijornada_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.PathToRelativeUrl( AV129btnEliJornada));
            // Like the add button, the tooltip comes from a field. The indexed event is
            // "ELIJORNADA".
            GrdmarcasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnelijornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavBtnelijornada_Visible,(short)1,(String)"",(String)edtavBtnelijornada_Tooltiptext,(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,edtavBtnelijornada_Jsonclick,"'"+""+"'"+",false,'"+"E\\'ELIJORNADA\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","",""," height=\"16px\" "+TempTags,"","",(short)1,(bool)AV129btnEliJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Left-aligned marks-summary cell coloured from edtavMmarcas_Backcolor.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavMmarcas_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Text with a length argument of 96, the longest fixed length in the row apart from
            // the 9999 list columns.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMmarcas_Internalname,StringUtil.RTrim( AV111MMarcas),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onblur=\";gx.evt.onblur(this,94);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMmarcas_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMmarcas_Forecolor)+";"+(edtavMmarcas_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMmarcas_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavMmarcas_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)96,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The ordering cell is hidden when edtavFunordpmov_Visible is 0 and gets its own
               // bgcolor.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavFunordpmov_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavFunordpmov_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavFunordpmov_Enabled!=0)&&(edtavFunordpmov_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // A three-digit integer, NToC(3,0) with picture ZZ9, with integer-only input. Its
            // visibility follows edtavFunordpmov_Visible.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavFunordpmov_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45FunOrdPMov), 3, 0, ",", "")),StringUtil.LTrim( ((edtavFunordpmov_Enabled!=0) ? context.localUtil.Format( (decimal)(AV45FunOrdPMov), "ZZ9") : context.localUtil.Format( (decimal)(AV45FunOrdPMov), "ZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFunordpmov_Enabled!=0)&&(edtavFunordpmov_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,95);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavFunordpmov_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavFunordpmov_Forecolor)+";"+(edtavFunordpmov_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunordpmov_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(int)edtavFunordpmov_Visible,(int)edtavFunordpmov_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Left-aligned concepts-list cell coloured from its own field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            // "AttributeNowrap" is used here as well, so the concepts list is given the no-wrap
            // class.
            ROClassString = "AttributeNowrap";
            // The concepts text uses a length argument of 9999, far above the other columns.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavLstconceptos_Internalname,StringUtil.RTrim( AV66lstConceptos),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,96);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavLstconceptos_Jsonclick,(short)0,(String)"AttributeNowrap",(String)"color:"+context.BuildHTMLColor( edtavLstconceptos_Forecolor)+";"+(edtavLstconceptos_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+";"),(String)ROClassString,(String)"OptionalColumn",(String)"",(short)-1,(int)edtavLstconceptos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9999,(short)0,(short)1,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Left-aligned errors-and-warnings cell coloured from its own field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Unlike every other cell, this one appends height="2row" after the event handlers in
            // its tag string. It also uses a length argument of 9999.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavLsterroresavisos_Internalname,StringUtil.RTrim( AV67lstErroresAvisos),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,97);\"" : " ")+" height=\"2row\" ","'"+""+"'"+",false,'"+""+"'","","","","",edtavLsterroresavisos_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavLsterroresavisos_Forecolor)+";"+(edtavLsterroresavisos_Backcolor == -1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLsterroresavisos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9999,(short)0,(short)1,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the shift number.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // A single-digit integer: NToC(value,1,0) with picture "9", and integer-only input.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavMarnrojornada_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84MarNroJornada), 1, 0, ",", "")),StringUtil.LTrim( ((edtavMarnrojornada_Enabled!=0) ? context.localUtil.Format( (decimal)(AV84MarNroJornada), "9") : context.localUtil.Format( (decimal)(AV84MarNroJornada), "9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,98);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavMarnrojornada_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarnrojornada_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)1,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden, left-aligned cell for an identifier string.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavGhidfun_Enabled!=0)&&(edtavGhidfun_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Picture "@!" is applied for the formatted value, and the browser upper-cases the
            // text on change. It does so on blur too when the field is enabled and visible, before
            // the generic event handler runs.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGhidfun_Internalname,StringUtil.RTrim( AV50GHIdFun),StringUtil.RTrim( context.localUtil.Format( AV50GHIdFun, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavGhidfun_Enabled!=0)&&(edtavGhidfun_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,99);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavGhidfun_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavGhidfun_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the matching description.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavGhdescfun_Enabled!=0)&&(edtavGhdescfun_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 100,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Plain hidden text with a length argument of 20 and no colour styling.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGhdescfun_Internalname,StringUtil.RTrim( AV47GHDescFun),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGhdescfun_Enabled!=0)&&(edtavGhdescfun_Visible!=0) ? " onblur=\";gx.evt.onblur(this,100);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavGhdescfun_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavGhdescfun_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the copy of the schedule id. The C-suffixed values from here on
               // have no visible partners.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 101,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Four-digit integer, formatted like the visible schedule id but with no colour style.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmidc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64HMIdC), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmidc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ") : context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,101);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmidc_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The hidden decimal copies come in the order second-out, first-out, second-in,
               // first-in, the reverse of the visible schedule columns. Changing this order
               // changes the column positions.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 102,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Formatted like the visible schedule decimals: NToC(5,2), picture ZZ.ZZ and
            // two-decimal validation.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV62HMHSal2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2c_Enabled!=0) ? context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ") : context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,102);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same formatting as the other hidden copies.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV60HMHSal1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1c_Enabled!=0) ? context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ") : context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,103);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhsal1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same formatting as the other hidden copies.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV58HMHIng2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2c_Enabled!=0) ? context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ") : context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,104);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 105,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // The last hidden schedule copy, formatted like the rest.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavHmhing1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV56HMHIng1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1c_Enabled!=0) ? context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ") : context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,105);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavHmhing1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden, left-aligned cell for the cost-centre copy.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavCroccidc_Enabled!=0)&&(edtavCroccidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // A string passed through Format with the twelve-position picture, like the visible
            // cost-centre column but with no colour or visibility variable.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCroccidc_Internalname,StringUtil.RTrim( AV30CroCCIdC),StringUtil.RTrim( context.localUtil.Format( AV30CroCCIdC, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccidc_Enabled!=0)&&(edtavCroccidc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,106);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavCroccidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCroccidc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the extra-hours copy, the last cell of the row.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 107,'',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
            ROClassString = "Attribute";
            // Same five-position, two-decimal handling as the visible extra hours.
            GrdmarcasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV32CroHsExtrasC, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextrasc_Enabled!=0) ? context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ") : context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,107);\"" : " "),"'"+""+"'"+",false,'"+""+"'","","","","",edtavCrohsextrasc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextrasc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            // Runs after every cell has been added and before the row is attached to the
            // container.
            send_integrity_lvl_hashes0W2( ) ;
            // Only here does the built row join the grid. Everything added above stays out of the
            // output if this call is not reached.
            GrdmarcasContainer.AddRow(GrdmarcasRow);
            // The index normally moves up by one. On the last page, once the next value would pass
            // records per page, it goes back to 1. For example, with 10 per page on the last page,
            // 10 becomes 1; on any other page, 10 becomes 11, and the next call's page check then
            // skips the row.
            nGXsfl_58_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
            // The string index is the number left-padded with zeros to four characters, so 1
            // becomes "0001" and 25 becomes "0025". This text is what the next row embeds in
            // gxrow, focus handlers and event suffixes.
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            // Run again so that state derived from the index reflects the value just computed,
            // ready for the next row.
            SubsflControlProps_582( ) ;
         }
         /* End function sendrow_582 */
      }

   }
}

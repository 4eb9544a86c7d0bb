/*
 * Drives the marcasdia panel's buttons as a browser would. Each test signs in on a database filled
 * from PanelTests.Data plus its own inserts. It then posts an event as _EventName, which carries
 * the event's name and the grid row as four digits. Last, it checks the message shown, the link
 * the page offers as decoded by Browser.Params, or the stored rows read back with SQLite. All
 * tests share one started site through WebServerFixture, so each relies only on the database its
 * own sign-in fills.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Xunit;

namespace GenteAG.Tests
{
   /* The panel's buttons through the started site, signed in as supervisor 1 (PanelTests.Data: employees 10.. of
      group MAN, employee 10 with marks 8,30-17 today): the pages they open are checked by their decrypted parameters. */
   public class ButtonTests : IClassFixture<WebServerFixture>
   {
      /// <summary>
      /// Today is the form the decoded links carry (yyyyMMdd). Shown is the form the messages print
      /// (dd/MM/yy).
      /// </summary>
      static readonly string Today = DateTime.Today.ToString("yyyyMMdd"), Shown = DateTime.Today.ToString("dd/MM/yy");
      /// <summary>
      /// Sets MARCAS/MULTJOR to 1; the tests that reach the add and delete shift buttons insert it.
      /// </summary>
      const string MultipleShifts = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'MULTJOR', 0, 1)";
      readonly WebServerFixture web;
      public ButtonTests( WebServerFixture web ) { this.web = web; }

      /* The page's text as shown (messages are HTML-encoded). */
      static string Shows( string page ) { return WebUtility.HtmlDecode(page); }

      /// <summary>
      /// Signs in as supervisor 1 with modifying allowed (the first argument of Data is 1), over
      /// the given number of employees, running the extra inserts after the standard data. A
      /// sign-in that does not end on status 200 fails here rather than in a later assertion.
      /// </summary>
      Browser SignIn( int employees, params string[] inserts )
      {
         Browser b = new Browser(web);
         b.SignIn(1, PanelTests.Data(1, employees).Concat(inserts).ToArray());
         Assert.Equal(200, b.Status);
         return b;
      }

      /* The parameters of the page the panel offers a link to (a pop-up or a window). */
      static string[] Link( Browser b, string page )
      {
         // Takes the first anchor whose href is the page name followed by a query. The href is
         // HTML-decoded (&amp; back to &) before Params reads it. With no such link the group is
         // "".
         return b.Params(WebUtility.HtmlDecode(Regex.Match(b.Page, "<a href=\"(" + page + "\\?[^\"]*)\"").Groups[1].Value));
      }

      /* The first row of a query on the test's database, its columns separated by spaces ("" if none). */
      string Query( Browser b, string sql )
      {
         // The file is site/App_Data/<Db>.db under the fixture's root, so the query sees what the
         // panel wrote for this browser's sign-in.
         using ( SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(web.Root, "site", "App_Data", b.Db + ".db") + ";Version=3") )
         {
            db.Open();
            // Values are formatted with the invariant culture, so a stored 8.3 reads "8.3" while
            // the page shows it as 8,30.
            using ( SqliteDataReader r = new SqliteCommand(sql, db).ExecuteReader() )
               return r.Read() ? string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture))) : "";
         }
      }

      [Fact]
      public void CopiedMarksArePastedOnAnotherRowAsNewOrModifiedMarks()
      {
         // Three employees, in row order: row 1 is employee 10 with the standard marks 8,30-17;
         // row 2 is employee 11 with the 9-18 inserted here; row 3 is employee 12 with no marks.
         Browser b = SignIn(3, "INSERT INTO Marcas (MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng2) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "', 11, 1, 9, 18, 0)");
         /* the copy button runs the panel's script, which the page loads and the site serves */
         Assert.Contains("<button type=\"button\" onclick=\"e240w2_client('0001')\"", b.Page);
         // The copy itself runs in the browser, so the test only checks that the script is linked
         // and served, then fills the hidden fields itself.
         Assert.Contains("<script src=\"marcasdia.js?", b.Page);
         Browser site = new Browser(web);
         Assert.Contains("function e240w2_client(", site.Open("marcasdia.js"));
         Assert.Equal(200, site.Status);
         /* what the script copies: the row's four marks into the hidden vMARH*ANT */
         string[] copied = new[] { "vMARHING1", "vMARHSAL1", "vMARHING2", "vMARHSAL2" }.Select(m => m + "ANT=" + b.Field(m + "_0001")).ToArray();
         // Row 2 already had 9 and 18. The pasted 8.3 and 17 replace them and set the modified
         // flags of those two times. The second pair, 0 before and after, keeps flag 0.
         b.Submit(copied.Concat(new[] { "_EventName=E'PEGAR'.0002" }).ToArray());
         Assert.Equal("8.3 17 0 0 1 1 0 0", Query(b, "SELECT MarHIng1, MarHSal1, MarHIng2, MarHSal2, MarHIng1Mo, MarHSal1Mo, MarHIng2Mo, MarHSal2Mo FROM Marcas WHERE FunId = 11"));
         // Row 3 had no marks, so the paste inserts a new record with the same times and no
         // modified flags.
         b.Submit(copied.Concat(new[] { "_EventName=E'PEGAR'.0003" }).ToArray());
         Assert.Equal("8.3 17 0 0 0 0 0 0", Query(b, "SELECT MarHIng1, MarHSal1, MarHIng2, MarHSal2, MarHIng1Mo, MarHSal1Mo, MarHIng2Mo, MarHSal2Mo FROM Marcas WHERE FunId = 12"));
         // After both pastes the reloaded grid shows 8,30 as the first entry on all three rows.
         Assert.Equal(new[] { "8,30", "8,30", "8,30" }, new[] { "1", "2", "3" }.Select(r => b.Field("vMARHING1_000" + r)));
      }

      [Fact]
      public void RowButtonsStopWhenTheTableIsSyncedOrTheDayIsClosed()
      {
         // With the SincroAuto parameters Mar and Hay set to S, each row button answers with the
         // synced-table message, and no pop-up is left on the page.
         Browser b = SignIn(1, MultipleShifts,
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('SincroAuto', 'Mar', 0, 'S'), ('SincroAuto', 'Hay', 0, 'S')");
         Assert.Contains("Esta tabla se copia automáticamente", Shows(b.Submit("_EventName=E'PEGAR'.0001")));
         Assert.Contains("Esta tabla se copia automáticamente", Shows(b.Submit("_EventName=E'MODIFICARMARCAS'.0001")));
         Assert.Contains("Esta tabla se copia automáticamente", Shows(b.Submit("_EventName=E'MODIFICARCRONO'.0001")));
         Assert.Contains("No puede agregar jornadas, esta tabla se copia automáticamente.", Shows(b.Submit("_EventName=E'AGREGAJORNADA'.0001")));
         Assert.Contains("No puede eliminar jornadas, esta tabla se copia automáticamente", Shows(b.Submit("_EventName=E'ELIJORNADA'.0001")));
         Assert.DoesNotContain("gx-popup", b.Page);
         // A fresh sign-in without the sync parameters. Its only mark falls on 30/01/26, before
         // the closing date FCIERRE of 2026-01-31 set in Data.
         b = SignIn(1, "INSERT INTO Marcas (MarFecha, FunId, MarNroJorn, MarHIng1) VALUES ('2026-01-30', 10, 1, 7)");
         // Moves the date filter to that day first, so row 1 is employee 10 on 30/01/26.
         b.Submit("_EventName=ERFR.", "vFECHA=30/01/26");
         string closed = "No puede modificar el registro de fecha 30/01/26, porque es anterior a la fecha de cierre.";
         // vMARHING1ANT=9,00 gives the paste a time to write, so the refusal comes from the date
         // and not from an empty copy.
         Assert.Contains(closed, b.Submit("_EventName=E'PEGAR'.0001", "vMARHING1ANT=9,00"));
         Assert.Contains(closed, Shows(b.Submit("_EventName=E'MODIFICARMARCAS'.0001")));
         Assert.Contains(closed, Shows(b.Submit("_EventName=E'MODIFICARCRONO'.0001")));
         // The stored mark is still 7: nothing was written for the closed day.
         Assert.Equal("7", Query(b, "SELECT MarHIng1 FROM Marcas WHERE MarFecha = '2026-01-30'"));
      }

      [Fact]
      public void ModifyMarksOpensMarmodificarForTheRowsEmployeeAndDay()
      {
         Browser b = SignIn(2);
         b.Submit("_EventName=E'MODIFICARMARCAS'.0002");
         // Decoded parameters of row 2: employee 11 and the name, today three times, shift 1,
         // group MAN with its description Mañana, and INS.
         Assert.Equal(new[] { "2", "11", "EMPLEADO 11", Today, Today, Today, "1", "MAN", "Mañana", "INS" }, Link(b, "marmodificar.aspx"));
         // With the date filter emptied, the button gives the message instead of a link.
         Assert.Contains("Falta indicar la fecha", b.Submit("_EventName=E'MODIFICARMARCAS'.0001", "vFECHA="));
      }

      [Fact]
      public void ModifyScheduleOpensTcronogramasToInsertOrUpdateTheRowsSchedule()
      {
         // Employee 11 gets a schedule of 9-18 today under horario 1; employee 10 has none.
         Browser b = SignIn(2, "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "', 11, 1, '', 1, 9, 18)");
         b.Submit("_EventName=E'MODIFICARCRONO'.0001");
         // Row 1 (employee 10) has no schedule, so the link asks to insert one, prefilled with
         // horario 1's 8.00-17.00 from Data's HorMarca.
         Assert.Equal(new[] { "INS", Today, "1", "", "10", "", "1", "8.00", "17.00", "0.00", "0.00", "0.00", "", "", "0" }, Link(b, "tcronogramas.aspx"));
         // The link opens a 1200x250 window instead of following its href.
         Assert.Contains("onclick=\"window.open(this.href, '', 'width=1200,height=250'); return false;\"", b.Page);
         b.Submit("_EventName=E'MODIFICARCRONO'.0002");
         // Row 2 (employee 11) has a schedule, so the link is UPD with its own 9.00-18.00, and UPD
         // again in the fourteenth place.
         Assert.Equal(new[] { "UPD", Today, "1", "", "11", "", "1", "9.00", "18.00", "0.00", "0.00", "0.00", "", "UPD", "0" }, Link(b, "tcronogramas.aspx"));
      }

      [Fact]
      public void AddShiftOpensTcronogramasForTheNextFreeShiftAndDeleteShiftAsksToConfirm()
      {
         // A schedule row for employee 10 today; each use appends the shift number, the group and
         // the horario.
         string cro = "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "', 10, ";
         Browser b = SignIn(1, MultipleShifts);
         b.Submit("_EventName=E'AGREGAJORNADA'.0001");
         // With no schedule row yet, the link offers shift 2 with zero times and a last parameter
         // of 1.
         Assert.Equal(new[] { "INS", Today, "2", "", "10", "", "0", "0", "0", "0", "0", "0", "", "", "1" }, Link(b, "tcronogramas.aspx"));
         Assert.Contains("width=1200,height=250", b.Page);
         b.Submit("_EventName=E'ELIJORNADA'.0001");
         // Delete shift only links to a confirmation page, with the day, employee 10 and shift 1.
         Assert.Equal(new[] { Today, "10", "1" }, Link(b, "confirmelijornada.aspx"));
         // With shifts 2 and 3 already in the schedule, add shift answers with the refusal for
         // today.
         b = SignIn(1, MultipleShifts, cro + "2, '', 1)", cro + "3, '', 1)");
         Assert.Contains("No puede agregar más jornadas al dia " + Shown, Shows(b.Submit("_EventName=E'AGREGAJORNADA'.0001")));
      }

      [Fact]
      public void SearchPromptsAndHelpOpenTheirPages()
      {
         Browser b = SignIn(1);
         b.Submit("_EventName=E'BUSCAGRUPOMARCAS'.");
         // The search prompts carry their filter's current value, empty here.
         Assert.Equal(new[] { "2", "" }, Link(b, "selgrupomarcas.aspx"));
         b.Submit("_EventName=E'BUSCALUGARTRABAJO'.");
         Assert.Equal(new[] { "" }, Link(b, "sellugartrabajo.aspx"));
         // Help answers with a redirect (302), not a link. The first decoded part is the help
         // page; the second is the panel's own query, which Params decodes again into INS and
         // today.
         string[] help = b.Params(b.Submit("_EventName=E'AYUDA'."));
         Assert.Equal(302, b.Status);
         Assert.Equal("Help/Spanish/hlp_marcasdia.htm", help[0]);
         Assert.Equal(new[] { "INS", Today }, b.Params(help[1]));
      }

      [Fact]
      public void ConfirmSavesEachRowsScheduleOrRemovesItWhenItIsTheGroupsAndGoesToLismardia()
      {
         // A schedule row today with entry and exit times; each use appends the employee, shift,
         // group, horario and times.
         string cro = "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + "', ";
         // Adds horario 2 (13-21). Employee 10 is scheduled on it at 13-21, and employee 11 on
         // horario 1, group G1's horario, at 8-17.
         Browser b = SignIn(2, "INSERT INTO HorMarca (HMId, HMDesc, HMFormula, HMHIng1, HMHSal1) VALUES (2, 'Tarde', 1, 13, 21)",
            cro + "10, 1, '', 2, 13, 21)", cro + "11, 1, '', 1, 8, 17)");
         // Enter ends on a redirect; the submit gives back its location.
         Assert.Equal("/lismardia.aspx", b.Submit("_EventName=EENTER."));
         /* row 1 (horario 2, not the group's) saved: times equal to its horario's are kept as 0; row 2 (the group's) removed */
         Assert.Equal("10 2 0 0", Query(b, "SELECT CroFunId, HMId, CroHIng1, CroHSal1 FROM Cronogra"));
         // Only employee 10's row is left.
         Assert.Equal("1", Query(b, "SELECT COUNT(*) FROM Cronogra"));
      }
   }
}

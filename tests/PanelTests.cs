/*
 * Tests the marcasdia web panel end to end through Browser. Each test signs in with a database
 * built from Data, then posts the refresh, paging and lines-per-page events. It checks the names,
 * rows and messages in the returned HTML, and the filters a later sign-in finds. ButtonTests uses
 * Data too, so a change to its rows changes the expectations of both classes.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GenteAG.Tests
{
   /* The panel through the started site (WebServerFixture), signed in as supervisor 1 of group MAN on a database of
      the test's, for today. */
   public class PanelTests : IClassFixture<WebServerFixture>
   {
      /// <summary>
      /// Today as the inserts store dates (yyyy-MM-dd).
      /// </summary>
      static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
      readonly WebServerFixture web;
      public PanelTests( WebServerFixture web ) { this.web = web; }

      /// <summary>
      /// Standard data. Group attribute 2 is MARCAS/FunAId, the closing date is 2026-01-31, and
      /// supervisor 1 of group MAN has FunSModMar set to modifies. Horario 1 (8-17, concept 4)
      /// belongs to group G1. Employees 10 onward are in MAN at workplace 3 and sorted by
      /// FunOrdPMov; with employees 2 these are 10 and 11, ordered 1 and 2. Employee 10 has today's
      /// marks 8,30-17. Employee 30 is in MAN but has a leaving date.
      /// </summary>
      public static string[] Data( int modifies, int employees )
      {
         return new[] {
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 2)",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2026-01-31')",
            "INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (2, 'Grupo de marcas')",
            "INSERT INTO FunAtrCo (FunAId, AtrCCod, AtrCDes) VALUES (2, 'MAN', 'Mañana'), (2, 'TAR', 'Tarde')",
            "INSERT INTO LugarTrabajo (TraId, TraDesc) VALUES (3, 'Planta central')",
            "INSERT INTO Funciona (FunId, FunApeNom, FunSModMar) VALUES (1, 'SUPERVISORA, ANA', " + modifies + ")",
            "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 2, 'MAN')",
            "INSERT INTO Concept (ConId, ConDesc) VALUES (4, 'Horas normales')",
            "INSERT INTO HorMarca (HMId, HMDesc, HMFormula, HMHIng1, HMHSal1, HMConHNor) VALUES (1, 'Diurno', 1, 8, 17, 4)",
            "INSERT INTO GruposHo (GHId, GHHMId) VALUES ('G1', 1)" }
            .Concat(Enumerable.Range(10, employees).SelectMany(f => new[] {
               "INSERT INTO Funciona (FunId, FunApeNom, FunOrdPMov, GHId) VALUES (" + f + ", 'EMPLEADO " + f + "', " + (f - 9) + ", 'G1')",
               "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (" + f + ", 0, 2, 'MAN')",
               "INSERT INTO FunFicha (FunId, FunAL, TraId) VALUES (" + f + ", 1, 3)" }))
            .Concat(new[] {
               "INSERT INTO Marcas (MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng1Im, MarHSal1Im, MMarcas) VALUES ('" + Today + "', 10, 1, 8.3, 17, 8, 17, '08:00 17:00')",
               "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (30, 0, 2, 'MAN')",
               "INSERT INTO Funciona (FunId, FunApeNom) VALUES (30, 'DE BAJA, LUIS')",
               "INSERT INTO FunFicha (FunId, FunAL, FunFecBaja, TraId) VALUES (30, 1, '2026-06-30', 3)" }).ToArray();
      }

      /// <summary>
      /// Counts grid rows by their vFUNID_nnnn controls, one per row.
      /// </summary>
      static int Rows( string page ) { return Regex.Matches(page, "name=\"vFUNID_\\d{4}\"").Count; }

      [Fact]
      public void TheSupervisorSeesADayOfMarksSchedulesAndHours()
      {
         Browser b = new Browser(web);
         string page = b.SignIn(1, Data(1, 2));
         Assert.Equal(200, b.Status);
         Assert.Equal(DateTime.Today.ToString("dd/MM/yy"), b.Field("vFECHA"));
         Assert.Contains(">EMPLEADO 10</span>", page);
         Assert.Contains(">EMPLEADO 11</span>", page);
         // Employee 30, who has a leaving date, is left out.
         Assert.DoesNotContain("DE BAJA", page);
         Assert.Equal(2, Rows(page));
         Assert.Contains(">Diurno</span>", page);
         // Employee 10's 8:30 to 17:00 shows as 8,30 hours under concept 4.
         Assert.Contains(">· Horas normales: 8,30", page);
         Assert.Contains("No cumplió el horario", page);
         Assert.DoesNotContain("No tiene permitido modificar marcas", page);

         // With FunSModMar 0 the supervisor gets the warning; with no employees, the empty-grid
         // message.
         page = new Browser(web).SignIn(1, Data(0, 2));
         Assert.Contains("Aviso: No tiene permitido modificar marcas.", page);
         page = new Browser(web).SignIn(1, Data(1, 0));
         Assert.Contains("No hay datos que cumplan con los filtros", page);
      }

      [Fact]
      public void FiltersReloadTheGridAndStayInTheSession()
      {
         Browser b = new Browser(web);
         b.SignIn(1, Data(1, 2));
         string page = b.Submit("_EventName=ERFR.", "vTRAID=3");
         Assert.Contains("Planta central", page);
         Assert.Equal(2, Rows(page));
         Assert.Contains("8,30", page);
         // TAR exists but is not supervised by 1; XYZ does not exist; workplace 9 does not exist.
         page = b.Submit("_EventName=ERFR.", "vGHID=TAR");
         Assert.Contains("No supervisa el Grupo de marcas", page);
         page = b.Submit("_EventName=ERFR.", "vGHID=XYZ");
         Assert.Contains("No existe el Grupo de marcas", page);
         page = b.Submit("_EventName=ERFR.", "vGHID=MAN", "vTRAID=9");
         Assert.Contains("Lugar de trabajo no existe", page);
         // 1 February 2026 is a Sunday; both employees are listed, without today's 8,30.
         page = b.Submit("_EventName=ERFR.", "vGHID=MAN", "vTRAID=3", "vFECHA=01/02/26");
         Assert.Contains(">Domingo<", page);
         Assert.Equal(2, Rows(page));
         Assert.DoesNotContain("8,30", page);
         page = b.Submit("_EventName=ERFR.", "vFECHA=");
         Assert.Contains("Debe indicar una fecha", page);
         /* a new visit finds the filters the session kept */
         page = b.Submit("_EventName=ERFR.", "vFECHA=01/02/26");
         // Signs in again with the same database, read from the session XML that signin.aspx
         // shows; the panel opens with the filters kept.
         b.Open("signin.aspx", "FunId=1&Database=" + Regex.Match(b.Open("signin.aspx"), "<Base>(\\w+)").Groups[1].Value);
         Assert.Equal("01/02/26", b.Field("vFECHA"));
         Assert.Equal("MAN", b.Field("vGHID"));
         Assert.Equal("3", b.Field("vTRAID"));
      }

      [Fact]
      public void PagesOfTwoLinesAndTheLinesPerPageKeptForTheNextVisit()
      {
         Browser b = new Browser(web);
         // Six employees with Lineas set to 2 give three pages of two.
         string page = b.SignIn(1, Data(1, 6).Concat(new[] { "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MarcasDia', 'Lineas', 0, 2)" }).ToArray());
         Assert.Equal("2", b.Field("vLINEASPORPAGINA"));
         Func<string> names = () => string.Join(",", Regex.Matches(b.Page, ">EMPLEADO (\\d+)<").Cast<Match>().Select(m => m.Groups[1].Value));
         Assert.Equal("10,11", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=NEXT");
         Assert.Equal("12,13", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=NEXT");
         Assert.Equal("14,15", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=PREV");
         Assert.Equal("12,13", names());
         /* the last page alone, whether the rows fill it (6 at 2) or not (6 at 4), and the page before it */
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=LAST");
         Assert.Equal("14,15", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=PREV");
         Assert.Equal("12,13", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=FIRST");
         Assert.Equal("10,11", names());
         // Changing the lines per page reloads from the first page, and the page is written once:
         // one form and one date field.
         b.Submit("_EventName=EVLINEASPORPAGINA.CONTROLVALUECHANGED.", "vLINEASPORPAGINA=4");
         Assert.Equal("10,11,12,13", names());
         Assert.Equal(new[] { 1, 1 }, new[] { Regex.Matches(b.Page, "<form ").Count, Regex.Matches(b.Page, "id=\"vFECHA\"").Count });
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=LAST");
         // At 4 lines the six rows leave 14,15 alone on the last page, and the page before it is
         // 10 to 13.
         Assert.Equal("14,15", names());
         b.Submit("_EventName=EGRDMARCASPAGING.", "GRDMARCASPAGING=PREV");
         Assert.Equal("10,11,12,13", names());
         // The next visit opens with 4 lines and the first page.
         b.Open("signin.aspx", "FunId=1&Database=" + Regex.Match(b.Open("signin.aspx"), "<Base>(\\w+)").Groups[1].Value);
         Assert.Equal("4", b.Field("vLINEASPORPAGINA"));
         Assert.Equal("10,11,12,13", names());
      }

      [Fact]
      public void ThePanelRefusesAVisitWithoutKeyOrWithAnAlteredQuery()
      {
         Browser b = new Browser(web);
         b.SignIn(1, Data(1, 1));
         string action = Regex.Match(b.Page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value;
         // Drops the action's last two characters and ends it with A, or with B where it ended in
         // A, so the query differs from the one the panel built.
         b.Open(action.Substring(0, action.Length - 2) + (action.EndsWith("A") ? "B" : "A"));
         Assert.Equal(403, b.Status);
         Browser stranger = new Browser(web);
         // A browser that never signed in opens the unaltered action and is refused as well.
         stranger.Open(action);
         Assert.Equal(403, stranger.Status);
      }
   }
}

/*
 * Checks the schedule, worked-hours, marks, supervision and concept procedures against a new
 * SQLite database for each test. Db and TestDb build that database. The Schedule and Calc wrappers
 * call pleecronograma and pcalcho1 and return their out structures. Scalar opens the same database
 * file directly to check the rows the procedures wrote. Hours and Notes flatten a calculation into
 * an array or a string, so a single Assert covers every field and a failure shows all of them
 * together.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace GenteAG.Tests
{
   public class ScheduleTests
   {
      /// <summary>
      /// Base date of every case. The Cronogra rows dated 2026-03-03 and 2026-03-04 are Day+1 and
      /// Day+2.
      /// </summary>
      static readonly DateTime Day = new DateTime(2026, 3, 2);

      /* Horario 1: 8-17 (2 h of overtime allowed), 2: 13-21, 3: 8-12 / 13-17 (1 h of overtime). Employee 1 in group G1
         (default horario 1, holidays of calendar A), employee 2 in group G2 (default horario 3). */
      static readonly string[] Horarios = {
         "INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHsExtras, HMHsExtAnt, HMHsExtMin, HMIniHNoc, HMFinHNoc) VALUES (1, 'Comun', 8, 17, 2, 'S', 0.30, 18, 6)",
         "INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1) VALUES (2, 'Tarde', 13, 21)",
         "INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMHsExtras) VALUES (3, 'Partido', 8, 12, 13, 17, 1)",
         "INSERT INTO Funciona (FunId, FunApeNom, GHId) VALUES (1, 'Perez Juan', 'G1')",
         "INSERT INTO Funciona (FunId, FunApeNom, GHId) VALUES (2, 'Gomez Luis', 'G2')",
         "INSERT INTO GruposHo (GHId, GHCalFerId, GHHMId) VALUES ('G1', 'A', 1)",
         "INSERT INTO GruposHo (GHId, GHCalFerId, GHHMId) VALUES ('G2', 'A', 3)",
         "INSERT INTO CalFer1 (CalFerId, CalFerFch) VALUES ('A', '2026-12-25')" };

      /// <summary>
      /// The shared Horarios rows go first, so each test's own rows can refer to groups G1/G2 and
      /// horarios 1-3. The session's user is funId 1.
      /// </summary>
      static IGxContext Db( params string[] more )
      {
         string[] all = new string[Horarios.Length + more.Length];
         Horarios.CopyTo(all, 0);
         more.CopyTo(all, Horarios.Length);
         return TestDb.Create(1, all);
      }

      /// <summary>
      /// Wraps pleecronograma with a fixed 0 as its fourth argument. The cases below expect found
      /// to be "S" when a schedule applies and "N" when none does.
      /// </summary>
      static SdtSDTCronograma Schedule( IGxContext context, int funId, string ghId, DateTime day, short shift, out string found )
      {
         SdtSDTCronograma sdt;
         new pleecronograma(context).execute(funId, ghId, day, 0, shift, out sdt, out found);
         return sdt;
      }

      /// <summary>
      /// Reads the base name from the session's global structure and opens data/&lt;base&gt;.db,
      /// the file TestDb.Create wrote. This way the assertions see what the procedures stored. It
      /// returns the first column of the first row, and a COUNT(*) comes back as a long (1L).
      /// </summary>
      static object Scalar( IGxContext context, string sql )
      {
         SdtsdtGlobal g;
         new get_sdtglobal(context).execute(out g);
         using ( SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(GxContext.AppPath("data"), g.gxTpr_Base + ".db") + ";Version=3") )
         {
            db.Open();
            return new SqliteCommand(sql, db).ExecuteScalar();
         }
      }

      [Fact]
      public void EmployeeScheduleWinsOverTheGroupsWhichWinsOverTheDefaultHorario()
      {
         // Day has no Cronogra row, so G1's default horario 1 applies ("H"). Day+1 has only a
         // group row, which applies horario 2 ("T"). Day+2 has both a group row and an employee
         // row, and the employee row wins with its own 7-15 hours and cost center ("F").
         IGxContext context = Db(
            "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId) VALUES ('2026-03-03', 0, 1, 'G1', 2)",
            "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId) VALUES ('2026-03-04', 0, 1, 'G1', 2)",
            "INSERT INTO Cronogra (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1, CroCCId) VALUES ('2026-03-04', 1, 1, '', 1, 7, 15, 'CC9')");
         string found;
         SdtSDTCronograma s = Schedule(context, 1, "", Day, 1, out found);
         Assert.Equal(new object[] { "S", "H", (short)1, "Comun", 8m, 17m, "G1", 2m }, new object[] { found, s.gxTpr_Tipocronograma, s.gxTpr_Hmid, s.gxTpr_Hmdesc, s.gxTpr_Hmhing1, s.gxTpr_Hmhsal1, s.gxTpr_Ghid, s.gxTpr_Hmhsextrasautantes });
         s = Schedule(context, 1, "", Day.AddDays(1), 1, out found);
         Assert.Equal(new object[] { "S", "T", (short)2, 13m, 21m }, new object[] { found, s.gxTpr_Tipocronograma, s.gxTpr_Hmid, s.gxTpr_Hmhing1, s.gxTpr_Hmhsal1 });
         s = Schedule(context, 1, "", Day.AddDays(2), 1, out found);
         Assert.Equal(new object[] { "S", "F", (short)1, 7m, 15m, "CC9" }, new object[] { found, s.gxTpr_Tipocronograma, s.gxTpr_Hmid, s.gxTpr_Hmhing1, s.gxTpr_Hmhsal1, s.gxTpr_Croccid });
         // With funId 0 and group G1, the group's own schedule for Day+1 is read directly.
         s = Schedule(context, 0, "G1", Day.AddDays(1), 1, out found);
         Assert.Equal("T", s.gxTpr_Tipocronograma);
         // Dec 25 is in calendar A, which G1 uses, so no schedule is found. Shift 2 has no row and
         // no default, so it finds none either.
         Schedule(context, 1, "", new DateTime(2026, 12, 25), 1, out found);
         Assert.Equal("N", found);
         Schedule(context, 1, "", Day, 2, out found);
         Assert.Equal("N", found);
      }

      [Fact]
      public void ScheduleIsSavedUpdatedAndDeletedAndFreeShiftsFound()
      {
         IGxContext context = Db();
         // The mode and every value are variables because pgrabacronograma takes all its arguments
         // by ref. "G" saves and "B" deletes, as the assertions below show.
         string g = "G", b = "B", gh = "", cc = "CC1", existe;
         DateTime day = Day;
         int fun = 1;
         short shift = 1, hm = 1;
         decimal ext = 0, i1 = 7, s1 = 15, i2 = 0, s2 = 0;
         new pgrabacronograma(context).execute(ref g, ref day, ref fun, ref shift, ref gh, ref hm, ref ext, ref i1, ref s1, ref i2, ref s2, ref cc);
         new existecronograma(context).execute(Day, 1, 1, "", out existe);
         Assert.Equal("S", existe);
         string found;
         SdtSDTCronograma s = Schedule(context, 1, "", Day, 1, out found);
         Assert.Equal(new object[] { "F", 7m, 15m, "CC1" }, new object[] { s.gxTpr_Tipocronograma, s.gxTpr_Hmhing1, s.gxTpr_Hmhsal1, s.gxTpr_Croccid });
         // Saving the same day, employee and shift again with horario 2 changes the existing row
         // instead of adding one (COUNT stays 1).
         hm = 2; i1 = 13; s1 = 21;
         new pgrabacronograma(context).execute(ref g, ref day, ref fun, ref shift, ref gh, ref hm, ref ext, ref i1, ref s1, ref i2, ref s2, ref cc);
         Assert.Equal(0.0, Convert.ToDouble(Scalar(context, "SELECT CroHIng1 + CroHSal1 FROM Cronogra WHERE HMId = 2")));
         Assert.Equal(1L, Scalar(context, "SELECT COUNT(*) FROM Cronogra"));
         s = Schedule(context, 1, "", Day, 1, out found);
         Assert.Equal(new object[] { "F", (short)2, 13m, 21m }, new object[] { s.gxTpr_Tipocronograma, s.gxTpr_Hmid, s.gxTpr_Hmhing1, s.gxTpr_Hmhsal1 });
         new pgrabacronograma(context).execute(ref b, ref day, ref fun, ref shift, ref gh, ref hm, ref ext, ref i1, ref s1, ref i2, ref s2, ref cc);
         new existecronograma(context).execute(Day, 1, 1, "", out existe);
         Assert.Equal("N", existe);

         // After the delete, pobtienejornada is expected to give shift 2. It gives 3 once shift 2
         // is saved, and cancela turns to "S" once shift 3 is saved as well.
         short function = 1, i = 0;
         string cancela = "";
         new pobtienejornada(context).execute(ref day, ref fun, ref gh, ref function, ref i, ref cancela);
         Assert.Equal(new object[] { (short)2, "N" }, new object[] { i, cancela });
         shift = 2;
         new pgrabacronograma(context).execute(ref g, ref day, ref fun, ref shift, ref gh, ref hm, ref ext, ref i1, ref s1, ref i2, ref s2, ref cc);
         new pobtienejornada(context).execute(ref day, ref fun, ref gh, ref function, ref i, ref cancela);
         Assert.Equal(new object[] { (short)3, "N" }, new object[] { i, cancela });
         shift = 3;
         new pgrabacronograma(context).execute(ref g, ref day, ref fun, ref shift, ref gh, ref hm, ref ext, ref i1, ref s1, ref i2, ref s2, ref cc);
         new pobtienejornada(context).execute(ref day, ref fun, ref gh, ref function, ref i, ref cancela);
         Assert.Equal("S", cancela);
      }

      /// <summary>
      /// The marks are taken in time order (entry 1, exit 1, entry 2, exit 2) and handed to
      /// pcalcho1 as ent1, ent2, sal1, sal2, with the day fixed to Day and shift 1.
      /// </summary>
      static SdtsdtCalculoHoras Calc( IGxContext context, int funId, SdtSDTCronograma s, decimal ent1, decimal sal1, decimal ent2, decimal sal2 )
      {
         SdtsdtCalculoHoras r;
         new pcalcho1(context).execute(funId, Day, 1, ent1, ent2, sal1, sal2, s, out r);
         return r;
      }

      /* Normal, night, extra, night extra, missing hours (h.mm), late arrivals, late minutes (h.mm), late first entry. */
      static decimal[] Hours( SdtsdtCalculoHoras r )
      {
         return new decimal[] { r.gxTpr_Marhsnormales, r.gxTpr_Marhsnocturnas, r.gxTpr_Marhsextras, r.gxTpr_Marhsextnocturnas, r.gxTpr_Marhsfaltadas, r.gxTpr_Marcntlt, r.gxTpr_Marminlt, r.gxTpr_Mcntltarde };
      }

      /// <summary>
      /// The collection is read with 1-based indexes and joined with "|". An empty collection gives
      /// "", so two empty lists concatenated compare equal to "".
      /// </summary>
      static string Notes( GeneXus.Utils.GxSimpleCollection<string> list )
      {
         return string.Join("|", Enumerable.Range(1, list.Count).Select(list.GetString));
      }

      [Fact]
      public void WorkedHoursOfAOnePeriodSchedule()
      {
         IGxContext context = Db();
         string found;
         // Horario 1 is 8-17 with 2 h of overtime, overtime before the shift allowed, a 0.30
         // minimum and nights 18-6. The 8-17 marks give 9 normal hours and no notes.
         SdtSDTCronograma s = Schedule(context, 1, "", Day, 1, out found);
         SdtsdtCalculoHoras r = Calc(context, 1, s, 8, 17, 0, 0);
         Assert.Equal(new decimal[] { 9, 0, 0, 0, 0, 0, 0, 0 }, Hours(r));
         Assert.Equal("", Notes(r.gxTpr_Avisos) + Notes(r.gxTpr_Errores));
         // Entering at 8.30 leaves 8.30 normal and 0.30 missing (h.mm). It also counts one late
         // arrival of 0.30 and flags the first entry as late.
         r = Calc(context, 1, s, 8.30m, 17, 0, 0);
         Assert.Equal(new decimal[] { 8.30m, 0, 0, 0, 0.30m, 1, 0.30m, 1 }, Hours(r));
         Assert.Equal("AVISO: No cumplió el horario", Notes(r.gxTpr_Avisos));
         // Entering at 7 adds 1 h of overtime, because HMHsExtAnt is 'S'. The warning says the
         // entry was at least 30 minutes early.
         r = Calc(context, 1, s, 7, 17, 0, 0);
         Assert.Equal(new decimal[] { 9, 0, 1, 0, 0, 0, 0, 0 }, Hours(r));
         Assert.Equal("AVISO: Entró al menos 30 minutos antes de la hora de entrada", Notes(r.gxTpr_Avisos));
         // Leaving at 20 gives 3 h past 17, but only the 2 allowed are paid. Of those, 17-18
         // counts as day overtime and 18-19 as night overtime, and the warning notes the unpaid
         // surplus.
         r = Calc(context, 1, s, 8, 20, 0, 0);
         Assert.Equal(new decimal[] { 9, 0, 1, 1, 0, 0, 0, 0 }, Hours(r));
         Assert.Equal("AVISO: Marcó más horas que las que se le liquidarán", Notes(r.gxTpr_Avisos));
         /* with a 1 h unpaid break, an hour late is an hour missing */
         s.gxTpr_Hmdnduracion = 1;
         r = Calc(context, 1, s, 9, 17, 0, 0);
         Assert.Equal(new decimal[] { 7, 0, 0, 0, 1, 1, 1, 1 }, Hours(r));
         s.gxTpr_Hmdnduracion = 0;
         /* split marks: of the 2 h of overtime after 17, 18-19 falls in the night (18-6) and is taken off once */
         r = Calc(context, 1, s, 8, 12, 12, 20);
         Assert.Equal(new decimal[] { 9, 0, 1, 1, 0, 0, 0, 0 }, Hours(r));
         // With no marks at all, the day counts as missed and all 9 h as missing.
         r = Calc(context, 1, s, 0, 0, 0, 0);
         Assert.Equal(new object[] { (short)1, (short)0, 9m }, new object[] { r.gxTpr_Mardiafaltado, r.gxTpr_Marjornaltra, r.gxTpr_Marhsfaltadas });
         r = Calc(context, 1, s, 8, 0, 0, 0);
         Assert.Contains("Tiene entrada pero no tiene salida", Notes(r.gxTpr_Errores));
         // The schedule passed in keeps its 8 entry, so the calculations leave their input
         // unchanged.
         Assert.Equal(8m, s.gxTpr_Hmhing1);
      }

      [Fact]
      public void WorkedHoursOfATwoPeriodSchedule()
      {
         IGxContext context = Db();
         string found;
         // Employee 2 gets G2's default horario 3: 8-12 and 13-17, with 1 h of overtime.
         SdtSDTCronograma s = Schedule(context, 2, "", Day, 1, out found);
         SdtsdtCalculoHoras r = Calc(context, 2, s, 8, 12, 13, 17);
         Assert.Equal(new decimal[] { 8, 0, 0, 0, 0, 0, 0, 0 }, Hours(r));
         Assert.Equal("", Notes(r.gxTpr_Avisos) + Notes(r.gxTpr_Errores));
         // Entering 15 minutes late in both periods gives two late arrivals that add up to 0.30
         // (h.mm) late and missing, out of 7.30 normal.
         r = Calc(context, 2, s, 8.15m, 12, 13.15m, 17);
         Assert.Equal(new decimal[] { 7.30m, 0, 0, 0, 0.30m, 2, 0.30m, 1 }, Hours(r));
         Assert.Equal("AVISO: No cumplió el horario", Notes(r.gxTpr_Avisos));
         /* an hour of allowed overtime before the shift does not turn into missing hours */
         s.gxTpr_Hmhsextantes = "S"; s.gxTpr_Hmhsextcumplio = 1;
         // A single 7-15 pair is expected to give 7 normal hours, 1 extra and 1 missing.
         r = Calc(context, 2, s, 7, 15, 0, 0);
         Assert.Equal(new decimal[] { 7, 0, 1, 0, 1, 0, 0, 0 }, Hours(r));
         s.gxTpr_Hmhsextantes = ""; s.gxTpr_Hmhsextcumplio = 0;
         /* leaving at 15, between the two periods' ends: 2 h and one early exit */
         r = Calc(context, 2, s, 8, 15, 0, 0);
         Assert.Equal(new object[] { 2m, (short)1 }, new object[] { r.gxTpr_Mhretanterior, r.gxTpr_Mcntranterior });
         /* 2 h of overtime, 18-19 in the night (18-6): 1 h of day and 1 h of night overtime */
         s.gxTpr_Hmhsextrasaut = 2; s.gxTpr_Hminihnoc = 18; s.gxTpr_Hmfinhnoc = 6;
         r = Calc(context, 2, s, 8, 19, 0, 0);
         Assert.Equal(new decimal[] { 8, 0, 1, 1, 0, 0, 0, 0 }, Hours(r));
         s.gxTpr_Hmhsextrasaut = 1; s.gxTpr_Hminihnoc = 0; s.gxTpr_Hmfinhnoc = 0;
         // Leaving at 18.30 with a 1 h overtime cap gives 1 extra hour. Unlike the 8-20 case
         // above, the half hour past the cap raises no warning here.
         r = Calc(context, 2, s, 8, 12, 13, 18.30m);
         Assert.Equal(new decimal[] { 8, 0, 1, 0, 0, 0, 0, 0 }, Hours(r));
         Assert.Equal("", Notes(r.gxTpr_Avisos));
      }

      [Fact]
      public void MarksAreUpdatedWithModifiedFlagsOrInsertedAndSplitsFlagged()
      {
         IGxContext context = Db();
         short split, splitSchedule;
         // On an empty Marcas table, both split flags are 0.
         new pprefpartidos(context).execute(0, 0, Day, Day, out split, out splitSchedule);
         Assert.Equal(new short[] { 0, 0 }, new[] { split, splitSchedule });
         DateTime day = Day;
         short shift = 1, hm = 0;
         int fun = 2;
         decimal i1 = 8, s1 = 12, i2 = 0, s2 = 0;
         string obs = "nueva";
         // A first save inserts the row with every modified flag at 0 and the observation stored.
         new pgrabamarcas(context).execute(ref day, ref shift, ref fun, ref hm, ref i1, ref s1, ref i2, ref s2, ref obs);
         Assert.Equal("8|12|0|0|nueva", Scalar(context, "SELECT MarHIng1 || '|' || MarHSal1 || '|' || MarHIng1Mo || '|' || MarHSal1Mo || '|' || MarObs2 FROM Marcas"));
         s1 = 12.30m; i2 = 13.30m; s2 = 17; obs = "corregida";
         // A second save for the same day, shift and employee updates the one row. The changed
         // first exit and the new second period get modified flag 1, the unchanged first entry
         // keeps 0, and the observation is replaced.
         new pgrabamarcas(context).execute(ref day, ref shift, ref fun, ref hm, ref i1, ref s1, ref i2, ref s2, ref obs);
         Assert.Equal("0|1|1|1|corregida|1", Scalar(context, "SELECT MarHIng1Mo || '|' || MarHSal1Mo || '|' || MarHIng2Mo || '|' || MarHSal2Mo || '|' || MarObs2 || '|' || COUNT(*) FROM Marcas"));
         // Now that the marks have a second period, both split flags are 1.
         new pprefpartidos(context).execute(0, 0, Day, Day, out split, out splitSchedule);
         Assert.Equal(new short[] { 1, 1 }, new[] { split, splitSchedule });
      }

      [Fact]
      public void SupervisorSeesTheEmployeesAndValuesHeSupervises()
      {
         // The parameter row holds 2, the attribute id that every FunAtrVa, FunAtrCo and Supervi1
         // row uses. The session user is funId 1.
         IGxContext context = TestDb.Create(1,
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 2)",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (1, 'Jefe Ana')",
            "INSERT INTO Funciona (FunId, FunApeNom, FunOrdPMov) VALUES (2, 'Perez Juan', 1)",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (3, 'Gomez Luis')",
            "INSERT INTO Funciona (FunId, FunApeNom) VALUES (4, 'Otro Pedro')",
            "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (2, 0, 2, 'MAN')",
            "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (3, 0, 2, 'MAN')",
            "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (4, 0, 2, 'TAR')",
            "INSERT INTO FunAtrCo (FunAId, AtrCCod, AtrCDes) VALUES (2, 'MAN', 'Manana')",
            "INSERT INTO FunAtrCo (FunAId, AtrCCod, AtrCDes) VALUES (2, 'TAR', 'Tarde')",
            "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 2, 'MAN')",
            "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 2, 'TAR')",
            "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (5, 2, 'MAN')",
            "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (5, 2, 'TAR')",
            "INSERT INTO Supervis (FunId, SaGHId) VALUES (1, 'G1')");
         string es;
         GeneXus.Utils.GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> funcs;
         new funidessupervisor(context).execute(1, "MA", out es, out funcs);
         Assert.Equal("S", es);
         /* the supervisor once, though he supervises two values */
         Assert.Equal(new[] { "1 Jefe Ana  0", "2 Perez Juan MAN 1", "3 Gomez Luis MAN 0", "4 Otro Pedro TAR 0" }, Enumerable.Range(1, funcs.Count).Select(n => funcs.Item(n)).Select(f => f.gxTpr_Funid + " " + f.gxTpr_Funapenom + " " + f.gxTpr_Funavalor + " " + f.gxTpr_Funordpmov));
         // Employee 2 has no Supervi1 rows, so it is not a supervisor and its list is empty.
         new funidessupervisor(context).execute(2, "MA", out es, out funcs);
         Assert.Equal(new object[] { "N", 0 }, new object[] { es, funcs.Count });

         string supervisa;
         // MAN is a supervised value, NOC appears in no row, and G1 matches funId 1's Supervis
         // row.
         new supervisaturno(context).execute("MAN", 2, 2, out supervisa);
         Assert.Equal("S", supervisa);
         new supervisaturno(context).execute("NOC", 2, 2, out supervisa);
         Assert.Equal("N", supervisa);
         new supervisaturno(context).execute("G1", 1, 0, out supervisa);
         Assert.Equal("S", supervisa);

         GeneXus.Utils.GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> turnos;
         // Supervisor 5 has no Funciona row. Its two values still come back, described by
         // FunAtrCo, in code order.
         new cargaturnossupervisadosdp(context).execute(5, 2, out turnos);
         Assert.Equal(new[] { "MAN Manana", "TAR Tarde" }, new[] { 1, 2 }.Select(n => turnos.Item(n).gxTpr_Saghid + " " + turnos.Item(n).gxTpr_Saghdesc));
      }

      [Fact]
      public void PmovmarListsTheHorariosConceptsByOrdinal()
      {
         // Horarios 1 and 2 use concepts 4, 5, 6 and 7. Concept 9 is in no horario and is not
         // listed.
         IGxContext context = TestDb.Create(1,
            "INSERT INTO Concept (ConId, ConOrdinal) VALUES (4, 2)", "INSERT INTO Concept (ConId, ConOrdinal) VALUES (5, 1)",
            "INSERT INTO Concept (ConId, ConOrdinal) VALUES (6, 2)", "INSERT INTO Concept (ConId, ConOrdinal) VALUES (7, 3)",
            "INSERT INTO Concept (ConId, ConOrdinal) VALUES (9, 0)",
            "INSERT INTO HorMarca (HMId, HMConHNor, HMConHExtr, HMConHNoc) VALUES (1, 4, 7, 5)",
            "INSERT INTO HorMarca (HMId, HMConHNor, HMConJorna) VALUES (2, 4, 6)");
         short[] vec = new short[10];
         int x = 0;
         // The concepts come back ordered by ConOrdinal, 5 (1) then 4 and 6 (both 2) then 7 (3),
         // with 4 before 6 at equal ordinal. The next slot stays 0, and x ends at 5.
         new pmovmar1(context).execute(1, ref vec, ref x);
         Assert.Equal(5, x);
         Assert.Equal(new short[] { 5, 4, 6, 7, 0 }, vec.Take(5));
      }
   }
}

/*
 * Collects the distinct concept ids found in eleven columns of every HorMarca row, pairs each with
 * its Concept ConOrdinal (9999 when no Concept row matches) and sorts the pairs in memory. With
 * function code 1 the sorted ids are copied to the caller's array. With code 2 every Concept row
 * gets its ConOrdinal set to the id's 1-based position in that list, or 9999 if the id is absent.
 * The steps share state through fields: S111 fills AV16VecAuxiliar and its count AV12i, and S123
 * and S133 report through AV11Existe, AV14x and AV17ConOrdinal. initialize must run before
 * executePrivate because it creates the buffers that pmovmar1__default's four cursors fill.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmovmar1 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
		/// this context's connections when the work ends.
		/// </summary>
		public pmovmar1( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pmovmar1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously, and aP2_x receives the final AV14x; for example, function 1 with 5
		/// distinct ids writes elements 0 to 4 and returns 6. For function 1 the caller's array
		/// must hold at least as many elements as there are distinct ids.
		/// </summary>
		public void execute( short aP0_Funcion ,
                           ref short[] aP1_VecConHorMarcas ,
                           ref int aP2_x )
		{
			this.AV8Funcion = aP0_Funcion;
			this.AV9VecConHorMarcas = aP1_VecConHorMarcas;
			this.AV14x = aP2_x;
			initialize();
			executePrivate();
			aP1_VecConHorMarcas=this.AV9VecConHorMarcas;
			aP2_x=this.AV14x;
		}

		/// <summary>
		/// Same as execute, but it passes the private aP2_x field as the ref argument and returns
		/// the final AV14x instead.
		/// </summary>
		public int executeUdp( short aP0_Funcion ,
                             ref short[] aP1_VecConHorMarcas )
		{
			execute(aP0_Funcion, ref aP1_VecConHorMarcas, ref aP2_x);
			return AV14x ;
		}

		/// <summary>
		/// Runs the work on a separate instance with its own context, which first takes the
		/// submitting context's settings. The array and AV14x are read back right after queuing,
		/// without waiting for the work item.
		/// </summary>
		public void executeSubmit( short aP0_Funcion ,
                                 ref short[] aP1_VecConHorMarcas ,
                                 ref int aP2_x )
		{
			pmovmar1 objpmovmar1;
			objpmovmar1 = new pmovmar1();
			objpmovmar1.AV8Funcion = aP0_Funcion;
			objpmovmar1.AV9VecConHorMarcas = aP1_VecConHorMarcas;
			objpmovmar1.AV14x = aP2_x;
			objpmovmar1.context.SetSubmitInitialConfig(context);
			objpmovmar1.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmovmar1);
			aP1_VecConHorMarcas=objpmovmar1.AV9VecConHorMarcas;
			aP2_x=objpmovmar1.AV14x;
		}

		/// <summary>
		/// Thread-pool entry point: it runs the queued instance and, if that throws, logs the
		/// exception under "PlanCapacitacion" before rethrowing it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmovmar1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// S111 must run first for either function, since both read the sorted list and the
			// count it builds.
			S111 ();
			if (returnInSub)
			{
				this.cleanup();
				return;
			}
			if ( AV8Funcion == 1 )
			{
				AV14x = 1;
				// Copies ids in sorted order. For example, with AV12i = 2 and the list holding ids
				// 7 then 3, elements 0 and 1 become 7 and 3, and AV14x ends at 3.
				while ( AV14x <= AV12i )
				{
					AV10ConId = AV16VecAuxiliar[AV14x-1][0];
					AV9VecConHorMarcas[AV14x-1] = AV10ConId;
					AV14x = (int)(AV14x+1);
				}
			}
			else if ( AV8Funcion == 2 )
			{
				/* Using cursor P00362 */
				pr_default.execute(0);
				// Cursor 0 reads every Concept row under UPDLOCK so each row can be rewritten
				// through cursor 1, looping until the cursor reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28ConId = P00362_A28ConId[0];
					A290ConOrdinal = P00362_A290ConOrdinal[0];
					n290ConOrdinal = P00362_n290ConOrdinal[0];
					AV10ConId = A28ConId;
					// On a match, S123 leaves AV14x at the matching slot, and that slot number
					// becomes the new ordinal.
					S123 ();
					if (returnInSub)
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
					if ( StringUtil.StrCmp(AV11Existe, "S") == 0 )
					{
						// Example: if the id sits in the third slot of the sorted list, ConOrdinal
						// becomes 3.
						A290ConOrdinal = (short)(AV14x);
						n290ConOrdinal = false;
					}
					else
					{
						// Concepts used by no HorMarca column get 9999, the same value S133 gives
						// ids that have no Concept row.
						A290ConOrdinal = 9999;
						n290ConOrdinal = false;
					}
					// The null flag comes first to match P00363's nullable @ConOrdinal parameter.
					// Both branches set the flag to false, so a value is written.
					pr_default.execute(1, new Object[] {n290ConOrdinal, A290ConOrdinal, A28ConId});
					pr_default.close(1);
					// Marks the Concept table as updated in the default data store's smart cache
					// after each row is rewritten.
					dsDefault.SmartCacheProvider.SetUpdated("Concept") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			this.cleanup();
		}

		/// <summary>
		/// Rebuilds AV16VecAuxiliar in three steps: it clears all 9999 slots, appends each new
		/// concept id with its ordinal, then bubble-sorts the first AV12i entries.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GX_I = 1;
			// Zeroing matters because S123 scans all 9999 slots, not only the first AV12i. A
			// lookup of id 0 therefore matches an unused slot and is reported as existing.
			while ( GX_I <= 9999 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV16VecAuxiliar[GX_I-1][GX_J-1] = 0;
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV12i = 0;
			/* Using cursor P00364 */
			pr_default.execute(2);
			// Each HorMarca row is handled in HMId order, and its eleven concept columns go one
			// after another through the same check-and-append step.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A656HMConCLT = P00364_A656HMConCLT[0];
				n656HMConCLT = P00364_n656HMConCLT[0];
				A652HMConDiaFa = P00364_A652HMConDiaFa[0];
				n652HMConDiaFa = P00364_n652HMConDiaFa[0];
				A648HMConHENoc = P00364_A648HMConHENoc[0];
				n648HMConHENoc = P00364_n648HMConHENoc[0];
				A644HMConHExtr = P00364_A644HMConHExtr[0];
				n644HMConHExtr = P00364_n644HMConHExtr[0];
				A646HMConHNoc = P00364_A646HMConHNoc[0];
				n646HMConHNoc = P00364_n646HMConHNoc[0];
				A642HMConHNor = P00364_A642HMConHNor[0];
				n642HMConHNor = P00364_n642HMConHNor[0];
				A654HMConHsFal = P00364_A654HMConHsFal[0];
				n654HMConHsFal = P00364_n654HMConHsFal[0];
				A650HMConJorna = P00364_A650HMConJorna[0];
				n650HMConJorna = P00364_n650HMConJorna[0];
				A658HMConMLT = P00364_A658HMConMLT[0];
				n658HMConMLT = P00364_n658HMConMLT[0];
				A1319HMConDPT = P00364_A1319HMConDPT[0];
				n1319HMConDPT = P00364_n1319HMConDPT[0];
				A1320HMConHDE = P00364_A1320HMConHDE[0];
				n1320HMConHDE = P00364_n1320HMConHDE[0];
				A385HMId = P00364_A385HMId[0];
				// An id not yet in the list is appended with the ordinal S133 finds. For example,
				// a row with HMConCLT 12 and HMConDiaFa 12 adds id 12 only once, because the
				// second check finds it.
				AV10ConId = A656HMConCLT;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					// The pair goes into slot AV12i-1 after the increment, so entries stay packed
					// from slot 0 with no gaps; the sort and function 1 rely on this.
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A652HMConDiaFa;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A648HMConHENoc;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A644HMConHExtr;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A646HMConHNoc;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A642HMConHNor;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A654HMConHsFal;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A650HMConJorna;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A658HMConMLT;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A1319HMConDPT;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				AV10ConId = A1320HMConHDE;
				S123 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(AV11Existe, "N") == 0 )
				{
					S133 ();
					if (returnInSub)
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					AV12i = (short)(AV12i+1);
					AV16VecAuxiliar[AV12i-1][0] = AV10ConId;
					AV16VecAuxiliar[AV12i-1][1] = AV17ConOrdinal;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			/* Order Array VecAuxiliar by Ascending Order */
			AV13Ordenado = 0;
			// Passes repeat until one full pass makes no swap, which leaves AV13Ordenado at 1.
			while ( AV13Ordenado == 0 )
			{
				AV13Ordenado = 1;
				AV14x = 1;
				while ( AV14x <= AV12i-1 )
				{
					// Each entry's key is built by formatting its ordinal and its id as 10-wide
					// strings, passing each through plarfijn with 4, and joining the ordinal part
					// before the id part. The keys are then compared as strings.
					AV20strVecAuxiliar1 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x-1][1]), 10, 0);
					AV21strVecAuxiliar2 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x-1][0]), 10, 0);
					// GXt_char1/GXt_char3 and GXt_int2/GXt_int4 are scratch ref arguments reused
					// for both keys. Each key is joined from the outputs of its own two calls.
					GXt_char1 = AV18Clave1;
					GXt_int2 = 4;
					new plarfijn(context ).execute( ref  AV20strVecAuxiliar1, ref  GXt_int2, ref  GXt_char1) ;
					GXt_char3 = AV18Clave1;
					GXt_int4 = 4;
					new plarfijn(context ).execute( ref  AV21strVecAuxiliar2, ref  GXt_int4, ref  GXt_char3) ;
					AV18Clave1 = GXt_char1+GXt_char3;
					AV20strVecAuxiliar1 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x+1-1][1]), 10, 0);
					AV21strVecAuxiliar2 = StringUtil.Str( (decimal)(AV16VecAuxiliar[AV14x+1-1][0]), 10, 0);
					GXt_char3 = AV19Clave2;
					GXt_int4 = 4;
					new plarfijn(context ).execute( ref  AV20strVecAuxiliar1, ref  GXt_int4, ref  GXt_char3) ;
					GXt_char1 = AV19Clave2;
					GXt_int2 = 4;
					new plarfijn(context ).execute( ref  AV21strVecAuxiliar2, ref  GXt_int2, ref  GXt_char1) ;
					AV19Clave2 = GXt_char3+GXt_char1;
					// Swaps neighbours when the left key is greater, using AV10ConId and
					// AV17ConOrdinal as temporaries. Both are assigned again before they are next
					// read.
					if ( StringUtil.StrCmp(AV18Clave1, AV19Clave2) > 0 )
					{
						AV10ConId = AV16VecAuxiliar[AV14x+1-1][0];
						AV17ConOrdinal = AV16VecAuxiliar[AV14x+1-1][1];
						AV16VecAuxiliar[AV14x+1-1][0] = AV16VecAuxiliar[AV14x-1][0];
						AV16VecAuxiliar[AV14x+1-1][1] = AV16VecAuxiliar[AV14x-1][1];
						AV16VecAuxiliar[AV14x-1][0] = AV10ConId;
						AV16VecAuxiliar[AV14x-1][1] = AV17ConOrdinal;
						AV13Ordenado = 0;
					}
					AV14x = (int)(AV14x+1);
				}
			}
		}

		/// <summary>
		/// Sets AV11Existe to "S" if AV10ConId is in any of the 9999 slots, and to "N" otherwise.
		/// On a match it returns at once with AV14x at the 1-based slot; with no match AV14x ends
		/// at 10000, so callers must not keep a loop index in AV14x across this call.
		/// </summary>
		protected void S123( )
		{
			returnInSub = false;
			AV11Existe = "N";
			AV14x = 1;
			while ( AV14x <= 9999 )
			{
				AV22AuxConId = AV16VecAuxiliar[AV14x-1][0];
				if ( AV22AuxConId == AV10ConId )
				{
					AV11Existe = "S";
					if (true) return;
				}
				AV14x = (int)(AV14x+1);
			}
		}

		/// <summary>
		/// Looks up AV10ConId in Concept and stores that row's ConOrdinal in AV17ConOrdinal,
		/// keeping 9999 when no row matches.
		/// </summary>
		protected void S133( )
		{
			returnInSub = false;
			AV17ConOrdinal = 9999;
			/* Using cursor P00365 */
			pr_default.execute(3, new Object[] {AV10ConId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A28ConId = P00365_A28ConId[0];
				A290ConOrdinal = P00365_A290ConOrdinal[0];
				n290ConOrdinal = P00365_n290ConOrdinal[0];
				AV17ConOrdinal = A290ConOrdinal;
				// Only the first matching row is needed, so the loop stops after one fetch.
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Commits this procedure's data store work, closes connections only when this instance
		/// created its own context, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pmovmar1", pr_default);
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

		/// <summary>
		/// Allocates the 9999-by-2 jagged list and the one-element arrays the cursors write into.
		/// The object arrays given to DataStoreProvider are ordered by cursor index, and the order
		/// within each must match the buf positions used in pmovmar1__default.getResults.
		/// </summary>
		public override void initialize( )
		{
			AV16VecAuxiliar = new short[9999][] ;
			GX_I = 0;
			while ( GX_I < 9999 )
			{
				AV16VecAuxiliar[GX_I] = new short[2] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			scmdbuf = "";
			P00362_A28ConId = new short[1] ;
			P00362_A290ConOrdinal = new short[1] ;
			P00362_n290ConOrdinal = new bool[] {false} ;
			AV11Existe = "";
			P00364_A656HMConCLT = new short[1] ;
			P00364_n656HMConCLT = new bool[] {false} ;
			P00364_A652HMConDiaFa = new short[1] ;
			P00364_n652HMConDiaFa = new bool[] {false} ;
			P00364_A648HMConHENoc = new short[1] ;
			P00364_n648HMConHENoc = new bool[] {false} ;
			P00364_A644HMConHExtr = new short[1] ;
			P00364_n644HMConHExtr = new bool[] {false} ;
			P00364_A646HMConHNoc = new short[1] ;
			P00364_n646HMConHNoc = new bool[] {false} ;
			P00364_A642HMConHNor = new short[1] ;
			P00364_n642HMConHNor = new bool[] {false} ;
			P00364_A654HMConHsFal = new short[1] ;
			P00364_n654HMConHsFal = new bool[] {false} ;
			P00364_A650HMConJorna = new short[1] ;
			P00364_n650HMConJorna = new bool[] {false} ;
			P00364_A658HMConMLT = new short[1] ;
			P00364_n658HMConMLT = new bool[] {false} ;
			P00364_A1319HMConDPT = new short[1] ;
			P00364_n1319HMConDPT = new bool[] {false} ;
			P00364_A1320HMConHDE = new short[1] ;
			P00364_n1320HMConHDE = new bool[] {false} ;
			P00364_A385HMId = new short[1] ;
			AV20strVecAuxiliar1 = "";
			AV21strVecAuxiliar2 = "";
			AV18Clave1 = "";
			AV19Clave2 = "";
			GXt_char3 = "";
			GXt_char1 = "";
			P00365_A28ConId = new short[1] ;
			P00365_A290ConOrdinal = new short[1] ;
			P00365_n290ConOrdinal = new bool[] {false} ;
			// The empty entry at index 1 belongs to the update cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new pmovmar1__default(),
				new Object[][] {
					new Object[] {
					P00362_A28ConId, P00362_A290ConOrdinal, P00362_n290ConOrdinal
					}
					, new Object[] {
					}
					, new Object[] {
					P00364_A656HMConCLT, P00364_n656HMConCLT, P00364_A652HMConDiaFa, P00364_n652HMConDiaFa, P00364_A648HMConHENoc, P00364_n648HMConHENoc, P00364_A644HMConHExtr, P00364_n644HMConHExtr, P00364_A646HMConHNoc, P00364_n646HMConHNoc,
					P00364_A642HMConHNor, P00364_n642HMConHNor, P00364_A654HMConHsFal, P00364_n654HMConHsFal, P00364_A650HMConJorna, P00364_n650HMConJorna, P00364_A658HMConMLT, P00364_n658HMConMLT, P00364_A1319HMConDPT, P00364_n1319HMConDPT,
					P00364_A1320HMConHDE, P00364_n1320HMConHDE, P00364_A385HMId
					}
					, new Object[] {
					P00365_A28ConId, P00365_A290ConOrdinal, P00365_n290ConOrdinal
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8Funcion ;
		/// <summary>
		/// Holds (concept id, ordinal) pairs; only the first AV12i rows are filled, and the rest
		/// stay 0.
		/// </summary>
		private short[][] AV16VecAuxiliar ;
		/// <summary>
		/// Number of filled rows in AV16VecAuxiliar.
		/// </summary>
		private short AV12i ;
		private short AV10ConId ;
		private short[] AV9VecConHorMarcas ;
		private short A28ConId ;
		private short A290ConOrdinal ;
		private short A656HMConCLT ;
		private short A652HMConDiaFa ;
		private short A648HMConHENoc ;
		private short A644HMConHExtr ;
		private short A646HMConHNoc ;
		private short A642HMConHNor ;
		private short A654HMConHsFal ;
		private short A650HMConJorna ;
		private short A658HMConMLT ;
		private short A1319HMConDPT ;
		private short A1320HMConHDE ;
		private short A385HMId ;
		private short AV17ConOrdinal ;
		private short AV13Ordenado ;
		private short GXt_int4 ;
		private short GXt_int2 ;
		private short AV22AuxConId ;
		/// <summary>
		/// Shared index: the loop counter in function 1 and in the sort, the slot found by S123,
		/// and the value returned to callers.
		/// </summary>
		private int AV14x ;
		private int GX_I ;
		private int GX_J ;
		private string scmdbuf ;
		/// <summary>
		/// Holds "S" or "N" as the result of S123.
		/// </summary>
		private string AV11Existe ;
		private string AV20strVecAuxiliar1 ;
		private string AV21strVecAuxiliar2 ;
		private string AV18Clave1 ;
		private string AV19Clave2 ;
		private string GXt_char3 ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool n290ConOrdinal ;
		private bool n656HMConCLT ;
		private bool n652HMConDiaFa ;
		private bool n648HMConHENoc ;
		private bool n644HMConHExtr ;
		private bool n646HMConHNoc ;
		private bool n642HMConHNor ;
		private bool n654HMConHsFal ;
		private bool n650HMConJorna ;
		private bool n658HMConMLT ;
		private bool n1319HMConDPT ;
		private bool n1320HMConHDE ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00362_A28ConId ;
		private short[] P00362_A290ConOrdinal ;
		private bool[] P00362_n290ConOrdinal ;
		private short[] P00364_A656HMConCLT ;
		private bool[] P00364_n656HMConCLT ;
		private short[] P00364_A652HMConDiaFa ;
		private bool[] P00364_n652HMConDiaFa ;
		private short[] P00364_A648HMConHENoc ;
		private bool[] P00364_n648HMConHENoc ;
		private short[] P00364_A644HMConHExtr ;
		private bool[] P00364_n644HMConHExtr ;
		private short[] P00364_A646HMConHNoc ;
		private bool[] P00364_n646HMConHNoc ;
		private short[] P00364_A642HMConHNor ;
		private bool[] P00364_n642HMConHNor ;
		private short[] P00364_A654HMConHsFal ;
		private bool[] P00364_n654HMConHsFal ;
		private short[] P00364_A650HMConJorna ;
		private bool[] P00364_n650HMConJorna ;
		private short[] P00364_A658HMConMLT ;
		private bool[] P00364_n658HMConMLT ;
		private short[] P00364_A1319HMConDPT ;
		private bool[] P00364_n1319HMConDPT ;
		private short[] P00364_A1320HMConHDE ;
		private bool[] P00364_n1320HMConHDE ;
		private short[] P00364_A385HMId ;
		private short[] P00365_A28ConId ;
		private short[] P00365_A290ConOrdinal ;
		private bool[] P00365_n290ConOrdinal ;
		private short[] aP1_VecConHorMarcas ;
		private int aP2_x ;
	}


	/// <summary>
	/// Declares the procedure's four cursors; their array positions are the indexes pmovmar1 passes
	/// to pr_default.
	/// </summary>
	public class pmovmar1__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00362;
				prmP00362 = new Object[] {
				};
				Object[] prmP00363;
				prmP00363 = new Object[] {
				new ParDef("@ConOrdinal",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@ConId",GXType.Int16,4,0)
				};
				Object[] prmP00364;
				prmP00364 = new Object[] {
				};
				Object[] prmP00365;
				prmP00365 = new Object[] {
				new ParDef("@AV10ConId",GXType.Int16,4,0)
				};
				// Index 0 reads every Concept row under UPDLOCK for the rewrite, 1 updates one
				// ConOrdinal, 2 reads all HorMarca rows, and 3 reads one Concept row by id.
				def= new CursorDef[] {
					new CursorDef("P00362", "SELECT [ConId], [ConOrdinal] FROM [Concept] WITH (UPDLOCK) ORDER BY [ConId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00362,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00363", "UPDATE [Concept] SET [ConOrdinal]=@ConOrdinal  WHERE [ConId] = @ConId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00363)
					,new CursorDef("P00364", "SELECT [HMConCLT], [HMConDiaFa], [HMConHENoc], [HMConHExtr], [HMConHNoc], [HMConHNor], [HMConHsFal], [HMConJorna], [HMConMLT], [HMConDPT], [HMConHDE], [HMId] FROM [HorMarca] WITH (NOLOCK) ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00364,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00365", "SELECT [ConId], [ConOrdinal] FROM [Concept] WITH (NOLOCK) WHERE [ConId] = @AV10ConId ORDER BY [ConId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00365,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize, with each nullable
		/// column followed by its wasNull flag. Cursor 1 has no case because it returns no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Columns 1 to 11 become value and null-flag pairs in buf[0] to buf[21], and HMId
				// in column 12 has no flag.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((short[]) buf[10])[0] = rslt.getShort(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((short[]) buf[12])[0] = rslt.getShort(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((short[]) buf[14])[0] = rslt.getShort(8);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((short[]) buf[16])[0] = rslt.getShort(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((short[]) buf[18])[0] = rslt.getShort(10);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((short[]) buf[20])[0] = rslt.getShort(11);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((short[]) buf[22])[0] = rslt.getShort(12);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}

/*
 * Loads, lists and maintains one company's (KAISYA) supplier rows in the Oracle table SIIRE, with
 * related lookups on TENPO and SITZT. Query methods build SQL text by concatenation and run it on
 * the shared command mcmdMate over mcnnMate. Their results go to a caller's DataTable, to the
 * record array mudtSIIRE, or to the shared reader drdMate, which fncSQL_Read_EXEC leaves open for
 * the caller to read and close. Writes from fnc仕入先_新規, 変更 and 削除 go through fncSQL_Write_Exec,
 * which opens a transaction, runs the SIIRE statement, repeats the change in SSIIRE on the same
 * transaction, and commits only when both succeed. Callers must open mcnnMate and set mintKAISYA
 * or mudtSIIRE[0] first, and because the command and reader are shared fields, calls must run one
 * at a time. Failures are logged through mobjcommDB.psbログ出力ERR with the failing SQL and reported
 * as false.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Oracle.DataAccess.Client;
using Microsoft.VisualBasic.CompilerServices;

namespace clsSIIRE
{

	/// <summary>
	/// Nothing in this class opens, closes or disposes mcnnMate or mcmdMate. The instance only uses
	/// the connection the caller has prepared and keeps key fields, buffers and the reader between
	/// calls.
	/// </summary>
	public class mclsSIIRE
	{

		/// <summary>
		/// Company key that most queries put in WHERE KAISYA. fnc仕入先_get and all write methods key
		/// on mudtSIIRE[0].mintKAISYA instead, so both must name the same company when these calls
		/// are mixed.
		/// </summary>
		public int mintKAISYA;
		/// <summary>
		/// Supplier code read by fncSIIRE_Check, fncSIIRE帳合_Check and FncSIIRE帳合_Get. fnc仕入先_get
		/// and Fnc締日のチェック use mudtSIIRE[0].mintCD instead and ignore this field.
		/// </summary>
		public int mintCD;
		/// <summary>
		/// Output of the two check methods. It is reset to empty before each lookup and set only
		/// when a row is found; a null NM arrives as a single space.
		/// </summary>
		public string mstrSIIRE_Name;
		/// <summary>
		/// Output of FncSIIRE帳合_Get. It is reset to 0 before the query, so 0 means no row, a failed
		/// query, or a null or zero CYOUAI.
		/// </summary>
		public int mintCYOUAI;

		/// <summary>
		/// Used only in the success log lines written by fncSQL_Write_Exec.
		/// </summary>
		public long mlngTANTO;
		/// <summary>
		/// Inclusive lower and upper bounds for fncSIIRE_Select. When the lower bound is greater
		/// than the upper one, BETWEEN matches nothing.
		/// </summary>
		public int mintCD_from;
		public int mintCD_to;
		/// <summary>
		/// Shared connection for every command in the class; it must already be open when any
		/// method runs.
		/// </summary>
		public OracleConnection mcnnMate =new OracleConnection();
		/// <summary>
		/// Created by fncSQL_Write_Exec for each write and reused by the SSIIRE helpers, so their
		/// statements join the same transaction. fncSQL_Write_Exec_No rolls it back when its own
		/// statement fails.
		/// </summary>
		public OracleTransaction mtrnOracle;
		/// <summary>
		/// Receives the error and action logs. pfcGetSysdate is called on it before the mintSYSDATE
		/// and mintSYSDATE_Time values are read for inserts and updates.
		/// </summary>
		public clsCommDB.mclsCommDB mobjcommDB = new clsCommDB.mclsCommDB();

		/// <summary>
		/// Record buffer. Index 0 holds the row used by fnc仕入先_get and all writes, and
		/// fncSIIRE_Select resizes the array to one element per row. It is null until sub_Clear_All
		/// or fncSIIRE_Select assigns it, so methods that index [0] fail before then.
		/// </summary>
		public Data[] mudtSIIRE;
		/// <summary>
		/// Per-column switches for fnc仕入先_変更: a true entry adds that column to the UPDATE's SET
		/// list. The caller sets them and nothing in this class resets them, so flags left true
		/// from an earlier edit still apply.
		/// </summary>
		public bool[] mbln有効 = new bool[110];
		/// <summary>
		/// Filled at indexes 1 to 6 from SIME1..SIME6 by Fnc締日のチェック. Index 0 is never written, so
		/// each position equals its SIME number.
		/// </summary>
		public int[] mintSime_date = new int[7];

		/// <summary>
		/// One command object reused by every method. Each call overwrites CommandText and
		/// Connection, so calls must not overlap or run while another call's reader is still open.
		/// </summary>
		private OracleCommand mcmdMate = new OracleCommand();
		/// <summary>
		/// Shared between fncSQL_Read_EXEC, which opens the reader, and the caller, which reads it
		/// and then closes it. The DataTable methods also keep their reader here.
		/// </summary>
		private OracleDataReader drdMate;
		/// <summary>
		/// Filled only by fncSQL_DataTable_EXEC; each successful call clears it and reloads it.
		/// </summary>
		public DataTable mDBTable = new DataTable();

		/// <summary>
		/// Program id passed to every error-log call.
		/// </summary>
		private const string mstrPGMID = "clsSIIRE";
		/// <summary>
		/// Mode codes passed from the write methods to fncSQL_Write_Exec and on to Fnc送信仕入先処理. They
		/// choose the SSIIRE step and the log message.
		/// </summary>
		private const int 新規 = 1;
		private const int 変更 = 2;
		private const int 削除 = 3;

		/// <summary>
		/// Fills DBTable with TENPO/CYOUAI pairs. With blnItem, every store whose code is in
		/// intStartT..intEndT is paired with every CYOUAI in intStartS..intEndS, because no
		/// condition links the two tables; 2 stores and 3 CYOUAI values give 6 rows. With blnAll,
		/// each CYOUAI in range is added once more under TENPO 99999.
		/// </summary>
		public bool FncCYOUAI_DataTable_Get_A(ref DataTable DBTable, bool blnItem, bool blnAll, int intStartT, int intEndT, int intStartS, int intEndS)
		{
			// Starts false and becomes true only after the load completes.
			bool FncCYOUAI_DataTable_Get_A = default;
			string strSQL = "";

			try
			{
				if (blnItem)
				{
					strSQL = " SELECT  NVL(A.CD    ,   0) AS TENPO ";
					strSQL = strSQL + "       ,NVL(B.CYOUAI,   0) AS CYOUAI ";
					strSQL = strSQL + "  FROM  TENPO A , SIIRE B ";
					strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  B.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intStartT) + " AND " + Convert.ToString(intEndT);
					strSQL = strSQL + "   AND  B.CYOUAI BETWEEN " + Convert.ToString(intStartS) + " AND " + Convert.ToString(intEndS);
					// Grouping on both columns keeps each store/CYOUAI pair once, even when many
					// suppliers share a CYOUAI.
					strSQL = strSQL + "  GROUP BY A.CD , B.CYOUAI ";
				}

				// Both parts return two columns in the same order, as UNION ALL requires; the
				// keyword is added only when both parts are present.
				if (blnItem & blnAll){
					strSQL = strSQL + "  UNION ALL  ";
				}

				if (blnAll){
					// The fixed TENPO value 99999 marks the company-wide rows. Under ORDER BY 1,2
					// they sort after every store code below 99999.
					strSQL = strSQL + " SELECT  99999              AS TENPO ";
					strSQL = strSQL + "        ,NVL(A.CYOUAI,   0) AS CYOUAI ";
					strSQL = strSQL + "  FROM  SIIRE A ";
					strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  A.CYOUAI BETWEEN " + Convert.ToString(intStartS) + " AND " + Convert.ToString(intEndS);
					strSQL = strSQL + "  GROUP BY A.CYOUAI ";
				}

				// Positional ORDER BY sorts the combined result by TENPO, then CYOUAI. If both
				// flags are false, the statement holds only this clause, so execution throws and
				// the method logs and returns false.
				strSQL = strSQL + " ORDER BY 1,2 ";

				// The table is emptied of rows but keeps its columns, so the caller's bindings
				// survive a reload.
				DBTable.Clear();

				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				FncCYOUAI_DataTable_Get_A = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncCYOUAI_DataTable_Get_A = false;
			}
            // drdMate may be null when no query has run yet, so the close sits in a catch that
            // ignores failure. The method result is already decided by this point.
            try {
			    if(!drdMate.IsClosed) drdMate.Close();
            } catch {
            }

			return FncCYOUAI_DataTable_Get_A;
		}

		/// <summary>
		/// Same TENPO × SIIRE layout as the other DataTable methods, plus a NAME column and
		/// caller-supplied filters. strWhereTenpo and strWhereSIIRE are appended verbatim after the
		/// WHERE, so each must start with AND and refer to alias A for TENPO and B for SIIRE.
		/// </summary>
		public bool FncSIIRE_DT_Get_Print(ref DataTable DBTable, bool blnItem, bool blnAll, string strWhereTenpo, string strWhereSIIRE)
		{
			bool FncSIIRE_DT_Get_Print = default;
			string strSQL = "";

			try
			{
				if (blnItem)
				{
					strSQL = " SELECT  NVL(A.CD, 0)   AS TENPO   ";
					strSQL = strSQL + "       ,NVL(B.CD, 0)   AS SIIRE  ";
					// A null name comes back as a single space, so NAME is never DBNull.
					strSQL = strSQL + "       ,NVL(B.NM, ' ') AS NAME ";
					strSQL = strSQL + "  FROM TENPO A , SIIRE B ";
					strSQL = strSQL + " WHERE A.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + " AND  B.KAISYA = " + Convert.ToString(mintKAISYA);
					// An empty fragment adds nothing; the Binary option compares ordinally.
					if (Strings.StrComp(strWhereTenpo, "", CompareMethod.Binary) != 0) {
						strSQL = strSQL + strWhereTenpo;
					}

					if (Strings.StrComp(strWhereSIIRE, "", CompareMethod.Binary) != 0) {
						strSQL = strSQL + strWhereSIIRE;
					}

				}

				if (blnItem & blnAll) {
					strSQL = strSQL + " UNION ALL  ";
				}

				// This part also aliases SIIRE as B, so a strWhereSIIRE fragment written for B
				// works unchanged. strWhereTenpo is not applied here because no store table is
				// read.
				if (blnAll){
					strSQL = strSQL + " SELECT  99999          AS TENPO ";
					strSQL = strSQL + "        ,NVL(B.CD, 0)   AS SIIRE ";
					strSQL = strSQL + "        ,NVL(B.NM, ' ') AS NAME ";
					strSQL = strSQL + "  FROM           SIIRE B ";
					strSQL = strSQL + " WHERE B.KAISYA = " + Convert.ToString(mintKAISYA);
					if (Strings.StrComp(strWhereSIIRE, "", CompareMethod.Binary) != 0) {
						strSQL = strSQL + strWhereSIIRE;
					}
				}

				// Sorts by TENPO, then SIIRE code, so the 99999 rows come last.
				strSQL = strSQL + " ORDER BY 1,2 ";

				DBTable.Clear();

				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				FncSIIRE_DT_Get_Print = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncSIIRE_DT_Get_Print = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            } catch { 
            }

			return FncSIIRE_DT_Get_Print;
		}

		/// <summary>
		/// Returns the latest S_DATE in SITZT for supplier intSIIRE, counting only rows with KUBN 1
		/// or 11 and DELDATE 0. MAX without GROUP BY always yields one row, so a supplier with no
		/// such rows returns the NVL value 0. A failed query also returns 0, because
		/// fncSQL_Read_EXEC then reports false.
		/// </summary>
		public int FncLast_Siire_Date(int intSIIRE)
		{
			int FncLast_Siire_Date = 0;
			bool blnRetValue = default;
			string strSQL = "";

			// 最終仕入日をSELECT
			strSQL = " SELECT  NVL(MAX(A.S_DATE) ,  0) AS SDATE ";
			strSQL = strSQL + "  FROM  SITZT A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.SIIRE  = " + Convert.ToString(intSIIRE);
			// KUBN 1 and 11 are the only kinds counted; rows with any other KUBN never affect the
			// result.
			strSQL = strSQL + "   AND  A.KUBN IN (1,11) ";
			strSQL = strSQL + "   AND  A.DELDATE = 0 ";
			strSQL = strSQL + " ORDER BY 1 ";

			// fncSQL_Read_EXEC leaves its reader open in drdMate; it is read here and closed
			// below.
			blnRetValue = fncSQL_Read_EXEC(strSQL);

			if (blnRetValue){

				if (drdMate.Read()){
					FncLast_Siire_Date = Convert.ToInt32(drdMate["SDATE"]);
				}
			}

			// The null-conditional call skips the close when drdMate was never set.
			drdMate?.Close();
			
			return FncLast_Siire_Date;
		}

		/// <summary>
		/// Fills dtbTable with one row per supplier and that supplier's latest S_DATE, using the
		/// same KUBN and DELDATE filter as FncLast_Siire_Date. Suppliers with no matching rows are
		/// absent from the table rather than listed with 0.
		/// </summary>
		public bool FncLast_Siire_Table(ref DataTable dtbTable){
			bool FncLast_Siire_Table = true;
			string strSQL = "";
			
			// 仕入先毎に最終仕入日をSELECT
			strSQL = " SELECT  ";
			strSQL = strSQL + "        A.SIIRE AS SIIRE ";
			strSQL = strSQL + "       ,NVL(MAX(A.S_DATE)  ,  0) AS SDATE ";
			strSQL = strSQL + "  FROM  SITZT A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
            strSQL = strSQL + "   AND  A.KUBN IN (1,11) ";
			strSQL = strSQL + "   AND  A.DELDATE = 0 ";
			// Grouping makes MAX work per supplier; without it the query would return a single
			// company-wide maximum.
			strSQL = strSQL + "   GROUP BY A.SIIRE ";
			strSQL = strSQL + " ORDER BY 1 ";
			
			// The table is emptied before the try, so a failed query leaves the caller's table
			// empty rather than stale.
			dtbTable.Clear();
			
			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dtbTable.Clear();
				dtbTable.Load(drdMate);
				FncLast_Siire_Table = true;
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncLast_Siire_Table = false;
			}
            try {
			    // The same guarded close as the other table loaders, so a null reader cannot
			    // escape as an exception.
			    if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }
			return FncLast_Siire_Table;
		}


		/// <summary>
		/// Returns supplier rows inside three inclusive ranges (CD, SEISANKUBN and UBUMON), with a
		/// fixed set of columns. Null numeric columns come back as 0 and a null name as a single
		/// space. The result starts true and only the catch sets it false, so an empty result still
		/// counts as success.
		/// </summary>
		public bool Fnc産直の仕入先取得_汎用(ref DataTable dbTable, int intSiire_S, int intSiire_E, int intSkubn_S, int intSkubn_E, int intUBumon_S, int intUBumon_E)
		{
			bool Fnc産直の仕入先取得_汎用 = true;
			string strSQL = "";

			//CD,NM,KUMIAICD,SEISANKUBN,NOUKYOUCD,EINOUKUBN,TESURITU,BUBIK,LABELCD,SANCHI,UBUMON

			strSQL = " SELECT  NVL(A.CD          ,0  ) AS CD ";
            strSQL = strSQL + "       ,NVL(A.NM          ,' ') AS NM ";
            strSQL = strSQL + "       ,NVL(A.KUMIAICD    ,0  ) AS KUMIAICD ";
            strSQL = strSQL + "       ,NVL(A.SEISANKUBN  ,0  ) AS SEISANKUBN ";
            strSQL = strSQL + "       ,NVL(A.NOUKYOUCD_S ,0  ) AS NOUKYOUCD_S ";
            strSQL = strSQL + "       ,NVL(A.NOUKYOUCD_E ,0  ) AS NOUKYOUCD_E ";
            strSQL = strSQL + "       ,NVL(A.EINOUKUBN   ,0  ) AS EINOUKUBN ";
            strSQL = strSQL + "       ,NVL(A.TESURITU    ,0  ) AS TESURITU ";
            strSQL = strSQL + "       ,NVL(A.BUBIK       ,0  ) AS BUBIK ";
            strSQL = strSQL + "       ,NVL(A.LABELCD     ,0  ) AS LABELCD ";
            strSQL = strSQL + "       ,NVL(A.SANCHI      ,0  ) AS SANCHI  ";
            strSQL = strSQL + "       ,NVL(A.UBUMON      ,0  ) AS UBUMON ";
            strSQL = strSQL + "       ,NVL(A.FSTENCD   ,0  ) AS FSTENCD ";
            strSQL = strSQL + "       ,NVL(A.KKUBN     ,0  ) AS KKUBN ";
            strSQL = strSQL + "       ,NVL(A.FKOZA     ,0  ) AS FKOZA ";
            strSQL = strSQL + "  FROM  SIIRE A ";
            strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
            // Each BETWEEN is inclusive at both ends; for example, bounds of 100 and 199 keep
            // codes 100 through 199. A row whose column is null fails BETWEEN and is left out,
            // even though NVL is applied in the select list.
            strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
            strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN " + Convert.ToString(intSkubn_S) + " AND " + Convert.ToString(intSkubn_E);
            strSQL = strSQL + "   AND  A.UBUMON BETWEEN " + Convert.ToString(intUBumon_S) + " AND " + Convert.ToString(intUBumon_E);
            strSQL = strSQL + " ORDER BY 1 ";
			
			// Emptied before the query so a failure leaves no old rows behind.
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得_汎用 = false;
			}
            try {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch {
            }
			return Fnc産直の仕入先取得_汎用;
		}

		/// <summary>
		/// Returns code, name and BUBIK for suppliers in the CD range whose SEISANKUBN is between 1
		/// and 9.
		/// </summary>
		public bool Fnc産直の仕入先取得(ref DataTable dbTable, int intSiire_S, int intSiire_E)
		{
			bool Fnc産直の仕入先取得 = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD    ,0  ) AS CD ";
			strSQL = strSQL + "       ,NVL(A.NM    ,' ') AS NM ";
			strSQL = strSQL + "       ,NVL(A.BUBIK ,0  ) AS BUBIK ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			// Fixed bounds: suppliers with SEISANKUBN 0, null or above 9 never appear, whatever CD
			// range is given.
			strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN 1 AND 9 ";
			strSQL = strSQL + " ORDER BY 1 ";
			
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得 = false;
			}
            try {
                if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }
			return Fnc産直の仕入先取得;
		}

		/// <summary>
		/// Same filter as Fnc産直の仕入先取得, adding TESURITU, FSTENCD, KKUBN and FKOZA, each with null
		/// mapped to 0.
		/// </summary>
		public bool Fnc産直の仕入先取得_H2266SA(ref DataTable dbTable, int intSiire_S, int intSiire_E)
		{
			bool Fnc産直の仕入先取得_H2266SA = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD      ,0  ) AS CD ";
			strSQL = strSQL + "       ,NVL(A.NM      ,' ') AS NM ";
			strSQL = strSQL + "       ,NVL(A.BUBIK   ,0  ) AS BUBIK ";
			strSQL = strSQL + "       ,NVL(A.TESURITU,0  ) AS TESURITU ";
			strSQL = strSQL + "       ,NVL(A.FSTENCD ,0  ) AS FSTENCD ";
			strSQL = strSQL + "       ,NVL(A.KKUBN   ,0  ) AS KKUBN ";
			strSQL = strSQL + "       ,NVL(A.FKOZA   ,0  ) AS FKOZA ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN 1 AND 9 ";
			strSQL = strSQL + " ORDER BY 1 ";
			
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得_H2266SA = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch
            {
            }
			return Fnc産直の仕入先取得_H2266SA;
		}

		/// <summary>
		/// Same filter as Fnc産直の仕入先取得, adding KUMIAICD with null mapped to 0.
		/// </summary>
		public bool Fnc産直の仕入先取得_F2267SA(ref DataTable dbTable, int intSiire_S, int intSiire_E)
		{
			bool Fnc産直の仕入先取得_F2267SA = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD      ,0  ) AS CD ";
			strSQL = strSQL + "       ,NVL(A.NM      ,' ') AS NM ";
			strSQL = strSQL + "       ,NVL(A.KUMIAICD,0  ) AS KUMIAICD ";
			strSQL = strSQL + "       ,NVL(A.BUBIK   ,0  ) AS BUBIK ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN 1 AND 9 ";
			strSQL = strSQL + " ORDER BY 1 ";
			
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得_F2267SA = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch
            {
            }
			return Fnc産直の仕入先取得_F2267SA;
		}

		/// <summary>
		/// Same as Fnc産直の仕入先取得_F2267SA, with a second inclusive range on UBUMON and UBUMON added to
		/// the output.
		/// </summary>
		public bool Fnc産直の仕入先取得_F2268SA(ref DataTable dbTable, int intSiire_S, int intSiire_E, int intUBumon_S, int intUBumon_E)
		{
			bool Fnc産直の仕入先取得_F2268SA = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD      ,0  ) AS CD ";
			strSQL = strSQL + "       ,NVL(A.NM      ,' ') AS NM ";
			strSQL = strSQL + "       ,NVL(A.KUMIAICD,0  ) AS KUMIAICD ";
			strSQL = strSQL + "       ,NVL(A.BUBIK   ,0  ) AS BUBIK ";
			strSQL = strSQL + "       ,NVL(A.UBUMON  ,0  ) AS UBUMON ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.CD     BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			strSQL = strSQL + "   AND  A.UBUMON BETWEEN " + Convert.ToString(intUBumon_S) + " AND " + Convert.ToString(intUBumon_E);
			strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN 1 AND 9 ";
			strSQL = strSQL + " ORDER BY 1 ";
			
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得_F2268SA = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch
            {
            }
			return Fnc産直の仕入先取得_F2268SA;
		}

		/// <summary>
		/// Selects by SEISANKUBN range alone, across every supplier code of the company, and
		/// returns only CD and SEISANKUBN.
		/// </summary>
		public bool Fnc産直の仕入先取得_F0595SA(ref DataTable dbTable, int intSKubn_S, int intSKubn_E)
		{
			bool Fnc産直の仕入先取得_F0595SA = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD        ,0  ) AS CD ";
			strSQL = strSQL + "       ,NVL(A.SEISANKUBN,0  ) AS SEISANKUBN ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA        = " + Convert.ToString(mintKAISYA);
			// The range applies to the stored value, so null SEISANKUBN rows are excluded even
			// though the select list maps null to 0.
			strSQL = strSQL + "   AND  A.SEISANKUBN BETWEEN " + Convert.ToString(intSKubn_S) + " AND " + Convert.ToString(intSKubn_E);
			strSQL = strSQL + " ORDER BY 1 ";
			
			dbTable.Clear();

            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dbTable.Clear();
				dbTable.Load(drdMate);
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc産直の仕入先取得_F0595SA = false;
			}
            try {
			    if(!drdMate.IsClosed) drdMate.Close();
            } catch {
            }

			return Fnc産直の仕入先取得_F0595SA;
		}

		/// <summary>
		/// Keeps SSIIRE in step with a SIIRE write inside the transaction opened by
		/// fncSQL_Write_Exec. For 新規 and 変更, it deletes the key's SSIIRE row and copies the current
		/// SIIRE row in. For 削除, it deletes and then inserts a row built from mudtSIIRE[0] with
		/// DELFLAG 1. Any other mode matches no case and returns true.
		/// </summary>
		private bool Fnc送信仕入先処理(int intMode)
		{
			bool Fnc送信仕入先処理 = true;

			switch (intMode) {
				case  新規:
				case  変更:
					// The insert runs only when the delete succeeded. When the delete fails, its
					// rollback has already ended the transaction, so nothing more is attempted.
					if (Fnc送信仕入先_削除()) {
						Fnc送信仕入先処理 = Fnc仕入先_TO_送信仕入先();
					} else {
						Fnc送信仕入先処理 = false;
					}
					break;
				// The SIIRE row has already been deleted at this point, so the SSIIRE row cannot
				// be copied from it and is built from values instead.
				case  削除:
					if (Fnc送信仕入先_削除()) {
						Fnc送信仕入先処理 = Fnc仕入先_TO_送信仕入先削除();
					} else {
						Fnc送信仕入先処理 = false;
					}
					break;
			}
			return Fnc送信仕入先処理;
		}

		/// <summary>
		/// Removes SSIIRE rows for mudtSIIRE[0]'s KAISYA and CD through fncSQL_Write_Exec_No, so
		/// the delete joins the current transaction. Deleting zero rows is not an error and still
		/// returns true.
		/// </summary>
		private bool Fnc送信仕入先_削除()
		{
			bool Fnc送信仕入先_削除 = true;
			string strSQL = "";

			strSQL = "";
			strSQL = strSQL + " DELETE FROM SSIIRE  ";
			strSQL = strSQL + "  WHERE ";
			strSQL = strSQL + "        KAISYA = " +  Conversions.ToString(mudtSIIRE[0].mintKAISYA);
			strSQL = strSQL + "    AND CD     = " +  Conversions.ToString(mudtSIIRE[0].mintCD);

			Fnc送信仕入先_削除 = fncSQL_Write_Exec_No(strSQL);

			return Fnc送信仕入先_削除;
		}

		/// <summary>
		/// Copies KAISYA, CD, NM and KANA from the SIIRE row into SSIIRE with INSERT … SELECT. It
		/// runs in the same transaction as the SIIRE insert or update, so it reads the row as just
		/// written. If no SIIRE row matches the key, nothing is inserted and the method still
		/// returns true.
		/// </summary>
		private bool Fnc仕入先_TO_送信仕入先()
		{
			bool Fnc仕入先_TO_送信仕入先 = true;
			string strSQL = "";
			// Copies the array reference, not the elements, so dat[No] reads mudtSIIRE directly.
			Data[] dat = mudtSIIRE;
			int No = 0;

			strSQL = "";
			strSQL = strSQL + " INSERT  INTO  SSIIRE ( ";
			strSQL = strSQL + "   KAISYA ";
			strSQL = strSQL + "  ,CD ";
			strSQL = strSQL + "  ,NM ";
			strSQL = strSQL + "  ,KANA   ";
			strSQL = strSQL + "  ,DELFLAG ";
			strSQL = strSQL + "  ,SETDATE ";
			strSQL = strSQL + "  ,HENDATE ";
			strSQL = strSQL + "  ,KOSDATE ";
			strSQL = strSQL + "  ,KOSTIME ";
			strSQL = strSQL + "  ,TNMTNO  ";
			strSQL = strSQL + "  ,PGMID ";
			strSQL = strSQL + "  )  ";
			strSQL = strSQL + "  SELECT   ";
			strSQL = strSQL + "    KAISYA ";
			strSQL = strSQL + "   ,CD ";
			// A null NM or KANA is stored as a single space.
			strSQL = strSQL + "   ,Coalesce(NM,' ') ";
			strSQL = strSQL + "   ,Coalesce(KANA,' ') ";
			strSQL = strSQL + "   ,0 ";
			// SETDATE and KOSDATE take the local clock as an eight-digit yyyyMMdd number, not
			// mobjcommDB.mintSYSDATE. The digits-only text can go in unquoted.
			strSQL = strSQL + "   , "	+  Strings.Format(DateAndTime.Now, "yyyyMMdd");
			strSQL = strSQL + "   ,0 ";
			strSQL = strSQL + "   , "	+  Strings.Format(DateAndTime.Now, "yyyyMMdd");
			// KOSTIME takes the time as a six-digit HHmmss number from the same local clock.
			strSQL = strSQL + "   , "	+  Strings.Format(DateAndTime.Now, "HHmmss");
			// TNMTNO and PGMID come from mudtSIIRE[0], so the caller must set them before any
			// write.
			strSQL = strSQL + "   , "	+  Conversions.ToString(dat[No].mintTNMTNO);
			// PGMID is trimmed and quote-doubled before it goes between quotes.
			strSQL = strSQL + "   , '"	+  fncSQL_Str(Strings.Trim(dat[No].mstrPGMID)) + "'";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + "  WHERE ";
			strSQL = strSQL + "        KAISYA = " +  Conversions.ToString(mudtSIIRE[0].mintKAISYA);
			strSQL = strSQL + "    AND CD     = " +  Conversions.ToString(mudtSIIRE[0].mintCD);

			Fnc仕入先_TO_送信仕入先 = fncSQL_Write_Exec_No(strSQL);

			return Fnc仕入先_TO_送信仕入先;
		}

		/// <summary>
		/// Writes the SSIIRE record for a deleted supplier. The SIIRE row is already gone in this
		/// transaction, so every value is a literal or comes from mudtSIIRE[0]: NM and KANA empty,
		/// DELFLAG 1, HENDATE 0, and date and time from the local clock.
		/// </summary>
		private bool Fnc仕入先_TO_送信仕入先削除()
		{
			bool Fnc仕入先_TO_送信仕入先削除 = true;
			string strSQL = "";
			Data[] dat = mudtSIIRE;
			int No = 0;

			strSQL = "";
			strSQL = strSQL + " INSERT  INTO  SSIIRE  ( ";
			strSQL = strSQL + "  KAISYA";
			strSQL = strSQL + " ,CD ";
			strSQL = strSQL + " ,NM ";
			strSQL = strSQL + " ,KANA ";
			strSQL = strSQL + " ,DELFLAG ";
			strSQL = strSQL + " ,SETDATE ";
			strSQL = strSQL + " ,HENDATE ";
			strSQL = strSQL + " ,KOSDATE ";
			strSQL = strSQL + " ,KOSTIME ";
			strSQL = strSQL + " ,TNMTNO  ";
			strSQL = strSQL + " ,PGMID ";
			strSQL = strSQL + "  )  VALUES  ( ";
			strSQL = strSQL + "   " +  Conversions.ToString(dat[No].mintKAISYA);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCD);
			strSQL = strSQL + " , ''";
			strSQL = strSQL + " , ''";
			// DELFLAG 1 here, where the copy path always writes 0, is what distinguishes a
			// deletion record in SSIIRE.
			strSQL = strSQL + " ,1 ";
			strSQL = strSQL + " , " +  Strings.Format(DateAndTime.Now, "yyyyMMdd");
			strSQL = strSQL + " ,0 ";
			strSQL = strSQL + " , " +  Strings.Format(DateAndTime.Now, "yyyyMMdd");
			strSQL = strSQL + " , " +  Strings.Format(DateAndTime.Now, "HHmmss");
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTNMTNO);
			strSQL = strSQL + " , '" +  fncSQL_Str(Strings.Trim(dat[No].mstrPGMID)) + "'";
			strSQL = strSQL + "  ) ";

			Fnc仕入先_TO_送信仕入先削除 = fncSQL_Write_Exec_No(strSQL);

			return Fnc仕入先_TO_送信仕入先削除;
		}

		/// <summary>
		/// Runs one write on mtrnOracle without committing; fncSQL_Write_Exec commits later. On an
		/// exception it rolls back the whole transaction, including the SIIRE statement already
		/// run, logs the SQL and returns false.
		/// </summary>
		private bool fncSQL_Write_Exec_No(string strSQL)
		{
			bool fncSQL_Write_Exec_No = default;

			try
			{
				
				mcmdMate.CommandType = CommandType.Text;
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				// The command carries the current transaction, so this statement is undone
				// together with the SIIRE change on rollback.
				mcmdMate.Transaction = mtrnOracle;

				mcmdMate.ExecuteNonQuery();

				fncSQL_Write_Exec_No = true;
				
			}
			catch (Exception excep)
			{
				// This rollback ends the transaction, which is why fncSQL_Write_Exec only commits
				// on a true result and does nothing more on false.
				mtrnOracle.Rollback();
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_Write_Exec_No = false;
			}

			return fncSQL_Write_Exec_No;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
		/// an empty string. For example, a'b becomes a''b, which the database reads back as a'b.
		/// </summary>
		private static string fncSQL_Str(string strValue)
		{
			return (strValue ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Replaces mudtSIIRE with a single blank record: numbers 0 and strings empty. Fields not
		/// listed here (SETDATE through KOSTIME, TNMTNO and PGMID) keep their struct defaults of 0
		/// or null. Call it before setting mudtSIIRE[0]'s keys for fnc仕入先_get or any write.
		/// </summary>
		public void sub_Clear_All()
		{
			// A new one-element array; any earlier rows from fncSIIRE_Select are dropped.
			mudtSIIRE = new Data[1];

			mudtSIIRE[0].mintKAISYA = 0;
			mudtSIIRE[0].mintCD = 0;
			mudtSIIRE[0].mstrNM = "";
			mudtSIIRE[0].mstrKANA = "";
			mudtSIIRE[0].mstrDAIHY = "";
			mudtSIIRE[0].mstrZIPCD = "";
			mudtSIIRE[0].mstrADDR1 = "";
			mudtSIIRE[0].mstrADDR2 = "";
			mudtSIIRE[0].mstrTEL = "";
			mudtSIIRE[0].mstrFAX = "";
			mudtSIIRE[0].mstrMAIL = "";
			mudtSIIRE[0].mintCHIKU = 0;
			mudtSIIRE[0].mdecBUBIK = 0;
			mudtSIIRE[0].mintSOUGAKU = 0;
			mudtSIIRE[0].mintSIME1 = 0;
			mudtSIIRE[0].mintSIME2 = 0;
			mudtSIIRE[0].mintSIME3 = 0;
			mudtSIIRE[0].mintSIME4 = 0;
			mudtSIIRE[0].mintSIME5 = 0;
			mudtSIIRE[0].mintSIME6 = 0;
			mudtSIIRE[0].mintSAITO_TUKI = 0;
			mudtSIIRE[0].mintSAITO_HI = 0;
			mudtSIIRE[0].mintTAXKUBN = 0;
			mudtSIIRE[0].mintTAXCOMP = 0;
			mudtSIIRE[0].mstrFBANK = "";
			mudtSIIRE[0].mintFBANKCD = 0;
			mudtSIIRE[0].mstrFSTEN = "";
			mudtSIIRE[0].mintFSTENCD = 0;
			mudtSIIRE[0].mintKKUBN = 0;
			mudtSIIRE[0].mlngFKOZA = 0;
			mudtSIIRE[0].mstrFNAME = "";
			mudtSIIRE[0].mstrFNAMEKANA = "";
			mudtSIIRE[0].mintTESU1 = 0;
			mudtSIIRE[0].mintTESU2 = 0;
			mudtSIIRE[0].mintHAKUBN = 0;
			mudtSIIRE[0].mintHAHOU = 0;
			mudtSIIRE[0].mintEOSTESU1 = 0;
			mudtSIIRE[0].mdecEOSTESU2 = 0;
			mudtSIIRE[0].mintOHKBN = 0;
			mudtSIIRE[0].mintWAREK = 0;
			mudtSIIRE[0].mintJDOKUBN = 0;
			mudtSIIRE[0].mintCYCLE1 = 0;
			mudtSIIRE[0].mintCYCLE2 = 0;
			mudtSIIRE[0].mintCYCLE3 = 0;
			mudtSIIRE[0].mintCYCLE4 = 0;
			mudtSIIRE[0].mintCYCLE5 = 0;
			mudtSIIRE[0].mintCYCLE6 = 0;
			mudtSIIRE[0].mintCYCLE7 = 0;
			mudtSIIRE[0].mintNCYCLE1 = 0;
			mudtSIIRE[0].mintNCYCLE2 = 0;
			mudtSIIRE[0].mintNCYCLE3 = 0;
			mudtSIIRE[0].mintNCYCLE4 = 0;
			mudtSIIRE[0].mintNCYCLE5 = 0;
			mudtSIIRE[0].mintNCYCLE6 = 0;
			mudtSIIRE[0].mintNCYCLE7 = 0;
			mudtSIIRE[0].mintHYUDENLINE = 0;
			mudtSIIRE[0].mintCYOUAI = 0;
			mudtSIIRE[0].mintSITE1 = 0;
			mudtSIIRE[0].mintSITE2 = 0;
			mudtSIIRE[0].mintSITE3 = 0;
			mudtSIIRE[0].mintSITE4 = 0;
			mudtSIIRE[0].mintSITE5 = 0;
			mudtSIIRE[0].mintSITE6 = 0;
			mudtSIIRE[0].mintNDATES = 0;
			mudtSIIRE[0].mintNDATEE = 0;
			mudtSIIRE[0].mintExComp = 0;
			mudtSIIRE[0].mintEXHasu = 0;
			mudtSIIRE[0].mintGRUP2 = 0;
			mudtSIIRE[0].mintGRUP1 = 0;
			mudtSIIRE[0].mintGRUP = 0;
			mudtSIIRE[0].mintTANTO = 0;
			mudtSIIRE[0].mintSYUKEI = 0;
			mudtSIIRE[0].mlngKUMIAICD = 0;
			mudtSIIRE[0].mintSEISANKUBN = 0;
			mudtSIIRE[0].mintNOUKYOUCD_S = 0;
			mudtSIIRE[0].mintNOUKYOUCD_E = 0;
			mudtSIIRE[0].mintEINOUKUBN = 0;
			mudtSIIRE[0].mdecTESURITU = 0;
			mudtSIIRE[0].mintBUKAIHI = 0;
			mudtSIIRE[0].mintLABELCD = 0;
			mudtSIIRE[0].mintSANCHI = 0;
			mudtSIIRE[0].mintUBUMON = 0;
			mudtSIIRE[0].mintPRNKEY = 0;
			mudtSIIRE[0].mintDKEI_COMP = 0;
			mudtSIIRE[0].mintUKEI_COMP = 0;
			mudtSIIRE[0].mstrMEMO1 = "";
			mudtSIIRE[0].mstrMEMO2 = "";
			mudtSIIRE[0].mdecRITU = 0;
			mudtSIIRE[0].mintH_TAX = 0;
			mudtSIIRE[0].mlngT_NO = 0;
			mudtSIIRE[0].mintT_FLAG = 0;
		}

		/// <summary>
		/// Reports whether SIIRE has a row for mintKAISYA and mintCD and stores its name in
		/// mstrSIIRE_Name. The result is the HasRows value from fncSQL_Read_EXEC, so a query error
		/// and a missing row both give false.
		/// </summary>
		public bool fncSIIRE_Check()
		{
			bool fncSIIRE_Check = default;
			string strSQL = "";
			bool blnRetValue = default;

			fncSIIRE_Check = false;

			strSQL = " SELECT ";
			strSQL = strSQL + "  NVL(NM    ,' ') ";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + " WHERE ";
			strSQL = strSQL + "       KAISYA = " +  mintKAISYA;
			// The numbers are concatenated straight into the text, using their normal string form.
			strSQL = strSQL + "   AND CD     = " +  mintCD;

			// Cleared before the query so a miss never leaves the previous supplier's name in
			// place.
			this.mstrSIIRE_Name = "";

			blnRetValue = fncSQL_Read_EXEC(strSQL);
			fncSIIRE_Check = blnRetValue;

			if (blnRetValue){
				if (drdMate.Read()){
					this.mstrSIIRE_Name = Convert.ToString(drdMate[0]);
				}
			}

			// Closes the reader opened by fncSQL_Read_EXEC on every path, including when no rows
			// came back.
			drdMate?.Close();
			
			return fncSIIRE_Check;
		}

		/// <summary>
		/// Loads the full SIIRE row for mudtSIIRE[0].mintKAISYA and mintCD into mudtSIIRE[0] and
		/// returns true only when a row was read. On a miss or an error, mudtSIIRE[0] keeps its
		/// previous values. Every column goes through NVL, so nulls arrive as 0 or a single space
		/// and the conversions below never meet DBNull.
		/// </summary>
		public bool fnc仕入先_get()
		{
			bool fnc仕入先_get = default;
			string strSQL = "";
			bool blnRetValue = default;



			fnc仕入先_get = false;

			strSQL = " SELECT ";
			strSQL = strSQL + "  NVL(NM         ,' ' ) ";
			strSQL = strSQL + " ,NVL(KANA       ,' ' ) ";
			strSQL = strSQL + " ,NVL(DAIHY      ,' ' ) ";
			strSQL = strSQL + " ,NVL(ZIPCD      ,' ' ) ";
			strSQL = strSQL + " ,NVL(ADDR1      ,' ' ) ";
			strSQL = strSQL + " ,NVL(ADDR2      ,' ' ) ";
			strSQL = strSQL + " ,NVL(TEL        ,' ' ) ";
			strSQL = strSQL + " ,NVL(FAX        ,' ' ) ";
			strSQL = strSQL + " ,NVL(MAIL       ,' ' ) ";
			strSQL = strSQL + " ,NVL(CHIKU      ,0   ) ";
			strSQL = strSQL + " ,NVL(BUBIK      ,0   ) ";
			strSQL = strSQL + " ,NVL(SOUGAKU    ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME1      ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME2      ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME3      ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME4      ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME5      ,0   ) ";
			strSQL = strSQL + " ,NVL(SIME6      ,0   ) ";
			strSQL = strSQL + " ,NVL(SAITO_TUKI ,0   ) ";
			strSQL = strSQL + " ,NVL(SAITO_HI   ,0   ) ";
			strSQL = strSQL + " ,NVL(TAXKUBN    ,0   ) ";
			strSQL = strSQL + " ,NVL(TAXCOMP    ,0   ) ";
			strSQL = strSQL + " ,NVL(FBANK      ,' ' ) ";
			strSQL = strSQL + " ,NVL(FBANKCD    ,0   ) ";
			strSQL = strSQL + " ,NVL(FSTEN      ,' ' ) ";
			strSQL = strSQL + " ,NVL(FSTENCD    ,0   ) ";
			strSQL = strSQL + " ,NVL(KKUBN      ,0   ) ";
			strSQL = strSQL + " ,NVL(FKOZA      ,0   ) ";
			strSQL = strSQL + " ,NVL(FNAME      ,' ' ) ";
			strSQL = strSQL + " ,NVL(FNAMEKANA  ,' ' ) ";
			strSQL = strSQL + " ,NVL(TESU1      ,0   ) ";
			strSQL = strSQL + " ,NVL(TESU2      ,0   ) ";
			strSQL = strSQL + " ,NVL(HAKUBN     ,0   ) ";
			strSQL = strSQL + " ,NVL(HAHOU      ,0   ) ";
			strSQL = strSQL + " ,NVL(EOSTESU1   ,0   ) ";
			strSQL = strSQL + " ,NVL(EOSTESU2   ,0   ) ";
			strSQL = strSQL + " ,NVL(OHKBN      ,0   ) ";
			strSQL = strSQL + " ,NVL(WAREK      ,0   ) ";
			strSQL = strSQL + " ,NVL(JDOKUBN    ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE1     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE2     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE3     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE4     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE5     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE6     ,0   ) ";
			strSQL = strSQL + " ,NVL(CYCLE7     ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE1    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE2    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE3    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE4    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE5    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE6    ,0   ) ";
			strSQL = strSQL + " ,NVL(NCYCLE7    ,0   ) ";
			strSQL = strSQL + " ,NVL(HYUDENLINE ,0   ) ";
			strSQL = strSQL + " ,NVL(CYOUAI     ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE1      ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE2      ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE3      ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE4      ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE5      ,0   ) ";
			strSQL = strSQL + " ,NVL(SITE6      ,0   ) ";
			strSQL = strSQL + " ,NVL(NDATES     ,0   ) ";
			strSQL = strSQL + " ,NVL(NDATEE     ,0   ) ";
			strSQL = strSQL + " ,NVL(EXCOMP     ,0   ) ";
			strSQL = strSQL + " ,NVL(EXHASU     ,0   ) ";
			strSQL = strSQL + " ,NVL(GRUP2     ,0   ) ";
			strSQL = strSQL + " ,NVL(GRUP1     ,0   ) ";
			strSQL = strSQL + " ,NVL(GRUP      ,0   ) ";
			strSQL = strSQL + " ,NVL(TANTO     ,0   ) ";
			strSQL = strSQL + " ,NVL(SYUKEI    ,0   ) ";
			strSQL = strSQL + " ,NVL(KUMIAICD     ,0   ) AS KUMIAICD ";
			strSQL = strSQL + " ,NVL(SEISANKUBN   ,0   ) AS SEISANKUBN ";
			strSQL = strSQL + " ,NVL(NOUKYOUCD_S  ,0   ) AS NOUKYOUCD_S ";
			strSQL = strSQL + " ,NVL(NOUKYOUCD_E  ,0   ) AS NOUKYOUCD_E";
			strSQL = strSQL + " ,NVL(EINOUKUBN    ,0   ) AS EINOUKUBN ";
			strSQL = strSQL + " ,NVL(TESURITU     ,0   ) AS TESURITU ";
			strSQL = strSQL + " ,NVL(BUKAIHI      ,0   ) AS BUKAIHI ";
			strSQL = strSQL + " ,NVL(LABELCD      ,0   ) AS LABELCD ";
			strSQL = strSQL + " ,NVL(SANCHI       ,0   ) AS SANCHI ";
			strSQL = strSQL + " ,NVL(UBUMON       ,0   ) AS UBUMON ";
			strSQL = strSQL + " ,NVL(PRNKEY       ,0   ) AS PRNKEY ";
			strSQL = strSQL + " ,NVL(DKEI_COMP    ,0   ) AS DKEI_COMP ";
			strSQL = strSQL + " ,NVL(UKEI_COMP    ,0   ) AS UKEI_COMP ";
			strSQL = strSQL + " ,NVL(MEMO1       ,' ' ) AS MEMO1 ";
			strSQL = strSQL + " ,NVL(MEMO2       ,' ' ) AS MEMO2 ";
			strSQL = strSQL + " ,NVL(RITU, 0) AS RITU ";
			strSQL = strSQL + " ,NVL(H_TAX , 0 ) as H_TAX ";
			strSQL = strSQL + " ,NVL(T_NO  , 0 ) as T_NO  ";
			strSQL = strSQL + " ,NVL(T_FLAG, 0 ) as T_FLAG ";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + " WHERE ";
			// The key comes from the record buffer, not from the class fields mintKAISYA and
			// mintCD.
			strSQL = strSQL + "       KAISYA  = " +  mudtSIIRE[0].mintKAISYA;
			strSQL = strSQL + "    AND CD     = " +  mudtSIIRE[0].mintCD;


			blnRetValue = fncSQL_Read_EXEC(strSQL);

			if (blnRetValue){
				if (drdMate.Read()){

					// Columns 0 to 69 are read by position, so their order in the SELECT must
					// match these indexes exactly; adding a column before SYUKEI shifts every
					// index after it. Columns from KUMIAICD on are read by alias and don't depend
					// on position.
					mudtSIIRE[0].mstrNM                 =           Conversions.ToString( drdMate[ 0]);
					mudtSIIRE[0].mstrKANA               =           Conversions.ToString( drdMate[ 1]);
					mudtSIIRE[0].mstrDAIHY              =           Conversions.ToString( drdMate[ 2]);
					mudtSIIRE[0].mstrZIPCD              =           Conversions.ToString( drdMate[ 3]);
					mudtSIIRE[0].mstrADDR1              =           Conversions.ToString( drdMate[ 4]);
					mudtSIIRE[0].mstrADDR2              =           Conversions.ToString( drdMate[ 5]);
					mudtSIIRE[0].mstrTEL                =           Conversions.ToString( drdMate[ 6]);
					mudtSIIRE[0].mstrFAX                =           Conversions.ToString( drdMate[ 7]);
					mudtSIIRE[0].mstrMAIL               =           Conversions.ToString( drdMate[ 8]);
					mudtSIIRE[0].mintCHIKU              = Conversions.ToInteger(drdMate[ 9]);
					mudtSIIRE[0].mdecBUBIK              = Conversions.ToDecimal(drdMate[10]);
					mudtSIIRE[0].mintSOUGAKU            = Conversions.ToInteger(drdMate[11]);
					mudtSIIRE[0].mintSIME1              = Conversions.ToInteger(drdMate[12]);
					mudtSIIRE[0].mintSIME2              = Conversions.ToInteger(drdMate[13]);
					mudtSIIRE[0].mintSIME3              = Conversions.ToInteger(drdMate[14]);
					mudtSIIRE[0].mintSIME4              = Conversions.ToInteger(drdMate[15]);
					mudtSIIRE[0].mintSIME5              = Conversions.ToInteger(drdMate[16]);
					mudtSIIRE[0].mintSIME6              = Conversions.ToInteger(drdMate[17]);
					mudtSIIRE[0].mintSAITO_TUKI         = Conversions.ToInteger(drdMate[18]);
					mudtSIIRE[0].mintSAITO_HI           = Conversions.ToInteger(drdMate[19]);
					mudtSIIRE[0].mintTAXKUBN            = Conversions.ToInteger(drdMate[20]);
					mudtSIIRE[0].mintTAXCOMP            = Conversions.ToInteger(drdMate[21]);
					mudtSIIRE[0].mstrFBANK              =           Conversions.ToString( drdMate[22]);
					mudtSIIRE[0].mintFBANKCD            = Conversions.ToInteger(drdMate[23]);
					mudtSIIRE[0].mstrFSTEN              =           Conversions.ToString( drdMate[24]);
					mudtSIIRE[0].mintFSTENCD            = Conversions.ToInteger(drdMate[25]);
					mudtSIIRE[0].mintKKUBN              = Conversions.ToInteger(drdMate[26]);
					mudtSIIRE[0].mlngFKOZA              = Conversions.ToLong(   drdMate[27]);
					mudtSIIRE[0].mstrFNAME              =           Conversions.ToString( drdMate[28]);
					mudtSIIRE[0].mstrFNAMEKANA          =           Conversions.ToString( drdMate[29]);
					mudtSIIRE[0].mintTESU1              = Conversions.ToInteger(drdMate[30]);
					mudtSIIRE[0].mintTESU2              = Conversions.ToInteger(drdMate[31]);
					mudtSIIRE[0].mintHAKUBN             = Conversions.ToInteger(drdMate[32]);
					mudtSIIRE[0].mintHAHOU              = Conversions.ToInteger(drdMate[33]);
					mudtSIIRE[0].mintEOSTESU1           = Conversions.ToInteger(drdMate[34]);
					mudtSIIRE[0].mdecEOSTESU2           = Conversions.ToDecimal(drdMate[35]);
					mudtSIIRE[0].mintOHKBN              = Conversions.ToInteger(drdMate[36]);
					mudtSIIRE[0].mintWAREK              = Conversions.ToInteger(drdMate[37]);
					mudtSIIRE[0].mintJDOKUBN            = Conversions.ToInteger(drdMate[38]);
					mudtSIIRE[0].mintCYCLE1             = Conversions.ToInteger(drdMate[39]);
					mudtSIIRE[0].mintCYCLE2             = Conversions.ToInteger(drdMate[40]);
					mudtSIIRE[0].mintCYCLE3             = Conversions.ToInteger(drdMate[41]);
					mudtSIIRE[0].mintCYCLE4             = Conversions.ToInteger(drdMate[42]);
					mudtSIIRE[0].mintCYCLE5             = Conversions.ToInteger(drdMate[43]);
					mudtSIIRE[0].mintCYCLE6             = Conversions.ToInteger(drdMate[44]);
					mudtSIIRE[0].mintCYCLE7             = Conversions.ToInteger(drdMate[45]);
					mudtSIIRE[0].mintNCYCLE1            = Conversions.ToInteger(drdMate[46]);
					mudtSIIRE[0].mintNCYCLE2            = Conversions.ToInteger(drdMate[47]);
					mudtSIIRE[0].mintNCYCLE3            = Conversions.ToInteger(drdMate[48]);
					mudtSIIRE[0].mintNCYCLE4            = Conversions.ToInteger(drdMate[49]);
					mudtSIIRE[0].mintNCYCLE5            = Conversions.ToInteger(drdMate[50]);
					mudtSIIRE[0].mintNCYCLE6            = Conversions.ToInteger(drdMate[51]);
					mudtSIIRE[0].mintNCYCLE7            = Conversions.ToInteger(drdMate[52]);
					mudtSIIRE[0].mintHYUDENLINE         = Conversions.ToInteger(drdMate[53]);
					mudtSIIRE[0].mintCYOUAI             = Conversions.ToInteger(drdMate[54]);
					mudtSIIRE[0].mintSITE1              = Conversions.ToInteger(drdMate[55]);
					mudtSIIRE[0].mintSITE2              = Conversions.ToInteger(drdMate[56]);
					mudtSIIRE[0].mintSITE3              = Conversions.ToInteger(drdMate[57]);
					mudtSIIRE[0].mintSITE4              = Conversions.ToInteger(drdMate[58]);
					mudtSIIRE[0].mintSITE5              = Conversions.ToInteger(drdMate[59]);
					mudtSIIRE[0].mintSITE6              = Conversions.ToInteger(drdMate[60]);
					mudtSIIRE[0].mintNDATES             = Conversions.ToInteger(drdMate[61]);
					mudtSIIRE[0].mintNDATEE             = Conversions.ToInteger(drdMate[62]);
					mudtSIIRE[0].mintExComp             = Conversions.ToInteger(drdMate[63]);
					mudtSIIRE[0].mintEXHasu             = Conversions.ToInteger(drdMate[64]);
					mudtSIIRE[0].mintGRUP2              = Conversions.ToInteger(drdMate[65]);
					mudtSIIRE[0].mintGRUP1              = Conversions.ToInteger(drdMate[66]);
					mudtSIIRE[0].mintGRUP               = Conversions.ToInteger(drdMate[67]);
					mudtSIIRE[0].mintTANTO              = Conversions.ToInteger(drdMate[68]);
					mudtSIIRE[0].mintSYUKEI             = Conversions.ToInteger(drdMate[69]);
					mudtSIIRE[0].mlngKUMIAICD           = Conversions.ToLong(   drdMate["KUMIAICD"]);
					mudtSIIRE[0].mintSEISANKUBN         = Conversions.ToInteger(drdMate["SEISANKUBN"]);
					mudtSIIRE[0].mintNOUKYOUCD_S        = Conversions.ToInteger(drdMate["NOUKYOUCD_S"]);
					mudtSIIRE[0].mintNOUKYOUCD_E        = Conversions.ToInteger(drdMate["NOUKYOUCD_E"]);
					mudtSIIRE[0].mintEINOUKUBN          = Conversions.ToInteger(drdMate["EINOUKUBN"]);
					mudtSIIRE[0].mdecTESURITU           = Conversions.ToDecimal(drdMate["TESURITU"]);
					mudtSIIRE[0].mintBUKAIHI            = Conversions.ToInteger(drdMate["BUKAIHI"]);
					mudtSIIRE[0].mintLABELCD            = Conversions.ToInteger(drdMate["LABELCD"]);
					mudtSIIRE[0].mintSANCHI             = Conversions.ToInteger(drdMate["SANCHI"]);
					mudtSIIRE[0].mintUBUMON             = Conversions.ToInteger(drdMate["UBUMON"]);
					mudtSIIRE[0].mintPRNKEY             = Conversions.ToInteger(drdMate["PRNKEY"]);
					mudtSIIRE[0].mintDKEI_COMP          = Conversions.ToInteger(drdMate["DKEI_COMP"]);
					mudtSIIRE[0].mintUKEI_COMP          = Conversions.ToInteger(drdMate["UKEI_COMP"]);
					// Trim turns the single space that NVL gives a null memo back into an empty
					// string: null → ' ' → "". The other text fields keep that single space.
					mudtSIIRE[0].mstrMEMO1              = Strings.Trim(Conversions.ToString(drdMate["MEMO1"]));
					mudtSIIRE[0].mstrMEMO2              = Strings.Trim(Conversions.ToString(drdMate["MEMO2"]));
					mudtSIIRE[0].mdecRITU               = Conversions.ToDecimal(drdMate["RITU"]);
					mudtSIIRE[0].mintH_TAX              = Conversions.ToInteger(drdMate["H_TAX"]);
					mudtSIIRE[0].mlngT_NO               = Conversions.ToLong(   drdMate["T_NO"]);
					mudtSIIRE[0].mintT_FLAG             = Conversions.ToInteger(drdMate["T_FLAG"]);

					fnc仕入先_get = true;
				}
				else
				{
					// A query that succeeds but has no readable row also returns false here.
					fnc仕入先_get = false;
				}
			}

			drdMate?.Close();

			return fnc仕入先_get;
		}

		/// <summary>
		/// Lists the code and name of suppliers for mintKAISYA with CD in mintCD_from..mintCD_to
		/// into mudtSIIRE, one element per row in code order, and sets intMAXCO to the last index.
		/// Three rows give an array of length 3 and intMAXCO 2. With no rows, mudtSIIRE and
		/// intMAXCO stay unchanged and the method still returns true.
		/// </summary>
		public bool fncSIIRE_Select(ref int intMAXCO)
		{
			bool fncSIIRE_Select = default;
			// This local reader hides the drdMate field, so this method leaves the field
			// untouched.
			OracleDataReader drdMate = null;
			int intCO;

			string strSQL = "";

			fncSIIRE_Select = false;

			strSQL = " SELECT ";
			strSQL = strSQL + "  NVL(CD, 0) AS CD";
			strSQL = strSQL + " ,NVL(NM, ' ')  AS NM";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + " WHERE ";
			strSQL = strSQL + "  KAISYA = " +  mintKAISYA;
			// An inclusive range built from the two class fields.
			strSQL = strSQL + " AND CD  BETWEEN " + mintCD_from;
			strSQL = strSQL + " AND  " + mintCD_to;

			strSQL = strSQL + " ORDER BY 1 ";

			try
			{
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;

				drdMate = mcmdMate.ExecuteReader();

				intCO = 0;

				while (drdMate.Read())
				{

					// CopyArray copies the existing elements into an array one element longer, so
					// each row grows the buffer by one. Only CD and NM are set; an element's other
					// fields keep whatever the old array held at that index.
					mudtSIIRE = (Data[])Utils.CopyArray(mudtSIIRE, new Data[intCO + 1]);
					this.mudtSIIRE[intCO].mintCD = Conversions.ToInteger(drdMate["CD"]);
					this.mudtSIIRE[intCO].mstrNM = Conversions.ToString(drdMate["NM"]);
					// Set on every row, so it ends as the index of the last row read.
					intMAXCO = intCO;

					intCO = intCO + 1;
				}

				// Reached even when no row was read, so true does not mean the range held any
				// supplier.
				fncSIIRE_Select = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSIIRE_Select = false;
			}

			drdMate?.Close();

			return fncSIIRE_Select;
		}


		/// <summary>
		/// Runs any SELECT text from the caller and loads the result into mDBTable, replacing its
		/// previous rows. It uses a local reader, so drdMate is untouched. When ExecuteReader
		/// throws, the error is logged, false is returned and mDBTable keeps its previous rows.
		/// </summary>
		public bool fncSQL_DataTable_EXEC(string strSQL)
		{
			bool fncSQL_DataTable_EXEC = default;


			OracleDataReader drdMate;

			try
			{
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
                // Cleared only after the query succeeded, so a failed call leaves the last good
                // result in place.
                mDBTable.Clear();
                mDBTable.Load(drdMate);

				fncSQL_DataTable_EXEC = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_DataTable_EXEC = false;
			}

			return fncSQL_DataTable_EXEC;
		}

		/// <summary>
		/// Loads every supplier of mintKAISYA as CD and NM, ordered by code.
		/// </summary>
		public bool fncSQL_DataTable_Index_Get(ref DataTable DBTable)
		{
			bool fncSQL_DataTable_Index_Get = default;
			string strSQL = "";

			strSQL = " SELECT NVL(CD, 0) AS CD, NVL(NM, ' ') AS NM FROM SIIRE WHERE KAISYA = " + Convert.ToString(mintKAISYA);

			strSQL = strSQL + " ORDER BY 1 ";
			DBTable.Clear();

			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				// Any earlier reader in drdMate is replaced by this one without being closed here.
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				fncSQL_DataTable_Index_Get = true;

				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_DataTable_Index_Get = false;
			}
            try {
			    if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }
			return fncSQL_DataTable_Index_Get;
		}

		/// <summary>
		/// Loads every supplier as CD and NM, plus CDNM, which joins the two with a colon.
		/// </summary>
		public bool fncSQL_DataTable_DataGridIndex_Get(ref DataTable DBTable)
		{
			bool fncSQL_DataTable_DataGridIndex_Get = default;
			string strSQL = "";

			strSQL = " SELECT NVL(CD, 0) AS CD";
			strSQL = strSQL + "      ,NVL(NM, ' ') AS NM ";
			// Oracle's || treats null as empty, so CD 12 with NM ABC gives 12:ABC, and CD 12 with
			// a null NM gives 12:.
			strSQL = strSQL + "      ,CD || ':' || NM  AS CDNM ";
			strSQL = strSQL + " FROM SIIRE WHERE KAISYA = " + Convert.ToString(mintKAISYA);

			strSQL = strSQL + " ORDER BY 1 ";
			DBTable.Clear();

			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				fncSQL_DataTable_DataGridIndex_Get = true;

				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_DataTable_DataGridIndex_Get = false;
			}
            try {
			    if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }
			return fncSQL_DataTable_DataGridIndex_Get;
		}

        /// <summary>
        /// Same as fncSQL_DataTable_DataGridIndex_Get, but keeps only suppliers whose CD equals
        /// their own CYOUAI.
        /// </summary>
        public bool fncSQL_DataTable_DataGridIndex_Get帳合( ref DataTable DBTable ) {
            bool functionReturnValue = false;
            string strSQL = "";

            strSQL = " SELECT NVL(CD, 0) AS CD";
            strSQL += "      ,NVL(NM, ' ') AS NM ";
            strSQL += "      ,CD || ':' || NM  AS CDNM ";
            strSQL += " FROM SIIRE WHERE KAISYA = " + Convert.ToString( mintKAISYA );
            strSQL += "  AND CD = CYOUAI ";
            strSQL += " ORDER BY 1 ";

            DBTable.Clear();

            try {

                mcmdMate.CommandText = strSQL;
                mcmdMate.Connection = mcnnMate;
                drdMate = mcmdMate.ExecuteReader();
                DBTable.Clear();
                DBTable.Load( drdMate );
                functionReturnValue = true;
            }
            catch ( Exception excep ) {
                mobjcommDB.psbログ出力ERR( mstrPGMID, strSQL, null );
                functionReturnValue = false;
            }

            try {
                if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }

            return functionReturnValue;
        }


		/// <summary>
		/// Executes the query and leaves the reader open in drdMate, positioned before the first
		/// row; the caller calls Read and then closes it. Returns HasRows, so true means at least
		/// one row can be read. On an exception it logs and returns false, and drdMate still holds
		/// whatever reader it held before.
		/// </summary>
		private bool fncSQL_Read_EXEC(string strSQL)
		{
			bool fncSQL_Read_EXEC = default;

			try
			{
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;

				drdMate = mcmdMate.ExecuteReader();

				// HasRows is checked without advancing the reader, so the caller's first Read
				// still returns the first row.
				if (drdMate.HasRows)
				{
					fncSQL_Read_EXEC = true;
				}
				else
				{
					fncSQL_Read_EXEC = false;
				}
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_Read_EXEC = false;
			}

			return fncSQL_Read_EXEC;
		}

		/// <summary>
		/// Builds an INSERT of every column from mudtSIIRE[0], plus audit columns, and passes it to
		/// fncSQL_Write_Exec with mode 新規, which adds the SSIIRE row and commits. Text fields are
		/// quoted through fncSQL_Str and numbers go in unquoted. HENDATE is 0 on insert; SETDATE
		/// and KOSDATE take mintSYSDATE and KOSTIME takes mintSYSDATE_Time.
		/// </summary>
		public bool fnc仕入先_新規()
		{
			bool fnc仕入先_新規 = default;
			string strSQL = "";

			// Called before the statement is built, because mobjcommDB.mintSYSDATE and
			// mintSYSDATE_Time are read below.
			mobjcommDB.pfcGetSysdate();

			Data[] dat = mudtSIIRE;
			int No = 0;

			strSQL = "";
			strSQL = strSQL + " INSERT  INTO  SIIRE  ( ";
			strSQL = strSQL + "  KAISYA";
			strSQL = strSQL + " ,CD ";
			strSQL = strSQL + " ,NM         ";
			strSQL = strSQL + " ,KANA       ";
			strSQL = strSQL + " ,DAIHY      ";
			strSQL = strSQL + " ,ZIPCD      ";
			strSQL = strSQL + " ,ADDR1      ";
			strSQL = strSQL + " ,ADDR2      ";
			strSQL = strSQL + " ,TEL        ";
			strSQL = strSQL + " ,FAX        ";
			strSQL = strSQL + " ,MAIL       ";
			strSQL = strSQL + " ,CHIKU      ";
			strSQL = strSQL + " ,BUBIK      ";
			strSQL = strSQL + " ,SOUGAKU    ";
			strSQL = strSQL + " ,SIME1      ";
			strSQL = strSQL + " ,SIME2      ";
			strSQL = strSQL + " ,SIME3      ";
			strSQL = strSQL + " ,SIME4      ";
			strSQL = strSQL + " ,SIME5      ";
			strSQL = strSQL + " ,SIME6      ";
			strSQL = strSQL + " ,SAITO_TUKI ";
			strSQL = strSQL + " ,SAITO_HI   ";
			strSQL = strSQL + " ,TAXKUBN    ";
			strSQL = strSQL + " ,TAXCOMP    ";
			strSQL = strSQL + " ,FBANK      ";
			strSQL = strSQL + " ,FBANKCD    ";
			strSQL = strSQL + " ,FSTEN      ";
			strSQL = strSQL + " ,FSTENCD    ";
			strSQL = strSQL + " ,KKUBN      ";
			strSQL = strSQL + " ,FKOZA      ";
			strSQL = strSQL + " ,FNAME      ";
			strSQL = strSQL + " ,FNAMEKANA  ";
			strSQL = strSQL + " ,TESU1      ";
			strSQL = strSQL + " ,TESU2      ";
			strSQL = strSQL + " ,HAKUBN     ";
			strSQL = strSQL + " ,HAHOU      ";
			strSQL = strSQL + " ,EOSTESU1   ";
			strSQL = strSQL + " ,EOSTESU2   ";
			strSQL = strSQL + " ,OHKBN      ";
			strSQL = strSQL + " ,WAREK      ";
			strSQL = strSQL + " ,JDOKUBN    ";
			strSQL = strSQL + " ,CYCLE1     ";
			strSQL = strSQL + " ,CYCLE2     ";
			strSQL = strSQL + " ,CYCLE3     ";
			strSQL = strSQL + " ,CYCLE4     ";
			strSQL = strSQL + " ,CYCLE5     ";
			strSQL = strSQL + " ,CYCLE6     ";
			strSQL = strSQL + " ,CYCLE7     ";
			strSQL = strSQL + " ,NCYCLE1    ";
			strSQL = strSQL + " ,NCYCLE2    ";
			strSQL = strSQL + " ,NCYCLE3    ";
			strSQL = strSQL + " ,NCYCLE4    ";
			strSQL = strSQL + " ,NCYCLE5    ";
			strSQL = strSQL + " ,NCYCLE6    ";
			strSQL = strSQL + " ,NCYCLE7    ";
			strSQL = strSQL + " ,HYUDENLINE ";
			strSQL = strSQL + " ,CYOUAI     ";
			strSQL = strSQL + " ,SITE1      ";
			strSQL = strSQL + " ,SITE2      ";
			strSQL = strSQL + " ,SITE3      ";
			strSQL = strSQL + " ,SITE4      ";
			strSQL = strSQL + " ,SITE5      ";
			strSQL = strSQL + " ,SITE6      ";
			strSQL = strSQL + " ,NDATES     ";
			strSQL = strSQL + " ,NDATEE     ";
			strSQL = strSQL + " ,EXCOMP     ";
			strSQL = strSQL + " ,EXHASU     ";
			strSQL = strSQL + " ,GRUP2    ";
			strSQL = strSQL + " ,GRUP1    ";
			strSQL = strSQL + " ,GRUP     ";
			strSQL = strSQL + " ,TANTO    ";
			strSQL = strSQL + " ,SYUKEI   ";
			strSQL = strSQL + " ,KUMIAICD    ";
			strSQL = strSQL + " ,SEISANKUBN  ";
			strSQL = strSQL + " ,NOUKYOUCD_S ";
			strSQL = strSQL + " ,NOUKYOUCD_E ";
			strSQL = strSQL + " ,EINOUKUBN   ";
			strSQL = strSQL + " ,TESURITU    ";
			strSQL = strSQL + " ,BUKAIHI     ";
			strSQL = strSQL + " ,LABELCD     ";
			strSQL = strSQL + " ,SANCHI      ";
			strSQL = strSQL + " ,UBUMON      ";
			strSQL = strSQL + " ,PRNKEY      ";
			strSQL = strSQL + " ,DKEI_COMP   ";
			strSQL = strSQL + " ,UKEI_COMP   ";
			strSQL = strSQL + " ,MEMO1 ";
			strSQL = strSQL + " ,MEMO2 ";
			strSQL = strSQL + " ,RITU ";
			strSQL = strSQL + " ,H_TAX ";
			strSQL = strSQL + " ,T_NO ";
			strSQL = strSQL + " ,T_FLAG ";
			strSQL = strSQL + "  ,SETDATE ";
			strSQL = strSQL + "  ,HENDATE ";
			strSQL = strSQL + "  ,KOSDATE ";
			strSQL = strSQL + "  ,KOSTIME ";
			strSQL = strSQL + "  ,TNMTNO  ";
			strSQL = strSQL + "  ,PGMID ";
			// The column list above and the values below are matched by position, so a new column
			// must be added at the same place in both.
			strSQL = strSQL + "  )  VALUES  ( ";
			strSQL = strSQL + "    " +  Conversions.ToString(dat[No].mintKAISYA);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCD);
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrNM) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrKANA) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrDAIHY) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrZIPCD) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrADDR1) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrADDR2) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrTEL) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrFAX) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrMAIL) + "'";
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCHIKU);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mdecBUBIK);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSOUGAKU);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME3);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME4);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME5);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSIME6);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSAITO_TUKI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSAITO_HI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTAXKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTAXCOMP);
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrFBANK) + "'";
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintFBANKCD);
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrFSTEN) + "'";
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintFSTENCD);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintKKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mlngFKOZA);
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrFNAME) + "'";
			strSQL = strSQL + " , '" +  fncSQL_Str(dat[No].mstrFNAMEKANA) + "'";
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTESU1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTESU2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintHAKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintHAHOU);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintEOSTESU1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mdecEOSTESU2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintOHKBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintWAREK);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintJDOKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE3);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE4);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE5);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE6);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYCLE7);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE3);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE4);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE5);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE6);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNCYCLE7);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintHYUDENLINE);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintCYOUAI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE3);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE4);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE5);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSITE6);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNDATES);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNDATEE);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintExComp);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintEXHasu);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintGRUP2);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintGRUP1);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintGRUP);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintTANTO);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSYUKEI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mlngKUMIAICD);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSEISANKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNOUKYOUCD_S);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintNOUKYOUCD_E);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintEINOUKUBN);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mdecTESURITU);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintBUKAIHI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintLABELCD);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintSANCHI);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintUBUMON);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintPRNKEY);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintDKEI_COMP);
			strSQL = strSQL + " , " +  Conversions.ToString(dat[No].mintUKEI_COMP);
			// Only the memos are trimmed before quoting; the other text fields are stored exactly
			// as given.
			strSQL = strSQL + "  , '" +  fncSQL_Str(Strings.Trim(dat[No].mstrMEMO1)) + "'";
			strSQL = strSQL + "  , '" +  fncSQL_Str(Strings.Trim(dat[No].mstrMEMO2)) + "'";
			strSQL = strSQL + " , " + Conversions.ToString(dat[No].mdecRITU);
			strSQL = strSQL + " , " + Conversions.ToString(dat[No].mintH_TAX);
			strSQL = strSQL + " , " + Conversions.ToString(dat[No].mlngT_NO);
			strSQL = strSQL + " , " + Conversions.ToString(dat[No].mintT_FLAG);
			strSQL = strSQL + "  , " +  Conversions.ToString(mobjcommDB.mintSYSDATE);
			strSQL = strSQL + "  ,0 ";
			strSQL = strSQL + "  , " +  Conversions.ToString(mobjcommDB.mintSYSDATE);
			strSQL = strSQL + "  , " +  Conversions.ToString(mobjcommDB.mintSYSDATE_Time);
			strSQL = strSQL + "  , " +  Conversions.ToString(dat[No].mintTNMTNO);
			strSQL = strSQL + "  , '" +  fncSQL_Str(Strings.Trim(dat[No].mstrPGMID)) + "'";
			strSQL = strSQL + "  ) ";


			// A duplicate key or other database error surfaces as false after logging and
			// rollback.
			fnc仕入先_新規 = fncSQL_Write_Exec(新規, strSQL);

			return fnc仕入先_新規;
		}

		/// <summary>
		/// Builds an UPDATE for the row keyed by mudtSIIRE[0].mintKAISYA and mintCD. HENDATE,
		/// KOSDATE, KOSTIME, TNMTNO and PGMID are always set; every other column is set only when
		/// its mbln有効 flag is true, so unflagged columns keep their stored values. If no row
		/// matches the key, that is not an error, and the SSIIRE step then copies nothing.
		/// </summary>
		public bool fnc仕入先_変更()
		{
			bool fnc仕入先_変更 = default;
			string strSQL = "";

			mobjcommDB.pfcGetSysdate();

			Data[] dat = mudtSIIRE;
			int No = 0;

			strSQL = "";
			strSQL = strSQL + " UPDATE  SIIRE SET ";
			// These three columns come first, without a leading comma, so each optional column
			// below can start with a comma.
			strSQL = strSQL + "  HENDATE = " +  Conversions.ToString(mobjcommDB.mintSYSDATE);
			strSQL = strSQL + " ,KOSDATE = " +  Conversions.ToString(mobjcommDB.mintSYSDATE);
			strSQL = strSQL + " ,KOSTIME = " +  Conversions.ToString(mobjcommDB.mintSYSDATE_Time);


			// With only mbln有効[3] true, the SET list is HENDATE, KOSDATE, KOSTIME, NM, TNMTNO and
			// PGMID.
			if (mbln有効[ 3])strSQL += " , NM = '" +  fncSQL_Str(dat[No].mstrNM) + "'";
			if (mbln有効[ 4])strSQL += " , KANA = '" +  fncSQL_Str(dat[No].mstrKANA) + "'";
			if (mbln有効[ 5])strSQL += " , DAIHY   = '" +  fncSQL_Str(dat[No].mstrDAIHY) + "'";
			if (mbln有効[ 6])strSQL += " , ZIPCD   = '" +  fncSQL_Str(dat[No].mstrZIPCD) + "'";
			if (mbln有効[ 7])strSQL += " , ADDR1   = '" +  fncSQL_Str(dat[No].mstrADDR1) + "'";
			if (mbln有効[ 8])strSQL += " , ADDR2   = '" +  fncSQL_Str(dat[No].mstrADDR2) + "'";
			if (mbln有効[ 9])strSQL += " , TEL   = '" +  fncSQL_Str(dat[No].mstrTEL) + "'";
			if (mbln有効[10])strSQL += " , FAX   = '" +  fncSQL_Str(dat[No].mstrFAX) + "'";
			if (mbln有効[11])strSQL += " , MAIL   = '" +  fncSQL_Str(dat[No].mstrMAIL) + "'";
			if (mbln有効[12])strSQL += " , CHIKU   = " +  Conversions.ToString(dat[No].mintCHIKU);
			if (mbln有効[13])strSQL += " , BUBIK   = " +  Conversions.ToString(dat[No].mdecBUBIK);
			if (mbln有効[14])strSQL += " , SOUGAKU   = " +  Conversions.ToString(dat[No].mintSOUGAKU);
			if (mbln有効[15])strSQL += " , SIME1   = " +  Conversions.ToString(dat[No].mintSIME1);
			if (mbln有効[16])strSQL += " , SIME2   = " +  Conversions.ToString(dat[No].mintSIME2);
			if (mbln有効[17])strSQL += " , SIME3   = " +  Conversions.ToString(dat[No].mintSIME3);
			if (mbln有効[18])strSQL += " , SIME4   = " +  Conversions.ToString(dat[No].mintSIME4);
			if (mbln有効[19])strSQL += " , SIME5   = " +  Conversions.ToString(dat[No].mintSIME5);
			if (mbln有効[20])strSQL += " , SIME6   = " +  Conversions.ToString(dat[No].mintSIME6);
			if (mbln有効[21])strSQL += " , SAITO_TUKI = " +  Conversions.ToString(dat[No].mintSAITO_TUKI);
			if (mbln有効[22])strSQL += " , SAITO_HI   = " +  Conversions.ToString(dat[No].mintSAITO_HI);
			if (mbln有効[23])strSQL += " , TAXKUBN   = " +  Conversions.ToString(dat[No].mintTAXKUBN);
			if (mbln有効[24])strSQL += " , TAXCOMP   = " +  Conversions.ToString(dat[No].mintTAXCOMP);
			if (mbln有効[25])strSQL += " , FBANK   = '" +  fncSQL_Str(dat[No].mstrFBANK) + "'";
			if (mbln有効[26])strSQL += " , FBANKCD   = " +  Conversions.ToString(dat[No].mintFBANKCD);
			if (mbln有効[27])strSQL += " , FSTEN   = '" +  fncSQL_Str(dat[No].mstrFSTEN) + "'";
			if (mbln有効[28])strSQL += " , FSTENCD   = " +  Conversions.ToString(dat[No].mintFSTENCD);
			if (mbln有効[29])strSQL += " , KKUBN   = " +  Conversions.ToString(dat[No].mintKKUBN);
			if (mbln有効[30])strSQL += " , FKOZA   = " +  Conversions.ToString(dat[No].mlngFKOZA);
			if (mbln有効[31])strSQL += " , FNAME   = '" +  fncSQL_Str(dat[No].mstrFNAME) + "'";
			if (mbln有効[32])strSQL += " , FNAMEKANA   = '" +  fncSQL_Str(dat[No].mstrFNAMEKANA) + "'";
			if (mbln有効[33])strSQL += " , TESU1   = " +  Conversions.ToString(dat[No].mintTESU1);
			if (mbln有効[34])strSQL += " , TESU2   = " +  Conversions.ToString(dat[No].mintTESU2);
			if (mbln有効[35])strSQL += " , HAKUBN   = " +  Conversions.ToString(dat[No].mintHAKUBN);
			if (mbln有効[36])strSQL += " , HAHOU   = " +  Conversions.ToString(dat[No].mintHAHOU);
			if (mbln有効[37])strSQL += " , EOSTESU1   = " +  Conversions.ToString(dat[No].mintEOSTESU1);
			if (mbln有効[38])strSQL += " , EOSTESU2   = " +  Conversions.ToString(dat[No].mdecEOSTESU2);
			if (mbln有効[39])strSQL += " , OHKBN   = " +  Conversions.ToString(dat[No].mintOHKBN);
			if (mbln有効[40])strSQL += " , WAREK   = " +  Conversions.ToString(dat[No].mintWAREK);
			if (mbln有効[41])strSQL += " , JDOKUBN   = " +  Conversions.ToString(dat[No].mintJDOKUBN);
			if (mbln有効[42])strSQL += " , CYCLE1   = " +  Conversions.ToString(dat[No].mintCYCLE1);
			if (mbln有効[43])strSQL += " , CYCLE2   = " +  Conversions.ToString(dat[No].mintCYCLE2);
			if (mbln有効[44])strSQL += " , CYCLE3   = " +  Conversions.ToString(dat[No].mintCYCLE3);
			if (mbln有効[45])strSQL += " , CYCLE4   = " +  Conversions.ToString(dat[No].mintCYCLE4);
			if (mbln有効[46])strSQL += " , CYCLE5   = " +  Conversions.ToString(dat[No].mintCYCLE5);
			if (mbln有効[47])strSQL += " , CYCLE6   = " +  Conversions.ToString(dat[No].mintCYCLE6);
			if (mbln有効[48])strSQL += " , CYCLE7   = " +  Conversions.ToString(dat[No].mintCYCLE7);
			if (mbln有効[49])strSQL += " , NCYCLE1   = " +  Conversions.ToString(dat[No].mintNCYCLE1);
			if (mbln有効[50])strSQL += " , NCYCLE2   = " +  Conversions.ToString(dat[No].mintNCYCLE2);
			if (mbln有効[51])strSQL += " , NCYCLE3   = " +  Conversions.ToString(dat[No].mintNCYCLE3);
			if (mbln有効[52])strSQL += " , NCYCLE4   = " +  Conversions.ToString(dat[No].mintNCYCLE4);
			if (mbln有効[53])strSQL += " , NCYCLE5   = " +  Conversions.ToString(dat[No].mintNCYCLE5);
			if (mbln有効[54])strSQL += " , NCYCLE6   = " +  Conversions.ToString(dat[No].mintNCYCLE6);
			if (mbln有効[55])strSQL += " , NCYCLE7   = " +  Conversions.ToString(dat[No].mintNCYCLE7);
			if (mbln有効[56])strSQL += " , HYUDENLINE = " +  Conversions.ToString(dat[No].mintHYUDENLINE);
			if (mbln有効[57])strSQL += " , CYOUAI    = " +  Conversions.ToString(dat[No].mintCYOUAI);
			if (mbln有効[58])strSQL += " , SITE1     = " +  Conversions.ToString(dat[No].mintSITE1);
			if (mbln有効[59])strSQL += " , SITE2     = " +  Conversions.ToString(dat[No].mintSITE2);
			if (mbln有効[60])strSQL += " , SITE3     = " +  Conversions.ToString(dat[No].mintSITE3);
			if (mbln有効[61])strSQL += " , SITE4     = " +  Conversions.ToString(dat[No].mintSITE4);
			if (mbln有効[62])strSQL += " , SITE5     = " +  Conversions.ToString(dat[No].mintSITE5);
			if (mbln有効[63])strSQL += " , SITE6     = " +  Conversions.ToString(dat[No].mintSITE6);
			if (mbln有効[64])strSQL += " , NDATES    = " +  Conversions.ToString(dat[No].mintNDATES);
			if (mbln有効[65])strSQL += " , NDATEE    = " +  Conversions.ToString(dat[No].mintNDATEE);
			if (mbln有効[66])strSQL += " , EXCOMP    = " +  Conversions.ToString(dat[No].mintExComp);
			if (mbln有効[67])strSQL += " , EXHASU    = " +  Conversions.ToString(dat[No].mintEXHasu);
			if (mbln有効[68])strSQL += " , GRUP2 = " +  Conversions.ToString(dat[No].mintGRUP2);
			if (mbln有効[69])strSQL += " , GRUP1 = " +  Conversions.ToString(dat[No].mintGRUP1);
			if (mbln有効[70])strSQL += " , GRUP = " +  Conversions.ToString(dat[No].mintGRUP);
			if (mbln有効[71])strSQL += " , TANTO = " +  Conversions.ToString(dat[No].mintTANTO);
			if (mbln有効[72])strSQL += " , SYUKEI= " +  Conversions.ToString(dat[No].mintSYUKEI);
			if (mbln有効[73])strSQL += " , KUMIAICD = " +  Conversions.ToString(dat[No].mlngKUMIAICD);
			if (mbln有効[74])strSQL += " , SEISANKUBN = " +  Conversions.ToString(dat[No].mintSEISANKUBN);
			if (mbln有効[75])strSQL += " , NOUKYOUCD_S = " +  Conversions.ToString(dat[No].mintNOUKYOUCD_S);
			if (mbln有効[76])strSQL += " , NOUKYOUCD_E = " +  Conversions.ToString(dat[No].mintNOUKYOUCD_E);
			if (mbln有効[77])strSQL += " , EINOUKUBN = " +  Conversions.ToString(dat[No].mintEINOUKUBN);
			if (mbln有効[78])strSQL += " , TESURITU = " +  Conversions.ToString(dat[No].mdecTESURITU);
			if (mbln有効[79])strSQL += " , BUKAIHI = " +  Conversions.ToString(dat[No].mintBUKAIHI);
			if (mbln有効[80])strSQL += " , LABELCD = " +  Conversions.ToString(dat[No].mintLABELCD);
			if (mbln有効[81])strSQL += " , SANCHI = " +  Conversions.ToString(dat[No].mintSANCHI);
			if (mbln有効[82])strSQL += " , UBUMON = " +  Conversions.ToString(dat[No].mintUBUMON);
			if (mbln有効[83])strSQL += " , PRNKEY = " +  Conversions.ToString(dat[No].mintPRNKEY);
			if (mbln有効[84])strSQL += " , DKEI_COMP = " +  Conversions.ToString(dat[No].mintDKEI_COMP);
			if (mbln有効[85])strSQL += " , UKEI_COMP = " +  Conversions.ToString(dat[No].mintUKEI_COMP);
			// Flags 87 to 90, then 108 and 109, select the last columns; the array size of 110 is
			// what makes index 109 valid.
			if (mbln有効[87])strSQL += " , MEMO1 = '" +  fncSQL_Str(dat[No].mstrMEMO1) + "'";
			if (mbln有効[88])strSQL += " , MEMO2 = '" +  fncSQL_Str(dat[No].mstrMEMO2) + "'";
			if (mbln有効[89])strSQL += " , RITU = " +  Conversions.ToString(dat[No].mdecRITU);
			if (mbln有効[90])strSQL += " , H_TAX = " +  Conversions.ToString(dat[No].mintH_TAX);
			if (mbln有効[108])strSQL += " , T_NO = " + Conversions.ToString(dat[No].mlngT_NO);
			if (mbln有効[109])strSQL += " , T_FLAG = " + Conversions.ToString(dat[No].mintT_FLAG);

			// TNMTNO and PGMID are written on every update, whatever the flags say.
			strSQL = strSQL + " ,TNMTNO = " +  Conversions.ToString(dat[No].mintTNMTNO);
			strSQL = strSQL + " ,PGMID  = '" +  fncSQL_Str(Strings.Trim(dat[No].mstrPGMID)) + "'";
			strSQL = strSQL + "  WHERE ";
			strSQL = strSQL + "        KAISYA= " +  Conversions.ToString(dat[No].mintKAISYA);
			// The key columns themselves are never updated; they only select the row.
			strSQL = strSQL + "    AND    CD = " +  Conversions.ToString(dat[No].mintCD);

			fnc仕入先_変更 = fncSQL_Write_Exec(変更, strSQL);

			return fnc仕入先_変更;
		}

		/// <summary>
		/// Deletes the SIIRE row for mudtSIIRE[0]'s key and lets fncSQL_Write_Exec record the
		/// deletion in SSIIRE and commit. Deleting a key that does not exist still goes on to write
		/// the SSIIRE deletion record.
		/// </summary>
		public bool fnc仕入先_削除()
		{
			bool fnc仕入先_削除 = default;
			string strSQL = "";

			strSQL = "";
			strSQL = strSQL + "DELETE  FROM SIIRE ";
			strSQL = strSQL + "  WHERE ";
			strSQL = strSQL + "        KAISYA = " +  Conversions.ToString(mudtSIIRE[0].mintKAISYA);
			strSQL = strSQL + "    AND CD     = " +  Conversions.ToString(mudtSIIRE[0].mintCD);

			fnc仕入先_削除 = fncSQL_Write_Exec(削除, strSQL);

			return fnc仕入先_削除;
		}

		/// <summary>
		/// Opens a transaction on mcnnMate and stores it in mtrnOracle for the SSIIRE helpers. It
		/// then runs strSQL and Fnc送信仕入先処理 for the mode. Commit and the action log happen only when
		/// both steps succeed; if the SSIIRE step fails, fncSQL_Write_Exec_No has already rolled
		/// back, so this method just returns false.
		/// </summary>
		private bool fncSQL_Write_Exec(int 処理, string strSQL)
		{
			bool fncSQL_Write_Exec = default;

		// Begun before the try, so a failure to start the transaction is not caught here and
		// reaches the caller.
		mtrnOracle = mcnnMate.BeginTransaction();
		
		try
			{
				
				mcmdMate.CommandType = CommandType.Text;
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				// The command carries the transaction so this statement and the SSIIRE statements
				// commit or roll back together.
				mcmdMate.Transaction = mtrnOracle;

				mcmdMate.ExecuteNonQuery();

				// The SSIIRE step runs before the commit, so either both tables change or neither
				// does.
				if (Fnc送信仕入先処理(処理)) {

					mtrnOracle.Commit();
					// Writes an action log line naming the supplier code and mlngTANTO; the text
					// depends on the mode.
					if (処理 == 新規) {
						mobjcommDB.psbログ出力("clsSIIRE,仕入先:" +  Conversions.ToString(mudtSIIRE[0].mintCD) +
							" を仕入先マスターに新規登録しました。 担当者:" +  Conversions.ToString(mlngTANTO));
					} else if (処理 == 変更) {
						mobjcommDB.psbログ出力("clsSIIRE,仕入先:" +  Conversions.ToString(mudtSIIRE[0].mintCD) +
							" を仕入先マスターに変更登録しました。 担当者:" +  Conversions.ToString(mlngTANTO));
					} else if (処理 == 削除) {
						mobjcommDB.psbログ出力("clsSIIRE,仕入先:" +  Conversions.ToString(mudtSIIRE[0].mintCD) +
							" を仕入先マスターから削除しました。   担当者:" +  Conversions.ToString(mlngTANTO));
					}

					// Success is set only inside the commit branch, so the initial false stands
					// for every other outcome.
					fncSQL_Write_Exec = true;
				}
				
				
			}
			catch (Exception excep)
			{
				// Handles a failure of the SIIRE statement itself, or an exception from the SSIIRE
				// step that was not caught there.
				mtrnOracle.Rollback();
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				fncSQL_Write_Exec = false;
			}

			return fncSQL_Write_Exec;
		}

		/// <summary>
		/// Pairs every store in intStart..intEnd with every supplier of the company, since no
		/// condition links the two tables. blnAll adds each supplier once more under TENPO 99999.
		/// With 2 stores and 3 suppliers and both flags set, the result is 6 paired rows plus 3
		/// rows under 99999, sorted by TENPO and then SIIRE.
		/// </summary>
		public bool FncSIIRE_DataTable_Get(ref DataTable DBTable, bool blnItem, bool blnAll, int intStart, int intEnd)
		{
			bool FncSIIRE_DataTable_Get = default;
			string strSQL = "";

			try
			{

				if (blnItem)
				{
					strSQL = " SELECT  NVL(A.CD,   0) AS TENPO ";
					strSQL = strSQL + "       ,NVL(B.CD,   0) AS SIIRE ";
					strSQL = strSQL + "  FROM  TENPO A , SIIRE B ";
					strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  B.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intStart) + " AND " + Convert.ToString(intEnd);
				}

				if (blnItem & blnAll)
				{
					strSQL = strSQL + " UNION ALL  ";

				}

				if (blnAll)
				{
					// The same two columns as the first part, so UNION ALL can combine them.
					strSQL = strSQL + " SELECT  99999          AS TENPO ";
					strSQL = strSQL + "        ,NVL(A.CD,   0) AS SIIRE ";
					strSQL = strSQL + "  FROM   SIIRE A ";
					strSQL = strSQL + " WHERE   A.KAISYA = " + Convert.ToString(mintKAISYA);
				}

				strSQL = strSQL + " ORDER BY 1,2 ";

				DBTable.Clear();

				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				FncSIIRE_DataTable_Get = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncSIIRE_DataTable_Get = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch { 
                
            }

			return FncSIIRE_DataTable_Get;
		}

		/// <summary>
		/// Same as FncSIIRE_DataTable_Get, but supplier codes are limited to intStartS..intEndS in
		/// both parts, while intStartT..intEndT limits the stores.
		/// </summary>
		public bool FncSIIRE_DataTable_Get_A(ref DataTable DBTable, bool blnItem, bool blnAll, int intStartT, int intEndT, int intStartS, int intEndS)
		{
			bool FncSIIRE_DataTable_Get_A = default;
			string strSQL = "";

			try
			{

				if (blnItem)
				{
					strSQL = " SELECT  NVL(A.CD,   0) AS TENPO ";
					strSQL = strSQL + "       ,NVL(B.CD,   0) AS SIIRE ";
					strSQL = strSQL + "  FROM  TENPO A , SIIRE B ";
					strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  B.KAISYA = " + Convert.ToString(mintKAISYA);
					strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intStartT) + " AND " + Convert.ToString(intEndT);
					strSQL = strSQL + "   AND  B.CD BETWEEN " + Convert.ToString(intStartS) + " AND " + Convert.ToString(intEndS);
				}

				if (blnItem & blnAll){
					strSQL = strSQL + "  UNION ALL  ";
				}

				if (blnAll){
					strSQL = strSQL + " SELECT  99999          AS TENPO ";
					strSQL = strSQL + "        ,NVL(A.CD,   0) AS SIIRE ";
					strSQL = strSQL + "  FROM  SIIRE A ";
					strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
					// The supplier range applies here too, so the 99999 rows cover the same
					// suppliers as the paired rows.
					strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intStartS) + " AND " + Convert.ToString(intEndS);
				}

				strSQL = strSQL + " ORDER BY 1,2 ";

				DBTable.Clear();

				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);
				FncSIIRE_DataTable_Get_A = true;

			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncSIIRE_DataTable_Get_A = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();

            }
            catch {
            }

			return FncSIIRE_DataTable_Get_A;
		}

		/// <summary>
		/// Returns SIME1 to SIME6 for suppliers in the code range, with nulls as 0, ordered by
		/// code.
		/// </summary>
		public bool FncSIIRE範囲_取得(ref DataTable dtbTable, int intSiire_S, int intSiire_E){
			bool FncSIIRE範囲_取得 = false;
			string strSQL = "";

			strSQL = " SELECT  NVL(A.CD   ,   0) AS SIIRE ";
			strSQL = strSQL + "       ,NVL(A.SIME1,   0) AS SIME1 ";
			strSQL = strSQL + "       ,NVL(A.SIME2,   0) AS SIME2 ";
			strSQL = strSQL + "       ,NVL(A.SIME3,   0) AS SIME3 ";
			strSQL = strSQL + "       ,NVL(A.SIME4,   0) AS SIME4 ";
			strSQL = strSQL + "       ,NVL(A.SIME5,   0) AS SIME5 ";
			strSQL = strSQL + "       ,NVL(A.SIME6,   0) AS SIME6 ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "   AND  A.CD BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			strSQL = strSQL + " ORDER BY 1 ";

			dtbTable.Clear();

 
			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dtbTable.Clear();
				dtbTable.Load(drdMate);
				FncSIIRE範囲_取得 = true;
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncSIIRE範囲_取得 = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch {
            }

			return FncSIIRE範囲_取得;
		}

		/// <summary>
		/// Like fncSIIRE_Check, but it finds the row only when its CD equals its CYOUAI. A supplier
		/// whose CYOUAI holds another code reports false and leaves mstrSIIRE_Name empty.
		/// </summary>
		public bool fncSIIRE帳合_Check()
		{
			bool fncSIIRE帳合_Check = default;
			string strSQL = "";
			bool blnRetValue = default;

			fncSIIRE帳合_Check = false;

			strSQL = " SELECT ";
			strSQL = strSQL + "  NVL(NM    ,' ') ";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + " WHERE ";
			strSQL = strSQL + "       KAISYA = " +  mintKAISYA;
			// Self-referencing filter: the row's CYOUAI must hold its own code.
			strSQL = strSQL + "   AND CD = CYOUAI ";
			strSQL = strSQL + "   AND CD = " +  mintCD;

			this.mstrSIIRE_Name = "";

			blnRetValue = fncSQL_Read_EXEC(strSQL);
			fncSIIRE帳合_Check = blnRetValue;

			if (blnRetValue){
				if (drdMate.Read()){
					this.mstrSIIRE_Name = Convert.ToString(drdMate[0]);
				}
			}

			drdMate?.Close();
			
			return fncSIIRE帳合_Check;
		}

		/// <summary>
		/// Reads CYOUAI for mintKAISYA and mintCD into mintCYOUAI and returns whether a row was
		/// found.
		/// </summary>
		public bool FncSIIRE帳合_Get()
		{
			bool FncSIIRE帳合_Get = default;
			string strSQL = "";


			bool blnRetValue = default;

			FncSIIRE帳合_Get = false;

			strSQL = " SELECT ";
			strSQL = strSQL + "  NVL(CYOUAI    ,0 ) ";
			strSQL = strSQL + " FROM SIIRE ";
			strSQL = strSQL + " WHERE ";
			strSQL = strSQL + "       KAISYA = " +  mintKAISYA;
			strSQL = strSQL + "   AND CD = " +  mintCD;

			// Reset first so a miss or a failed query leaves 0, never the previous supplier's
			// value.
			this.mintCYOUAI = 0;

			blnRetValue = fncSQL_Read_EXEC(strSQL);
			FncSIIRE帳合_Get = blnRetValue;

			if (blnRetValue){
				if (drdMate.Read()){
					// Appending an empty string turns the value into text before ToInteger
					// converts it.
					this.mintCYOUAI = Conversions.ToInteger(drdMate[0] + "");
				}
			}

			drdMate?.Close();
			
			return FncSIIRE帳合_Get;
		}

		/// <summary>
		/// Returns SIME1 to SIME6 for suppliers whose CD equals their CYOUAI, with that code in
		/// intSiire_S..intSiire_E.
		/// </summary>
		public bool Fnc帳合範囲_取得(ref DataTable dtbTable, int intSiire_S, int intSiire_E){
			bool Fnc帳合範囲_取得 = false;
			string strSQL = "";

			// 締日
			strSQL = " SELECT  NVL(A.CD   ,   0) AS SIIRE ";
			strSQL = strSQL + "       ,NVL(A.SIME1,   0) AS SIME1 ";
			strSQL = strSQL + "       ,NVL(A.SIME2,   0) AS SIME2 ";
			strSQL = strSQL + "       ,NVL(A.SIME3,   0) AS SIME3 ";
			strSQL = strSQL + "       ,NVL(A.SIME4,   0) AS SIME4 ";
			strSQL = strSQL + "       ,NVL(A.SIME5,   0) AS SIME5 ";
			strSQL = strSQL + "       ,NVL(A.SIME6,   0) AS SIME6 ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			// Because CD must equal CYOUAI, the range below on CYOUAI is also a range on CD.
			strSQL = strSQL + "   AND  A.CD = A.CYOUAI ";
			strSQL = strSQL + "   AND  A.CYOUAI  BETWEEN " + Convert.ToString(intSiire_S) + " AND " + Convert.ToString(intSiire_E);
			strSQL = strSQL + " ORDER BY 1 ";

			dtbTable.Clear();

			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dtbTable.Clear();
				dtbTable.Load(drdMate);
				Fnc帳合範囲_取得 = true;
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc帳合範囲_取得 = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch {
            }

			return Fnc帳合範囲_取得;
		}

		/// <summary>
		/// Lists the codes of every supplier whose CYOUAI equals intCyouai. This includes the
		/// supplier coded intCyouai when its own CYOUAI holds that code.
		/// </summary>
		public bool Fnc帳合仕入先_Get(ref DataTable dtbTable, int intCyouai)
		{
			bool Fnc帳合仕入先_Get = true;
			string strSQL = "";
			
			strSQL = " SELECT  NVL(A.CD   ,   0) AS SIIRE ";
			strSQL = strSQL + "  FROM  SIIRE A ";
			strSQL = strSQL + " WHERE  A.KAISYA = " + Convert.ToString(mintKAISYA);
			// Equality on the stored value, so suppliers with a null CYOUAI are never listed.
			strSQL = strSQL + "   AND  A.CYOUAI = " + Convert.ToString(intCyouai);
			strSQL = strSQL + " ORDER BY 1 ";
			
			dtbTable.Clear();

 
            try
            {
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				dtbTable.Clear();
				dtbTable.Load(drdMate);
				Fnc帳合仕入先_Get = true;
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				Fnc帳合仕入先_Get = false;
			}

            try {
                if (!drdMate.IsClosed) drdMate.Close();
            } catch {
            }

			return Fnc帳合仕入先_Get;
		}

		/// <summary>
		/// Returns code and name of every supplier whose CD equals its CYOUAI, ordered by code.
		/// </summary>
		public bool FncSQL_DataTable_帳合_Get(ref DataTable DBTable)
		{
			bool FncSQL_DataTable_帳合_Get = false;
			string strSQL = "";

			strSQL = " SELECT NVL(CD, 0) AS CD, NVL(NM, ' ') AS NM ";
			strSQL = strSQL + "  FROM SIIRE WHERE KAISYA = " + Convert.ToString(mintKAISYA);
			strSQL = strSQL + "               AND CD = CYOUAI ";
			strSQL = strSQL + " ORDER BY 1 ";
			DBTable.Clear();

			try
			{
				
				mcmdMate.CommandText = strSQL;
				mcmdMate.Connection = mcnnMate;
				drdMate = mcmdMate.ExecuteReader();
				DBTable.Clear();
				DBTable.Load(drdMate);

				FncSQL_DataTable_帳合_Get = true;
				
				
			}
			catch (Exception excep)
			{
				mobjcommDB.psbログ出力ERR(mstrPGMID, strSQL, null);
				FncSQL_DataTable_帳合_Get = false;
			}
            try
            {
                if (!drdMate.IsClosed) drdMate.Close();
            }
            catch
            {
            }

			return FncSQL_DataTable_帳合_Get;
		}

		/// <summary>
		/// Returns the position, 1 to 6, of int締日 among SIME1..SIME6 of the supplier at
		/// mudtSIIRE[0], or 0 when no slot matches or the row cannot be loaded. It calls
		/// fnc仕入先_get, so it reloads mudtSIIRE[0] and fills mintSime_date as side effects. For
		/// SIME1 10, SIME2 20 and SIME3 31, an int締日 of 20 returns 2.
		/// </summary>
		public int Fnc締日のチェック(int int締日)
		{
			int intCO;
			int intRetValue = 0;

			// A failed load returns 0 before mintSime_date is touched, so that array keeps its
			// earlier values.
			if (!fnc仕入先_get()) return intRetValue;

			Data[] dat = mudtSIIRE;
			int intNO = 0;

			// Null SIME columns load as 0, so an int締日 of 0 matches the first empty slot.
			mintSime_date[1] = dat[intNO].mintSIME1;
			mintSime_date[2] = dat[intNO].mintSIME2;
			mintSime_date[3] = dat[intNO].mintSIME3;
			mintSime_date[4] = dat[intNO].mintSIME4;
			mintSime_date[5] = dat[intNO].mintSIME5;
			mintSime_date[6] = dat[intNO].mintSIME6;

			for (intCO = 1; intCO <= 6; intCO++)
			{
				// The loop stops at the first match, so when two slots hold the same value the
				// lower position is returned.
				if (mintSime_date[intCO] == int締日) {
					intRetValue = intCO;
					break;
				}
			}

			return intRetValue;
		}

		/// <summary>
		/// One SIIRE row held in memory; its fields mirror the columns read by fnc仕入先_get and
		/// written by fnc仕入先_新規 and 変更. mintTNMTNO and mstrPGMID are never loaded from the
		/// database: the caller sets them, and every insert and update writes them. Being a struct
		/// stored inline in the array, an assignment such as mudtSIIRE[0].mintCD = x changes the
		/// array element itself.
		/// </summary>
		public struct Data
            {

			public int mintKAISYA;
			public int mintCD;
			public string mstrNM;
			public string mstrKANA;
			public string mstrDAIHY;
			public string mstrZIPCD;
			public string mstrADDR1;
			public string mstrADDR2;
			public string mstrTEL;
			public string mstrFAX;
			public string mstrMAIL;
			public int mintCHIKU;
			public decimal mdecBUBIK;
			public int mintSOUGAKU;
			public int mintSIME1;
			public int mintSIME2;
			public int mintSIME3;
			public int mintSIME4;
			public int mintSIME5;
			public int mintSIME6;
			public int mintSAITO_TUKI;
			public int mintSAITO_HI;
			public int mintTAXKUBN;
			public int mintTAXCOMP;
			public string mstrFBANK;
			public int mintFBANKCD;
			public string mstrFSTEN;
			public int mintFSTENCD;
			public int mintKKUBN;
			public long mlngFKOZA;
			public string mstrFNAME;
			public string mstrFNAMEKANA;
			public int mintTESU1;
			public int mintTESU2;
			public int mintHAKUBN;
			public int mintHAHOU;
			public int mintEOSTESU1;
			public decimal mdecEOSTESU2;
			public int mintOHKBN;
			public int mintWAREK;
			public int mintJDOKUBN;
			public int mintCYCLE1;
			public int mintCYCLE2;
			public int mintCYCLE3;
			public int mintCYCLE4;
			public int mintCYCLE5;
			public int mintCYCLE6;
			public int mintCYCLE7;
			public int mintNCYCLE1;
			public int mintNCYCLE2;
			public int mintNCYCLE3;
			public int mintNCYCLE4;
			public int mintNCYCLE5;
			public int mintNCYCLE6;
			public int mintNCYCLE7;
			public int mintHYUDENLINE;

			public int mintSETDATE;
			public int mintHENDATE;
			public int mintKOSDATE;
			public int mintKOSTIME;
			public int mintTNMTNO;
			public string mstrPGMID;


            //20070621 追加
			public int mintCYOUAI;

			public int mintSITE1;
			public int mintSITE2;
			public int mintSITE3;
			public int mintSITE4;
			public int mintSITE5;
			public int mintSITE6;
			public int mintNDATES;
			public int mintNDATEE;
			public int mintExComp;
			public int mintEXHasu;
			public int mintGRUP2;
			public int mintGRUP1;
			public int mintGRUP;
			public int mintTANTO;
			public int mintSYUKEI;

			public long mlngKUMIAICD;
			public int mintSEISANKUBN;
			public int mintNOUKYOUCD_S;
			public int mintNOUKYOUCD_E;
			public int mintEINOUKUBN;
			public decimal mdecTESURITU;
			public int mintBUKAIHI;
			public int mintLABELCD;
			public int mintSANCHI;
			public int mintUBUMON;

			public int mintPRNKEY;
			public int mintDKEI_COMP;
			public int mintUKEI_COMP;
			public string mstrMEMO1;
			public string mstrMEMO2;

            //20080130 追加
			public decimal mdecRITU;
			public int mintH_TAX;
			public long mlngT_NO;
			public int mintT_FLAG;
		}
	}
}

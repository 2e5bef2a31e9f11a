/*
 * Registers, reads, changes and deletes single suppliers through slot 0 of mudtSIIRE. Each test
 * checks the SIIRE row, the SSIIRE row beside it and the log lines. After Register, slot 0 still
 * holds the record, so the next call in a test can act on the same code. Log lines are counted
 * before and after each call, because the log file keeps growing across runs.
 */
using System;
using System.Data;
using Xunit;

namespace clsSIIRE.Tests
{
	// Register, read, change and delete a supplier, with the send table SSIIRE beside SIIRE.
	public class SupplierRecordTests : SiireTestBase
	{
		public SupplierRecordTests() : base(21) { }

		[Fact]
		public void Register_WritesTheSupplierItsSendRowAndALogLine()
		{
			string logLine = "clsSIIRE,仕入先:2101 を仕入先マスターに新規登録しました。";
			int logged = Logged(logLine);
			Register(2101, "山田青果", (ref mclsSIIRE.Data d) => { d.mstrKANA = "ヤマダ"; d.mintTNMTNO = 7; d.mstrPGMID = "F0001"; });

			DataRow row = Query("SELECT NM, SETDATE, HENDATE, KOSDATE, KOSTIME, TNMTNO, PGMID FROM SIIRE WHERE KAISYA = @p0 AND CD = 2101", Kaisya).Rows[0];
			Assert.Equal("山田青果", row["NM"]);
			// A new record gets today's date in SETDATE and KOSDATE, 0 in HENDATE, and the TNMTNO
			// that was given.
			Assert.Equal(new object[] { Today, 0, Today, 7 }, new object[] { Convert.ToInt32(row["SETDATE"]), Convert.ToInt32(row["HENDATE"]), Convert.ToInt32(row["KOSDATE"]), Convert.ToInt32(row["TNMTNO"]) });
			// KOSTIME is a time of day written as HHmmss, so it never exceeds 235959.
			Assert.InRange(Convert.ToInt32(row["KOSTIME"]), 0, 235959);
			Assert.Equal("F0001", row["PGMID"]);
			// The send row copies the name and kana, with DELFLAG 0.
			Assert.Equal("山田青果,ヤマダ,0", Rows(Query("SELECT NM, KANA, DELFLAG FROM SSIIRE WHERE KAISYA = @p0 AND CD = 2101", Kaisya)));
			Assert.Equal(logged + 1, Logged(logLine));
		}

		[Fact]
		public void Register_CodeAlreadyThere_WritesNothingAndLogsAnError()
		{
			Register(2102, "最初の名");
			// Only the name changes, so the same code is registered a second time.
			Siire.mudtSIIRE[0].mstrNM = "二重登録の名";
			int logged = Logged("'二重登録の名'");

			// The duplicate key makes the call return false, and neither SIIRE nor SSIIRE takes
			// the second name.
			Assert.False(Siire.fnc仕入先_新規());
			Assert.Equal("最初の名", Rows(Query("SELECT NM FROM SIIRE WHERE KAISYA = @p0", Kaisya)));
			Assert.Equal("最初の名", Rows(Query("SELECT NM FROM SSIIRE WHERE KAISYA = @p0", Kaisya)));
			Assert.Equal(logged + 1, Logged("'二重登録の名'"));
			// The error line carries the INSERT text with its own spacing, which is why the search
			// string has double spaces.
			Assert.Equal(logged + 1, Logged("ERR,clsSIIRE, INSERT  INTO  SIIRE"));
		}

		[Fact]
		public void Get_ReadsBackEveryKindOfField_AndFailsForAMissingCode()
		{
			// The apostrophe checks that a quote inside a name is stored whole. MEMO1 comes back
			// trimmed, as the assertion below shows.
			Register(2103, "O'Brien", (ref mclsSIIRE.Data d) =>
			{
				d.mstrTEL = "03-1234"; d.mintSIME3 = 20; d.mdecBUBIK = 1.5m; d.mlngFKOZA = 1234567;
				d.mdecTESURITU = 3.25m; d.mintBUKAIHI = 800; d.mintCYOUAI = 2100; d.mstrMEMO1 = " メモ ";
				d.mdecRITU = 8.5m; d.mlngT_NO = 1234567890123; d.mintT_FLAG = 1;
			});

			Siire.sub_Clear_All();
			Siire.mudtSIIRE[0].mintKAISYA = Kaisya;
			Siire.mudtSIIRE[0].mintCD = 2103;
			Assert.True(Siire.fnc仕入先_get());
			mclsSIIRE.Data d = Siire.mudtSIIRE[0];
			Assert.Equal(("O'Brien", "03-1234", 20, 1.5m, 1234567L), (d.mstrNM, d.mstrTEL, d.mintSIME3, d.mdecBUBIK, d.mlngFKOZA));
			Assert.Equal((3.25m, 800, 2100, "メモ"), (d.mdecTESURITU, d.mintBUKAIHI, d.mintCYOUAI, d.mstrMEMO1));
			Assert.Equal((8.5m, 1234567890123L, 1), (d.mdecRITU, d.mlngT_NO, d.mintT_FLAG));

			Siire.mudtSIIRE[0].mintCD = 2199;
			Assert.False(Siire.fnc仕入先_get());
		}

		[Fact]
		public void Change_WritesOnlyTheFlaggedFields_AndReplacesTheSendRow()
		{
			Register(2104, "旧名", (ref mclsSIIRE.Data d) => { d.mstrTEL = "111"; d.mdecTESURITU = 1m; });
			// Zeroing the dates first makes the change's own writing of today visible.
			Exec("UPDATE SIIRE SET HENDATE = 0, KOSDATE = 0 WHERE KAISYA = @p0", Kaisya);

			Siire.sub_Clear_All();
			Siire.mudtSIIRE[0].mintKAISYA = Kaisya;
			Siire.mudtSIIRE[0].mintCD = 2104;
			Siire.mudtSIIRE[0].mstrNM = "新名";
			Siire.mudtSIIRE[0].mstrTEL = "222";
			Siire.mudtSIIRE[0].mdecTESURITU = 2.5m;
			Siire.mudtSIIRE[0].mlngT_NO = 99;
			Siire.mudtSIIRE[0].mintTNMTNO = 5;
			Siire.mudtSIIRE[0].mstrPGMID = "F0002";
			// Only fields whose flags are set are written. With flags 3, 78 and 108, the result
			// shows NM, TESURITU and T_NO changed, while TEL, which is not flagged, keeps 111.
			// HENDATE, KOSDATE, TNMTNO and PGMID are written whatever the flags.
			Siire.mbln有効[3] = Siire.mbln有効[78] = Siire.mbln有効[108] = true;

			Assert.True(Siire.fnc仕入先_変更());
			Assert.Equal($"新名,111,2.500,99,{Today},{Today},5,F0002",
				Rows(Query("SELECT NM, TEL, TESURITU, T_NO, HENDATE, KOSDATE, TNMTNO, PGMID FROM SIIRE WHERE KAISYA = @p0", Kaisya)));
			// The send row ends up with the new name and DELFLAG 0.
			Assert.Equal("新名,0", Rows(Query("SELECT NM, DELFLAG FROM SSIIRE WHERE KAISYA = @p0", Kaisya)));
		}

		[Fact]
		public void Delete_RemovesTheSupplier_AndLeavesADeletedSendRow()
		{
			Register(2105, "消す仕入先");

			// Delete acts on the code still held in slot 0 from Register.
			Assert.True(Siire.fnc仕入先_削除());
			Assert.Empty(Query("SELECT CD FROM SIIRE WHERE KAISYA = @p0", Kaisya).Rows);
			// The SIIRE row is gone, while SSIIRE keeps the code with an empty name and DELFLAG 1.
			Assert.Equal("2105,,1", Rows(Query("SELECT CD, NM, DELFLAG FROM SSIIRE WHERE KAISYA = @p0", Kaisya)));
		}
	}
}

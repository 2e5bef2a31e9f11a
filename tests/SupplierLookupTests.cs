/*
 * Checks the look-ups of mclsSIIRE: whether a code exists, billing heads and their groups, code
 * ranges read into mudtSIIRE, picker lists, free SELECTs through fncSQL_DataTable_EXEC, and
 * closing days. Each test registers suppliers through the base class, sets the instance's code
 * fields, and checks both the returned flag and what was filled in. The SQL in one test writes
 * company 22 as a literal, matching the number passed to the base.
 */
using System.Data;
using Xunit;

namespace clsSIIRE.Tests
{
	// Code checks, billing heads, ranges, picker lists, free SELECTs and closing days.
	public class SupplierLookupTests : SiireTestBase
	{
		public SupplierLookupTests() : base(22) { }

		private void RegisterBillingGroup()
		{
			// 2210 heads itself with closing days 10 and 31 in SIME1 and SIME2. 2211 bills through
			// 2210 with 15 in SIME1 and 25 in SIME4. 2220 stands alone as its own head.
			Register(2210, "帳合元", (ref mclsSIIRE.Data d) => { d.mintCYOUAI = 2210; d.mintSIME1 = 10; d.mintSIME2 = 31; });
			Register(2211, "帳合下", (ref mclsSIIRE.Data d) => { d.mintCYOUAI = 2210; d.mintSIME1 = 15; d.mintSIME4 = 25; });
			Register(2220, "単独", (ref mclsSIIRE.Data d) => d.mintCYOUAI = 2220);
		}

		[Fact]
		public void Check_GivesTheNameOfAKnownCode_AndAnEmptyNameOtherwise()
		{
			Register(2201, "確認先");

			Siire.mintCD = 2201;
			Assert.True(Siire.fncSIIRE_Check());
			Assert.Equal("確認先", Siire.mstrSIIRE_Name);

			Siire.mintCD = 2299;
			Assert.False(Siire.fncSIIRE_Check());
			// A code that is not found returns false and also resets mstrSIIRE_Name to an empty
			// string.
			Assert.Equal("", Siire.mstrSIIRE_Name);

			// The first query of an instance failing (here on a connection never opened) gives false, not an exception.
			mclsSIIRE unopened = new mclsSIIRE { mintKAISYA = Kaisya, mintCD = 2201 };
			Assert.False(unopened.fncSIIRE_Check());
		}

		[Fact]
		public void BillingHead_IsTheSupplierWhoseCodeIsItsCyouai()
		{
			RegisterBillingGroup();

			Siire.mintCD = 2210;
			// The check is true only when the code equals its own CYOUAI. FncSIIRE帳合_Get then puts
			// 2211's head, 2210, into mintCYOUAI.
			Assert.True(Siire.fncSIIRE帳合_Check());
			Siire.mintCD = 2211;
			Assert.False(Siire.fncSIIRE帳合_Check());
			Assert.True(Siire.FncSIIRE帳合_Get());
			Assert.Equal(2210, Siire.mintCYOUAI);

			DataTable table = new DataTable();
			Assert.True(Siire.fncSQL_DataTable_DataGridIndex_Get帳合(ref table));
			// Only heads are listed, and the third column joins code and name with a colon for
			// display.
			Assert.Equal("2210,帳合元,2210:帳合元;2220,単独,2220:単独", Rows(table));
			table = new DataTable();
			Assert.True(Siire.FncSQL_DataTable_帳合_Get(ref table));
			Assert.Equal("2210,帳合元;2220,単独", Rows(table));
			table = new DataTable();
			Assert.True(Siire.Fnc帳合仕入先_Get(ref table, 2210));
			// The group under 2210 includes the head itself as well as 2211.
			Assert.Equal("2210;2211", Rows(table));
		}

		[Fact]
		public void Select_FillsTheArrayWithTheCodeRange()
		{
			Register(2201, "一");
			Register(2202, "二");
			Register(2203, "三");
			Siire.mintCD_from = 2202;
			Siire.mintCD_to = 2203;
			int intMAX = -1;

			// intMAX becomes the last index filled, so two suppliers in the range give 1, with
			// slots 0 and 1 in code order.
			Assert.True(Siire.fncSIIRE_Select(ref intMAX));
			Assert.Equal(1, intMAX);
			Assert.Equal((2202, "二"), (Siire.mudtSIIRE[0].mintCD, Siire.mudtSIIRE[0].mstrNM));
			Assert.Equal((2203, "三"), (Siire.mudtSIIRE[1].mintCD, Siire.mudtSIIRE[1].mstrNM));

			mclsSIIRE unopened = new mclsSIIRE { mintKAISYA = Kaisya, mintCD_from = 2202, mintCD_to = 2203 };
			Assert.False(unopened.fncSIIRE_Select(ref intMAX));
		}

		[Fact]
		public void PickerLists_HoldThisCompanysSuppliersInCodeOrder()
		{
			// These are registered out of order, so the lists prove they are sorted by code.
			Register(2202, "乙");
			Register(2201, "甲");
			DataTable table = new DataTable();

			Assert.True(Siire.fncSQL_DataTable_Index_Get(ref table));
			Assert.Equal("2201,甲;2202,乙", Rows(table));
			table = new DataTable();
			Assert.True(Siire.fncSQL_DataTable_DataGridIndex_Get(ref table));
			Assert.Equal("2201,甲,2201:甲;2202,乙,2202:乙", Rows(table));
		}

		[Fact]
		public void DataTableExec_LoadsASelect_AndLogsBadSql()
		{
			Register(2201, "甲");

			Assert.True(Siire.fncSQL_DataTable_EXEC("SELECT CD, NM FROM SIIRE WHERE KAISYA = 22"));
			Assert.Equal("2201,甲", Rows(Siire.mDBTable));

			// The log counts are compared before and after the call, so matching lines from
			// earlier runs in the same log do not matter.
			int logged = Logged("ERR,clsSIIRE,SELECT NOCOLUMN22 FROM SIIRE");
			Assert.False(Siire.fncSQL_DataTable_EXEC("SELECT NOCOLUMN22 FROM SIIRE"));
			Assert.Equal(logged + 1, Logged("ERR,clsSIIRE,SELECT NOCOLUMN22 FROM SIIRE"));
			// After a failed free SELECT the instance still answers queries.
			Siire.mintCD = 2201;
			Assert.True(Siire.fncSIIRE_Check());
		}

		[Fact]
		public void ClosingDays_ListTheRanges_AndFindTheDaysPlace()
		{
			RegisterBillingGroup();
			DataTable table = new DataTable();

			// Each row holds the code and then six closing-day columns; 2211 has 15 in the first
			// and 25 in the fourth.
			Assert.True(Siire.FncSIIRE範囲_取得(ref table, 2211, 2220));
			Assert.Equal("2211,15,0,0,25,0,0;2220,0,0,0,0,0,0", Rows(table));
			// The same table is passed again and ends up holding only the new rows. Only heads
			// within 2200 to 2215 are listed, so 2210 appears and 2211 does not.
			Assert.True(Siire.Fnc帳合範囲_取得(ref table, 2200, 2215));
			Assert.Equal("2210,10,31,0,0,0,0", Rows(table));

			Siire.sub_Clear_All();
			Siire.mudtSIIRE[0].mintKAISYA = Kaisya;
			Siire.mudtSIIRE[0].mintCD = 2211;
			// The result is the position of the closing-day field that holds the given day, for
			// the company and code in slot 0. Day 25 is in SIME4, so the result is 4; day 20 is in
			// no field, so the result is 0.
			Assert.Equal(4, Siire.Fnc締日のチェック(25));
			Assert.Equal(0, Siire.Fnc締日のチェック(20));
		}
	}
}

/*
 * Checks the store-by-supplier grids, last purchase dates and direct-producer supplier lists of
 * mclsSIIRE. Each test writes its own stores into TENPO, registers suppliers, and where needed
 * writes purchase rows into SITZT. It then fills a DataTable through Load and compares the rows as
 * text, with columns joined by commas and rows by semicolons, as the expected strings show.
 */
using System.Data;
using Xunit;

namespace clsSIIRE.Tests
{
	// Store × supplier grids, last purchase dates and direct-producer supplier lists.
	public class StoreGridTests : SiireTestBase
	{
		public StoreGridTests() : base(23) { }

		private void RegisterStoresAndSuppliers()
		{
			foreach (int store in new[] { 1, 2, 3 })
			{
				Exec("INSERT INTO TENPO (KAISYA, CD) VALUES (@p0, @p1)", Kaisya, store);
			}
			// Suppliers 2301 and 2302 share CYOUAI 2301, so 2301 heads that billing group; 2303 is
			// its own head.
			Register(2301, "甲", (ref mclsSIIRE.Data d) => d.mintCYOUAI = 2301);
			Register(2302, "乙", (ref mclsSIIRE.Data d) => d.mintCYOUAI = 2301);
			Register(2303, "丙", (ref mclsSIIRE.Data d) => d.mintCYOUAI = 2303);
		}

		/// <summary>
		/// Load fails the test when the call returns false, before any row is compared.
		/// </summary>
		private static DataTable Load(System.Func<DataTable, bool> job)
		{
			DataTable table = new DataTable();
			Assert.True(job(table));
			return table;
		}

		[Fact]
		public void SupplierGrid_GivesStoreRows_AllRows_OrBoth()
		{
			RegisterStoresAndSuppliers();

			// The first flag adds one row per store in the range for each supplier: stores 1 to 2
			// give 2 × 3 = 6 rows. The second flag adds one row per supplier under store 99999.
			// Both flags give both sets.
			Assert.Equal("1,2301;1,2302;1,2303;2,2301;2,2302;2,2303",
				Rows(Load(t => Siire.FncSIIRE_DataTable_Get(ref t, true, false, 1, 2))));
			Assert.Equal("99999,2301;99999,2302;99999,2303",
				Rows(Load(t => Siire.FncSIIRE_DataTable_Get(ref t, false, true, 1, 2))));
			Assert.Equal("3,2301;3,2302;3,2303;99999,2301;99999,2302;99999,2303",
				Rows(Load(t => Siire.FncSIIRE_DataTable_Get(ref t, true, true, 3, 3))));
		}

		[Fact]
		public void SupplierGridA_AndBillingHeadGrid_KeepToTheSupplierRange()
		{
			RegisterStoresAndSuppliers();

			// The _A form also keeps to suppliers 2302 to 2303, so store 2 and store 99999 each
			// give two rows.
			Assert.Equal("2,2302;2,2303;99999,2302;99999,2303",
				Rows(Load(t => Siire.FncSIIRE_DataTable_Get_A(ref t, true, true, 2, 2, 2302, 2303))));
			// Only billing heads are listed: 2301 is in the range 2301 to 2302 and heads itself,
			// while 2302 is not a head, so 2301 appears once for each of stores 1 and 2 and for
			// 99999.
			Assert.Equal("1,2301;2,2301;99999,2301",
				Rows(Load(t => Siire.FncCYOUAI_DataTable_Get_A(ref t, true, true, 1, 2, 2301, 2302))));
		}

		[Fact]
		public void PrintGrid_AddsTheCallersConditions_AndTheName()
		{
			RegisterStoresAndSuppliers();

			// The caller's condition strings are appended as given, each beginning with " AND". A
			// is the store table and B the supplier table, so only store 3 and supplier 2302
			// remain, with the supplier name added.
			Assert.Equal("3,2302,乙;99999,2302,乙",
				Rows(Load(t => Siire.FncSIIRE_DT_Get_Print(ref t, true, true, " AND A.CD = 3", " AND B.CD = 2302"))));
		}

		[Fact]
		public void LastPurchase_TakesKubn1And11NotDeleted_AndIs0WhereThereIsNone()
		{
			RegisterStoresAndSuppliers();
			// For 2301, the KUBN 2 row is not counted and the later KUBN 1 row carries a DELDATE.
			// The newest counted row is therefore the KUBN 11 one.
			Exec("INSERT INTO SITZT (KAISYA, SIIRE, S_DATE, KUBN, DELDATE) VALUES "
				+ "(@p0, 2301, 20260110, 1, 0), (@p0, 2301, 20260220, 11, 0), (@p0, 2301, 20260330, 2, 0), "
				+ "(@p0, 2301, 20260415, 1, 20260416), (@p0, 2302, 20260105, 1, 0)", Kaisya);

			Assert.Equal(20260220, Siire.FncLast_Siire_Date(2301));
			Assert.Equal(0, Siire.FncLast_Siire_Date(2303));
			// Only suppliers with a counted row appear, one row each with the latest date; 2303
			// has none and is left out.
			Assert.Equal("2301,20260220;2302,20260105", Rows(Load(t => Siire.FncLast_Siire_Table(ref t))));
		}

		[Fact]
		public void DirectProducerLists_TakeSeisankubn1To9_AndTheirRanges()
		{
			// SEISANKUBN 0 and 10 fall outside 1 to 9, so 2310 and 2313 drop out of the lists that
			// keep to that span.
			Register(2310, "生産0", (ref mclsSIIRE.Data d) => { d.mintSEISANKUBN = 0; d.mintUBUMON = 1; });
			Register(2311, "生産1", (ref mclsSIIRE.Data d) => { d.mintSEISANKUBN = 1; d.mintUBUMON = 1; d.mlngKUMIAICD = 77; d.mdecTESURITU = 2.5m; d.mlngFKOZA = 123; });
			Register(2312, "生産9", (ref mclsSIIRE.Data d) => { d.mintSEISANKUBN = 9; d.mintUBUMON = 2; d.mdecBUBIK = 1.25m; });
			Register(2313, "生産10", (ref mclsSIIRE.Data d) => { d.mintSEISANKUBN = 10; d.mintUBUMON = 2; });

			Assert.Equal("2311,生産1,0.000;2312,生産9,1.250",
				Rows(Load(t => Siire.Fnc産直の仕入先取得(ref t, 2300, 2399))));
			// The range 2311 to 2311 leaves one supplier, whose TESURITU 2.500 and FKOZA 123 come
			// through.
			Assert.Equal("2311,生産1,0.000,2.500,0,0,123",
				Rows(Load(t => Siire.Fnc産直の仕入先取得_H2266SA(ref t, 2311, 2311))));
			Assert.Equal("2311,生産1,77,0.000;2312,生産9,0,1.250",
				Rows(Load(t => Siire.Fnc産直の仕入先取得_F2267SA(ref t, 2300, 2399))));
			// F2268SA also keeps UBUMON 2 to 2, which leaves only 2312 out of the 1 to 9
			// producers.
			Assert.Equal("2312,生産9,0,1.250,2",
				Rows(Load(t => Siire.Fnc産直の仕入先取得_F2268SA(ref t, 2300, 2399, 2, 2))));
			// The general form takes its own SEISANKUBN range, here 10 to 99, so only 2313 is
			// found.
			Assert.Equal("2313,生産10,0,10,0,0,0,0.000,0.000,0,0,2,0,0,0",
				Rows(Load(t => Siire.Fnc産直の仕入先取得_汎用(ref t, 2300, 2399, 10, 99, 2, 2))));
			// Here the two numbers pick SEISANKUBN 0 to 1, as the second column shows, so 2310 and
			// 2311 are returned.
			Assert.Equal("2310,0;2311,1",
				Rows(Load(t => Siire.Fnc産直の仕入先取得_F0595SA(ref t, 0, 1))));
		}
	}
}

using System;
using System.Data;
using System.IO;
using System.Linq;
using MySqlConnector;
using Xunit;

namespace clsSIIRE.Tests
{
	// Each test class works in a company (KAISYA) of its own, emptied before each test, so that classes may run side by side.
	public abstract class SiireTestBase : IDisposable
	{
		public static readonly string ConnectionString = Environment.GetEnvironmentVariable("CLSSIIRE_DB")
			?? "Server=127.0.0.1;Port=3306;Database=clssiire;User ID=clssiire;Password=clssiire";

		protected static readonly int Today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));

		protected readonly int Kaisya;
		protected readonly mclsSIIRE Siire = new mclsSIIRE();

		protected SiireTestBase(int kaisya)
		{
			Kaisya = kaisya;
			foreach (string table in new[] { "SIIRE", "SSIIRE", "TENPO", "SITZT" })
			{
				Exec("DELETE FROM " + table + " WHERE KAISYA = @p0", kaisya);
			}
			Siire.mcnnMate.ConnectionString = ConnectionString;
			Siire.mcnnMate.Open();
			Siire.mintKAISYA = kaisya;
		}

		public void Dispose() => Siire.mcnnMate.Close();

		protected delegate void Fill(ref mclsSIIRE.Data data);

		// Registers a supplier of this company as a caller does: sub_Clear_All, mudtSIIRE[0], fnc仕入先_新規.
		protected void Register(int cd, string nm, Fill fill = null)
		{
			Siire.sub_Clear_All();
			Siire.mudtSIIRE[0].mintKAISYA = Kaisya;
			Siire.mudtSIIRE[0].mintCD = cd;
			Siire.mudtSIIRE[0].mstrNM = nm;
			fill?.Invoke(ref Siire.mudtSIIRE[0]);
			Assert.True(Siire.fnc仕入先_新規());
		}

		protected void Exec(string sql, params object[] values)
		{
			using var command = Command(sql, values);
			command.ExecuteNonQuery();
			command.Connection.Close();
		}

		protected DataTable Query(string sql, params object[] values)
		{
			using var command = Command(sql, values);
			DataTable table = new DataTable();
			table.Load(command.ExecuteReader());
			command.Connection.Close();
			return table;
		}

		private static MySqlCommand Command(string sql, object[] values)
		{
			MySqlConnection connection = new MySqlConnection(ConnectionString);
			connection.Open();
			MySqlCommand command = new MySqlCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i]);
			}
			return command;
		}

		// A table's rows as "a,b;c,d", for short assertions on lists.
		protected static string Rows(DataTable table) =>
			string.Join(";", table.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray)));

		// How many lines of the log hold the text; the log lasts from run to run, so tests compare counts.
		protected static int Logged(string text)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "clsCommDB.log");
			return File.Exists(path) ? File.ReadLines(path).Count(line => line.Contains(text)) : 0;
		}
	}
}

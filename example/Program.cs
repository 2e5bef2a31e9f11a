// Registers a supplier through clsSIIRE, reads it back and prints the supplier list.
// dotnet run --project example -- <code> <name>
using System;
using System.Data;
using clsSIIRE;

class Program
{
	static void Main(string[] args)
	{
		mclsSIIRE objSIIRE = new mclsSIIRE();
		// CLSSIIRE_DB, when set, takes the place of the built-in local connection string.
		objSIIRE.mcnnMate.ConnectionString = Environment.GetEnvironmentVariable("CLSSIIRE_DB")
			?? "Server=127.0.0.1;Port=3306;Database=clssiire;User ID=clssiire;Password=clssiire";
		// The connection must be open before any supplier call; the tests show calls on an
		// unopened connection returning false.
		objSIIRE.mcnnMate.Open();
		objSIIRE.mintKAISYA = 1;

		// Slot 0 of mudtSIIRE carries the record that registering reads and that fnc仕入先_get fills
		// back in by company and code.
		objSIIRE.sub_Clear_All();
		objSIIRE.mudtSIIRE[0].mintKAISYA = objSIIRE.mintKAISYA;
		// Fewer than two arguments, or a code that is not an integer, throws here before anything
		// is written.
		objSIIRE.mudtSIIRE[0].mintCD = int.Parse(args[0]);
		objSIIRE.mudtSIIRE[0].mstrNM = args[1];
		objSIIRE.mudtSIIRE[0].mstrPGMID = "EXAMPLE";

		if (!objSIIRE.fnc仕入先_新規())
		{
			Console.WriteLine("Registering supplier " + args[0] + " failed: see clsCommDB.log.");
		}
		else if (objSIIRE.fnc仕入先_get())
		{
			Console.WriteLine("Registered supplier " + objSIIRE.mudtSIIRE[0].mintCD + ": " + objSIIRE.mudtSIIRE[0].mstrNM);
		}

		// The list is loaded whether or not the registration succeeded.
		DataTable dtbSIIRE = new DataTable();
		objSIIRE.fncSQL_DataTable_DataGridIndex_Get(ref dtbSIIRE);
		Console.WriteLine("Suppliers:");
		foreach (DataRow row in dtbSIIRE.Rows)
		{
			Console.WriteLine("  " + row["CDNM"]);
		}

		objSIIRE.mcnnMate.Close();
	}
}

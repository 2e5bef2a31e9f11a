/*
 * Turns the current time into integer date and time fields, and appends timestamped lines to a log
 * file in the program's base directory. Error lines are joined with commas as ERR, the program id,
 * the SQL and, when an exception is given, its message.
 */
using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace clsCommDB
{

	public class mclsCommDB
	{

		public int mintSYSDATE;
		public int mintSYSDATE_Time;

		private const string mstrLOGFILE = "clsCommDB.log";
		private static readonly object mobjLOCK = new object();

		public bool pfcGetSysdate()
		{
			DateTime dtmNow = DateAndTime.Now;

			// Both fields come from one reading of the clock; at 14:07:09 the time field is
			// 140709, and the date field is the year, month and day as eight digits.
			mintSYSDATE = Conversions.ToInteger(Strings.Format(dtmNow, "yyyyMMdd"));
			mintSYSDATE_Time = Conversions.ToInteger(Strings.Format(dtmNow, "HHmmss"));

			return true;
		}

		public void psbログ出力(string strMessage)
		{
			subログ書込(strMessage);
		}

		public void psbログ出力ERR(string strPGMID, string strSQL, Exception excep)
		{
			subログ書込("ERR," + strPGMID + "," + strSQL + (excep == null ? "" : "," + excep.Message));
		}

		private static void subログ書込(string strLine)
		{
			// The static lock keeps lines from several instances or threads of one process from
			// interleaving in the file.
			lock (mobjLOCK)
			{
				File.AppendAllText(Path.Combine(AppContext.BaseDirectory, mstrLOGFILE),
					Strings.Format(DateAndTime.Now, "yyyy/MM/dd HH:mm:ss") + " " + strLine + Environment.NewLine);
			}
		}
	}
}

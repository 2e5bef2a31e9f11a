// Stand-in for Oracle's ODP.NET (namespace Oracle.DataAccess.Client), for running clsSIIRE where no Oracle
// server can be had: it hands the given SQL, unchanged, to a local MariaDB in sql_mode ORACLE through
// MySqlConnector; its transactions read committed data, as Oracle's do. Only the members that clsSIIRE and its callers use are here.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
	public class OracleConnection
	{
		internal readonly MySqlConnection Inner = new MySqlConnection();
		internal OracleTransaction OpenTransaction;

		/// <summary>
		/// This takes a MySqlConnector connection string (Server, Port, Database, User ID), as the
		/// example passes, where ODP.NET expects its own keys such as Data Source.
		/// </summary>
		public string ConnectionString
		{
			get => Inner.ConnectionString;
			set => Inner.ConnectionString = value;
		}

		public void Open()
		{
			Inner.Open();
			using var command = new MySqlCommand("SET SESSION sql_mode = 'ORACLE'", Inner);
			command.ExecuteNonQuery();
		}

		public void Close() => Inner.Close();

		public OracleTransaction BeginTransaction() => OpenTransaction = new OracleTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted));
	}

	public class OracleTransaction
	{
		private readonly OracleConnection connection;
		internal readonly MySqlTransaction Inner;

		internal OracleTransaction(OracleConnection connection, MySqlTransaction inner)
		{
			this.connection = connection;
			Inner = inner;
		}

		public void Commit()
		{
			Inner.Commit();
			connection.OpenTransaction = null;
		}

		public void Rollback()
		{
			Inner.Rollback();
			connection.OpenTransaction = null;
		}
	}

	public class OracleCommand
	{
		public string CommandText { get; set; }
		public CommandType CommandType { get; set; } = CommandType.Text;
		public OracleConnection Connection { get; set; }
		// As in ODP.NET, a command runs in its connection's open transaction, whatever this holds.
		public OracleTransaction Transaction { get; set; }

		public OracleDataReader ExecuteReader() => new OracleDataReader(Create().ExecuteReader());

		public int ExecuteNonQuery()
		{
			using var command = Create();
			return command.ExecuteNonQuery();
		}

		private MySqlCommand Create() =>
			new MySqlCommand(CommandText, Connection.Inner, Connection.OpenTransaction?.Inner) { CommandType = CommandType };
	}

	/// <summary>
	/// Each value comes back with the .NET type that MySqlConnector picks for the MariaDB column,
	/// so numbers may be int or long, where ODP.NET gives decimal for Oracle NUMBER columns.
	/// </summary>
	public class OracleDataReader : DbDataReader
	{
		private readonly MySqlDataReader inner;

		internal OracleDataReader(MySqlDataReader inner) => this.inner = inner;

		public override object this[int ordinal] => inner[ordinal];
		public override object this[string name] => inner[name];
		public override int Depth => inner.Depth;
		public override int FieldCount => inner.FieldCount;
		public override bool HasRows => inner.HasRows;
		public override bool IsClosed => inner.IsClosed;
		public override int RecordsAffected => inner.RecordsAffected;
		public override bool Read() => inner.Read();
		public override bool NextResult() => inner.NextResult();
		public override void Close() => inner.Close();
		public override DataTable GetSchemaTable() => inner.GetSchemaTable();
		public override IEnumerator GetEnumerator() => inner.GetEnumerator();
		public override string GetName(int ordinal) => inner.GetName(ordinal);
		public override int GetOrdinal(string name) => inner.GetOrdinal(name);
		public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
		public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
		public override object GetValue(int ordinal) => inner.GetValue(ordinal);
		public override int GetValues(object[] values) => inner.GetValues(values);
		public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
		public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
		public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		public override char GetChar(int ordinal) => inner.GetChar(ordinal);
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
		public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
		public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
		public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
		public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
		public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
		public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
		public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
		public override string GetString(int ordinal) => inner.GetString(ordinal);
	}
}

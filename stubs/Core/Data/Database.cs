// Stand-in for the product's database server, which can't be had here: SQLite, through the
// Microsoft.Data.Sqlite package, keeps the tables in one file.
namespace Welririx.Core.Data
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using Microsoft.Data.Sqlite;

	/// <summary>
	/// The one database connection that every component shares, and its nested transactions.
	/// </summary>
	public static class Database
	{
		#region Declarations
		private static string s_sFileName = Path.Combine(AppContext.BaseDirectory, "welririx-property.db");
		private static SqliteConnection s_oConnection = null;
		private static readonly List<string> s_Transactions = new List<string>();
		#endregion

		#region Public Properties
		/// <summary>
		/// The database file. A new, empty file gets the schema that ships with the assembly when it
		/// is first opened. Setting another file closes the current one.
		/// </summary>
		public static string FileName
		{
			get { return s_sFileName; }
			set
			{
				if (s_oConnection != null)
				{
					s_oConnection.Dispose();
					s_oConnection = null;
				}
				s_Transactions.Clear();
				s_sFileName = value;
			}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// A command on the open database.
		/// </summary>
		internal static SqliteCommand CreateCommand(string sql)
		{
			if (s_oConnection == null)
			{
				s_oConnection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = s_sFileName }.ToString());
				s_oConnection.Open();
				SqliteCommand count = s_oConnection.CreateCommand();
				count.CommandText = "SELECT COUNT(*) FROM sqlite_master";
				if (Convert.ToInt32(count.ExecuteScalar()) == 0)
				{
					SqliteCommand schema = s_oConnection.CreateCommand();
					schema.CommandText = ReadSchema();
					schema.ExecuteNonQuery();
				}
			}
			SqliteCommand command = s_oConnection.CreateCommand();
			command.CommandText = sql;
			return command;
		}

		/// <summary>
		/// Adds the value as a parameter of the command and returns the condition that compares the
		/// column with it.
		/// </summary>
		internal static string AddCondition(SqliteCommand command, string column, object value)
		{
			return column + " = " + AddParameter(command, value);
		}

		/// <summary>
		/// Adds the value as a new parameter of the command and returns the parameter's name.
		/// </summary>
		internal static string AddParameter(SqliteCommand command, object value)
		{
			string name = "@p" + command.Parameters.Count;
			command.Parameters.AddWithValue(name, value ?? DBNull.Value);
			return name;
		}

		/// <summary>
		/// Opens a transaction inside the current one, if any.
		/// </summary>
		internal static Result BeginTransaction(string name)
		{
			CreateCommand("SAVEPOINT sp" + s_Transactions.Count).ExecuteNonQuery();
			s_Transactions.Add(name);
			return Result.Success;
		}

		/// <summary>
		/// Keeps what the named transaction, and any left open inside it, wrote.
		/// </summary>
		internal static Result CommitTransaction(string name)
		{
			return EndTransaction(name, "RELEASE sp{0}");
		}

		/// <summary>
		/// Undoes what the named transaction, and any left open inside it, wrote.
		/// </summary>
		internal static Result RollBackTransaction(string name)
		{
			return EndTransaction(name, "ROLLBACK TO sp{0}; RELEASE sp{0}");
		}
		#endregion

		#region Private Methods
		private static Result EndTransaction(string name, string sql)
		{
			int level = s_Transactions.LastIndexOf(name);
			if (level < 0)
			{
				return new Result((long)RE.ComponentErrorTransaction, ResultSeverity.SystemFault, "No transaction named " + name + " is open.");
			}
			CreateCommand(string.Format(sql, level)).ExecuteNonQuery();
			s_Transactions.RemoveRange(level, s_Transactions.Count - level);
			return Result.Success;
		}

		private static string ReadSchema()
		{
			Assembly assembly = typeof(Database).Assembly;
			string resource = Array.Find(assembly.GetManifestResourceNames(), n => n.EndsWith(".sql", StringComparison.Ordinal));
			using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
			{
				return reader.ReadToEnd();
			}
		}
		#endregion
	}
}

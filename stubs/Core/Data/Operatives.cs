// Stand-in for the component framework's query terms (Welririx.Core.Data), which are not in this
// repository: written from their callers in src/, with only the members they use.
namespace Welririx.Core.Data
{
	using System;
	using System.Collections.Generic;
	using Microsoft.Data.Sqlite;

	/// <summary>
	/// How a column is compared with a value.
	/// </summary>
	public enum ComparisonOperator
	{
		Equal
	}

	/// <summary>
	/// A query term that names its column by CommonIDs: "Table.Column", where Table is the table's
	/// CommonID and Column the column's.
	/// </summary>
	public class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, object value)
		{
			ProductFamily = productFamily;
			CommonID = commonId;
			Operator = op;
			Value = value;
		}

		public string ProductFamily { get; private set; }
		public string CommonID { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
	}

	/// <summary>
	/// Query terms, all of which a row must match.
	/// </summary>
	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
		/// <summary>
		/// The WHERE condition for these terms on the given table, with their values added to the
		/// command as parameters. A term that names another product family, table or an unknown
		/// column throws.
		/// </summary>
		internal string ToWhereClause(SchemaTable table, SqliteCommand command)
		{
			List<string> conditions = new List<string>();
			foreach (IDOperativeByCommonID term in this)
			{
				int dot = term.CommonID.IndexOf('.');
				SchemaColumn column = dot < 0 ? null : table.FindByCommonID(term.CommonID.Substring(dot + 1));
				if (term.ProductFamily != table.ProductFamily || column == null
					|| term.CommonID.Substring(0, dot) != table.CommonID)
				{
					throw new ArgumentException("The term " + term.ProductFamily + ":" + term.CommonID + " names no column of " + table.Name + ".");
				}
				conditions.Add(Database.AddCondition(command, column.Name, term.Value));
			}
			return string.Join(" AND ", conditions);
		}
	}
}

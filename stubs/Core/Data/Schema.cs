// Stand-in for the component framework's table descriptions (Welririx.Core.Data), which are not in
// this repository: written from their callers in src/, with only the members they use.
namespace Welririx.Core.Data
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The kind of a table.
	/// </summary>
	[Flags]
	public enum TableType
	{
		Table = 1,
		Data = 2,
		Basic = 4,
		Base = 8,
		Changelog = 16,
		SpecialProcessOn = 32,
		PhysicalAndCoded = 64,
		UniONREFCHLDKEYED = 128
	}

	/// <summary>
	/// Describes a component's table: its names, columns and keys.
	/// </summary>
	public class SchemaTable
	{
		#region Declarations
		private readonly Dictionary<string, SchemaColumn> m_Columns = new Dictionary<string, SchemaColumn>();
		private readonly List<string> m_PrimaryKeyColl = new List<string>();
		private readonly List<string> m_UniqueConstraintColl = new List<string>();
		#endregion

		#region Public Properties
		/// <summary>Name of the table in the database.</summary>
		public string Name { get; set; }
		public string Owner { get; set; }
		/// <summary>Name of the table as other components refer to it.</summary>
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		/// <summary>True when the table keeps a null record (key 1, or code ' ').</summary>
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }

		/// <summary>
		/// The columns by name, in the order they were added.
		/// </summary>
		public Dictionary<string, SchemaColumn> Columns
		{
			get { return m_Columns; }
		}

		public List<string> PrimaryKeyColl
		{
			get { return m_PrimaryKeyColl; }
		}

		public List<string> UniqueConstraintColl
		{
			get { return m_UniqueConstraintColl; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The column whose CommonID is given, or null.
		/// </summary>
		public SchemaColumn FindByCommonID(string commonId)
		{
			foreach (SchemaColumn column in m_Columns.Values)
			{
				if (string.Equals(column.CommonID, commonId, StringComparison.OrdinalIgnoreCase))
				{
					return column;
				}
			}
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Describes one column of a table.
	/// </summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		/// <summary>V text, L long text, T date and time, I integer, S short integer, F floating point.</summary>
		public string DataType { get; set; }
		public string DefaultValue { get; set; }
		public string Key { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
		public string RefTable { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public bool HasCheckConstraint { get; set; }
	}

	/// <summary>
	/// Names a column of a table.
	/// </summary>
	public class DBRef
	{
		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		public string TableName { get; private set; }
		public string ColumnName { get; private set; }
	}

	/// <summary>
	/// Ties a column of a link table to the key column of the table it points at.
	/// </summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string column, string parentColumn, string parentTable)
		{
			Column = column;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string Column { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }
	}

	/// <summary>
	/// A foreign key relationship between two tables.
	/// </summary>
	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>
	/// Foreign key relationships by name.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}

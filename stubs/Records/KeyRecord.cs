// Stand-in for the records of other parts of the product that the property links point at
// (parcels, addresses, contacts, attachments): each holds only its integer key, which is all that
// src/ uses of it, and its table keeps the null record 1.
namespace Welririx.Core
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// A record known by its integer key alone.
	/// </summary>
	[Serializable]
	public abstract class KeyRecord : Component
	{
		#region Declarations
		private static readonly Dictionary<string, SchemaTable> s_SchemaTables = new Dictionary<string, SchemaTable>();
		private KeyRecordData _keyRecordData;
		private string m_sProductFamily;
		private string m_sCommonID;
		private string m_sKeyCommonID;
		#endregion

		#region Constructors
		protected KeyRecord(string productFamily, string table, string commonId, string keyColumn, string keyCommonId)
		{
			Init(productFamily, table, commonId, keyColumn, keyCommonId);
		}

		protected KeyRecord(SerializationInfo info, StreamingContext context, string productFamily, string table, string commonId, string keyColumn, string keyCommonId) : base(info, context)
		{
			Init(productFamily, table, commonId, keyColumn, keyCommonId);
		}
		#endregion

		#region Public Properties
		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _keyRecordData; }
		}
		#endregion

		#region Protected Properties
		/// <summary>
		/// The record's key.
		/// </summary>
		protected int Key
		{
			get { return (int)GetDataValue(KeyColumns[0].ColumnName); }
			set { SetDataValue(KeyColumns[0].ColumnName, value); }
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// The table: the key column alone.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			lock (s_SchemaTables)
			{
				if (!s_SchemaTables.TryGetValue(m_sTableName, out oTable))
				{
					string key = KeyColumns[0].ColumnName;
					oTable = new SchemaTable { Name = m_sTableName, Owner = m_sProductFamily, CommonID = m_sCommonID, ProductFamily = m_sProductFamily, HasNullRec = true, Moniker = GetType().FullName, TableType = TableType.Table };
					oTable.Columns.Add(key, new SchemaColumn { Name = key, CommonID = m_sKeyCommonID, DataType = "I", Key = "PRIMARY", ParentObject = oTable });
					oTable.PrimaryKeyColl.Add(key);
					s_SchemaTables.Add(m_sTableName, oTable);
				}
			}
			return Result.Success;
		}
		#endregion

		#region Private Methods
		private void Init(string productFamily, string table, string commonId, string keyColumn, string keyCommonId)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, keyColumn));
			_keyRecordData = new KeyRecordData(keyColumn);
			m_sProductFamily = productFamily;
			m_sCommonID = commonId;
			m_sKeyCommonID = keyCommonId;
			SetDefaultValues();
		}
		#endregion

		#region Data
		/// <summary>
		/// The record: the key alone, held in KEY whatever the key column is named.
		/// </summary>
		[Serializable]
		public class KeyRecordData : ComponentData<KeyRecordData>
		{
			public int KEY;
			private readonly string m_sColumn;

			public KeyRecordData(string column) : base(1)
			{
				m_sColumn = column;
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == m_sColumn ? 0 : -1;
			}

			protected override string MemberName(string column)
			{
				return GetColumnIndex(column) == 0 ? "KEY" : column;
			}

			protected override void Copy(KeyRecordData from, KeyRecordData to)
			{
				to.KEY = from.KEY;
			}
		}
		#endregion
	}
}

// Stand-in for the code tables of other parts of the product that src/ refers to (County,
// SubDivision, ContactCapacityCode): code tables of the same shape as PropertyStatus.
namespace Welririx.Core
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// A code table with the columns every code table has, and its null record ' '.
	/// </summary>
	[Serializable]
	public abstract class CodeRecord : ComponentCode
	{
		#region Declarations
		private static readonly Dictionary<string, SchemaTable> s_SchemaTables = new Dictionary<string, SchemaTable>();
		private readonly CodeRecordData _codeRecordData = new CodeRecordData();
		private readonly string m_sCommonID;
		#endregion

		#region Constructors
		protected CodeRecord(string table, string commonId)
		{
			Init(table, commonId, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			m_sCommonID = commonId;
			_componentCodeData = _codeRecordData;
			SetDefaultValues();
		}

		protected CodeRecord(SerializationInfo info, StreamingContext context, string table, string commonId) : base(info, context)
		{
			Init(table, commonId, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			m_sCommonID = commonId;
			_componentCodeData = _codeRecordData;
			SetDefaultValues();
		}
		#endregion

		#region Public Properties
		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _codeRecordData; }
		}
		#endregion

		#region Public Methods
		public override void SetDefaultValues()
		{
			_codeRecordData.ADDBY = NullDefault.StringDefault;
			_codeRecordData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeRecordData.CODE = NullDefault.StringDefault;
			_codeRecordData.DESCRIPT = NullDefault.StringDefault;
			_codeRecordData.EFFDATE = NullDefault.DateTimeDefault;
			_codeRecordData.EXPDATE = NullDefault.DateTimeDefault;
			_codeRecordData.MODBY = NullDefault.StringDefault;
			_codeRecordData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// The table: CODE, its key, with its description, dates and who changed it when.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			lock (s_SchemaTables)
			{
				if (!s_SchemaTables.TryGetValue(m_sTableName, out oTable))
				{
					oTable = new SchemaTable { Name = m_sTableName, Owner = "Property", CommonID = m_sCommonID, ProductFamily = "Property", HasNullRec = true, Moniker = GetType().FullName, TableType = TableType.Basic };
					string[] names = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };
					string[] commonIds = { "AddedBy", "AddedDateTime", "Code", "Description", "EffectiveDate", "ExpireDate", "LastModifiedBy", "LastModifiedDateTime" };
					int[] lengths = { 30, 0, 10, 300, 0, 0, 30, 0 };
					for (int i = 0; i < names.Length; i++)
					{
						oTable.Columns.Add(names[i], new SchemaColumn { Name = names[i], CommonID = commonIds[i], DataType = lengths[i] == 0 ? "T" : "V", Length = lengths[i], ParentObject = oTable });
					}
					oTable.Columns["CODE"].Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("CODE");
					s_SchemaTables.Add(m_sTableName, oTable);
				}
			}
			return Result.Success;
		}
		#endregion

		#region Data
		/// <summary>
		/// The record of a code table.
		/// </summary>
		[Serializable]
		public class CodeRecordData : ComponentCodeData<CodeRecordData>
		{
			public CodeRecordData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" }, name.ToUpper());
			}

			protected override void Copy(CodeRecordData from, CodeRecordData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
	}
}

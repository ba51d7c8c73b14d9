// Stand-in for the component framework's code-table component (Welririx.Core), which is not in this
// repository: written from its callers in src/, with only the members they use.
namespace Welririx.Core
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// A component of a code table: a row found by its code, with a description and the dates
	/// between which it may be used.
	/// </summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		#region Declarations
		/// <summary>
		/// The code table's record, set by the derived class.
		/// </summary>
		protected IComponentCodeData _componentCodeData;
		private string m_sCodeColumn;
		private string m_sEffectiveDateColumn;
		private string m_sExpireDateColumn;
		#endregion

		#region Constructors
		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// A code is effective from its effective date to its expiry date, where they are set.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Today)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Today);
			}
		}

		/// <summary>
		/// The code, the key of the row.
		/// </summary>
		public string Code
		{
			get { return _componentCodeData.CODE; }
			set { SetDataValue(m_sCodeColumn, value); }
		}

		/// <summary>
		/// The first day the code may be used, read from the database when not yet loaded.
		/// </summary>
		public DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_sEffectiveDateColumn); }
		}

		/// <summary>
		/// The last day the code may be used, read from the database when not yet loaded.
		/// </summary>
		public DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_sExpireDateColumn); }
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Names the code table and its columns; the code column is the table's key.
		/// </summary>
		protected void Init(string table, string commonId, string codeCol, string descCol, string effDateCol, string expDateCol)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, codeCol));
			m_sCodeColumn = codeCol;
			m_sEffectiveDateColumn = effDateCol;
			m_sExpireDateColumn = expDateCol;
		}
		#endregion

		#region Data
		/// <summary>
		/// The columns that every code table has.
		/// </summary>
		public interface IComponentCodeData
		{
			string ADDBY { get; set; }
			string MODBY { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
			DateTime ADDDTTM { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
		}

		/// <summary>
		/// Base of a code table's record, holding the columns that every code table has.
		/// </summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData
		{
			protected ComponentCodeData(int columnCount) : base(columnCount)
			{
			}

			public string ADDBY { get; set; }
			public string MODBY { get; set; }
			public string CODE { get; set; }
			public string DESCRIPT { get; set; }
			public DateTime ADDDTTM { get; set; }
			public DateTime MODDTTM { get; set; }
			public DateTime EFFDATE { get; set; }
			public DateTime EXPDATE { get; set; }
		}
		#endregion
	}
}

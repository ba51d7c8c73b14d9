// Stand-in for the component framework's business component (Welririx.Core.Business), which is not
// in this repository: written from its callers in src/, with only the members they use. It builds
// every SQL statement from the component's SchemaTable and key columns, with values as parameters.
namespace Welririx.Core.Business
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Microsoft.Data.Sqlite;
	using Welririx.Core.Data;
	using Welririx.Core.Security;

	/// <summary>
	/// A business component: one row of a table, read on first use and written by Add, Update and
	/// Delete, with the records it refers to held as children.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, IDisposable, IXmlSerializable
	{
		#region Declarations
		private static readonly ResourceManager s_Messages = new ResourceManager("Welririx.Core.Messages", typeof(Component).Assembly);

		/// <summary>
		/// The table the component is kept in.
		/// </summary>
		protected string m_sTableName = "";
		private readonly List<DBRef> m_KeyColumns = new List<DBRef>();
		private readonly List<DBRef> m_IDColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_ParentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();
		private Component m_oParent = null;
		private bool m_bIsLoaded = false;
		private bool m_bIsValid = false;
		private bool m_bFindingRow = false;
		#endregion

		#region Constructors
		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// True when the component's data mirrors its row in the database.
		/// </summary>
		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			protected internal set { m_bIsLoaded = value; }
		}

		/// <summary>
		/// A component without effective dates is always effective.
		/// </summary>
		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>
		/// True when the component is its table's null record: key 1, or code ' '.
		/// </summary>
		public bool IsNullRec
		{
			get
			{
				IComponentData data = UnderlyingDataStore;
				return Schema.HasNullRec && m_KeyColumns.Count > 0 && m_KeyColumns.TrueForAll(k =>
					!data.IsNull(k.ColumnName) && (1.Equals(data.GetValue(k.ColumnName)) || " ".Equals(data.GetValue(k.ColumnName))));
			}
		}

		/// <summary>
		/// The licence the server must hold before the component reads or writes the database;
		/// empty when none is needed.
		/// </summary>
		public abstract string SystemLicense { get; }

		/// <summary>
		/// The component's record.
		/// </summary>
		public abstract IComponentData UnderlyingDataStore { get; }
		#endregion

		#region Protected Properties
		/// <summary>
		/// The key columns, by which the row is found.
		/// </summary>
		protected List<DBRef> KeyColumns
		{
			get { return m_KeyColumns; }
		}

		/// <summary>
		/// The columns that identify the row when its key is not set.
		/// </summary>
		protected List<DBRef> IDColumns
		{
			get { return m_IDColumns; }
		}

		/// <summary>
		/// The columns that tie a link to the tables it joins.
		/// </summary>
		protected List<DBParentLinkage> ParentLinkages
		{
			get { return m_ParentLinkages; }
		}

		/// <summary>
		/// True once the component's values have passed validation and not changed since.
		/// </summary>
		protected bool IsValid
		{
			get { return m_bIsValid; }
			set { m_bIsValid = value; }
		}

		/// <summary>
		/// Detail when the component is held by another one, Master otherwise.
		/// </summary>
		protected ComponentProcessStatus ComponentStatus
		{
			get { return m_oParent == null ? ComponentProcessStatus.Master : ComponentProcessStatus.Detail; }
		}

		/// <summary>
		/// The user the component acts for, handed on to the components it creates.
		/// </summary>
		protected internal object UserInfo { get; internal set; }

		/// <summary>
		/// The component that holds this one, told when its key changes.
		/// </summary>
		internal Component Parent
		{
			set { m_oParent = value; }
		}

		/// <summary>
		/// The component's table description.
		/// </summary>
		internal SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// True for null, an empty string and the "not set" value of a number or date.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			return value == null || value is DBNull
				|| ((value is string || value is ValueType) && !(value is bool) && value.Equals(NullDefault.For(value.GetType())));
		}

		/// <summary>
		/// Adds the component to the database in a transaction of its own.
		/// </summary>
		public virtual Result Add()
		{
			return RunInTransaction("A_" + m_sTableName, AddInternal, RE.ComponentErrorAddFailure);
		}

		/// <summary>
		/// Writes the component's changes to the database in a transaction of its own.
		/// </summary>
		public virtual Result Update()
		{
			return RunInTransaction("U_" + m_sTableName, UpdateInternal, RE.ComponentErrorUpdateFailure);
		}

		/// <summary>
		/// Deletes the component's row in a transaction of its own.
		/// </summary>
		public virtual Result Delete()
		{
			return RunInTransaction("D_" + m_sTableName, DeleteInternal, RE.ComponentErrorDeleteFailure);
		}

		public Result BeginTransaction()
		{
			return BeginTransaction(GetType().FullName);
		}

		public Result CommitTransaction()
		{
			return CommitTransaction(GetType().FullName);
		}

		public Result RollBackTransaction()
		{
			return RollBackTransaction(GetType().FullName);
		}

		/// <summary>
		/// Takes every column value of another component of the same kind; its key values too when
		/// asked, else this component keeps its own key. The values taken count as changed.
		/// </summary>
		public Result CopyFrom(IComponent source, bool bCopyKeys)
		{
			Component from = source as Component;
			IComponentData data = UnderlyingDataStore;
			if (from == null || from.UnderlyingDataStore.GetType() != data.GetType())
			{
				return new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "source", data.GetType().FullName, Convert.ToString(source)));
			}
			if (!from.IsLoaded && from.FindRow(null) != null)
			{
				from.LoadByKey();
			}
			List<object> keys = m_KeyColumns.ConvertAll(k => data.IsNull(k.ColumnName) ? null : data.GetValue(k.ColumnName));
			data.CopyFrom(from.UnderlyingDataStore);
			foreach (string column in Schema.Columns.Keys)
			{
				data.SetDirty(column);
			}
			for (int i = 0; i < m_KeyColumns.Count && !bCopyKeys; i++)
			{
				data.SetValue(m_KeyColumns[i].ColumnName, keys[i]);
			}
			IsValid = false;
			return Result.Success;
		}

		/// <summary>
		/// Succeeds when the values that find the row are set: the key columns, or else the
		/// identifying columns.
		/// </summary>
		public Result CheckRequiredIDs()
		{
			Result result = Result.Success;
			if (FindRow(null) == null)
			{
				foreach (DBRef key in m_KeyColumns.FindAll(k => IsNull(k.ColumnName)))
				{
					result += Required(key.ColumnName);
				}
			}
			return result;
		}

		/// <summary>
		/// Succeeds when the component's row is in the database; a component not yet loaded takes
		/// the row's values.
		/// </summary>
		public Result CheckInDatabase()
		{
			return ReadRow(!IsLoaded);
		}

		/// <summary>
		/// The value of a column, read from the database first when the component can load.
		/// </summary>
		public virtual object GetDataValue(string name)
		{
			string column = name.ToUpper(CultureInfo.InvariantCulture);
			if (CanAutoLoad(column))
			{
				LoadByKey();
			}
			return UnderlyingDataStore.GetValue(column);
		}

		/// <summary>
		/// Sets a column that the derived class does not handle itself. A value of another type
		/// than the column's is refused with 28011 and changes nothing.
		/// </summary>
		public virtual Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			IComponentData data = UnderlyingDataStore;
			string column = name.ToUpper(CultureInfo.InvariantCulture);
			object current = data.GetValue(column);
			bool isKey = m_KeyColumns.Exists(k => k.ColumnName == column);
			if (current == null || value == null || value.GetType() != current.GetType())
			{
				return new Result((long)RE.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, current == null ? "" : current.GetType().FullName, Convert.ToString(value)));
			}
			if (!isKey && CanAutoLoad(column))
			{
				LoadByKey();
			}
			if (!value.Equals(data.GetValue(column)))
			{
				data.SetDirty(column);
				data.SetValue(column, value);
				if (isKey)
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			if (IsEmptyValue(value))
			{
				data.SetNull(column);
			}
			else
			{
				data.SetNotNull(column);
			}
			return result;
		}

		/// <summary>
		/// Marks every column unchanged, and null unless the derived class, which sets the columns'
		/// default values before it calls this, gave it a value; the component is not loaded.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			IComponentData data = UnderlyingDataStore;
			data.ResetState();
			foreach (string column in Schema.Columns.Keys)
			{
				if (!IsEmptyValue(data.GetValue(column)))
				{
					data.SetNotNull(column);
				}
			}
			IsLoaded = false;
			IsValid = false;
		}

		/// <summary>
		/// Lets go of the components this one holds.
		/// </summary>
		public void Dispose()
		{
			foreach (IComponent child in m_Children.Values)
			{
				((Component)child).Dispose();
			}
			m_Children.Clear();
		}

		/// <summary>
		/// No schema is given, as the XML serialization contract asks.
		/// </summary>
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads column values written by <see cref="WriteXml"/>, one element a column.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				string column = reader.Name;
				UnderlyingDataStore.SetValue(column, reader.ReadElementContentAsString());
			}
			reader.ReadEndElement();
		}

		/// <summary>
		/// Writes the columns that are set, one element a column.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			foreach (string column in Schema.Columns.Keys)
			{
				if (!UnderlyingDataStore.IsNull(column))
				{
					writer.WriteElementString(column, Convert.ToString(UnderlyingDataStore.GetValue(column), CultureInfo.InvariantCulture));
				}
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Checks the component and adds its row. A table with one integer key that is not set gets
		/// the next key from the table that the key column's RefTable names, else the next free key.
		/// </summary>
		protected Result AddInternal()
		{
			Result result = Result.Success;
			IComponentData data = UnderlyingDataStore;
			SchemaTable table = Schema;
			CheckLicense();
			if (m_KeyColumns.Count == 1 && data.IsNull(m_KeyColumns[0].ColumnName) && table.Columns[m_KeyColumns[0].ColumnName].DataType == "I")
			{
				string keyTable = table.Columns[m_KeyColumns[0].ColumnName].RefTable;
				SqliteCommand next = Database.CreateCommand(string.IsNullOrEmpty(keyTable)
					? "SELECT COALESCE(MAX(" + m_KeyColumns[0].ColumnName + "), 0) + 1 FROM " + m_sTableName
					: "UPDATE " + keyTable + " SET NEXTKEY = NEXTKEY + 1 RETURNING NEXTKEY - 1");
				data.SetValue(m_KeyColumns[0].ColumnName, Convert.ToInt32(next.ExecuteScalar()));
				data.SetDirty(m_KeyColumns[0].ColumnName);
			}
			result = CheckAllRequired();
			if (result.IsSuccess)
			{
				result = CheckChildrenInDatabase();
			}
			if (result.IsSuccess)
			{
				SqliteCommand command = Database.CreateCommand("");
				List<string> columns = new List<string>(table.Columns.Keys);
				List<string> values = columns.ConvertAll(c => Database.AddParameter(command, data.IsNull(c) ? null : data.GetValue(c)));
				command.CommandText = "INSERT INTO " + m_sTableName + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
				command.ExecuteNonQuery();
				data.ClearDirty();
				IsLoaded = true;
				IsValid = true;
			}
			return result;
		}

		/// <summary>
		/// Checks the component, unless it has not changed since it last passed, and writes the
		/// columns that changed.
		/// </summary>
		protected Result UpdateInternal()
		{
			Result result = Result.Success;
			IComponentData data = UnderlyingDataStore;
			CheckLicense();
			if (!IsValid)
			{
				result = CheckAllRequired();
				if (result.IsSuccess)
				{
					result = CheckChildrenInDatabase();
				}
			}
			if (result.IsSuccess)
			{
				List<string> columns = new List<string>(Schema.Columns.Keys).FindAll(c => data.IsDirty(c) && !m_KeyColumns.Exists(k => k.ColumnName == c));
				if (columns.Count == 0)
				{
					return CheckInDatabase();
				}
				SqliteCommand command = Database.CreateCommand("");
				List<string> assignments = columns.ConvertAll(c => c + " = " + Database.AddParameter(command, data.IsNull(c) ? null : data.GetValue(c)));
				command.CommandText = "UPDATE " + m_sTableName + " SET " + string.Join(", ", assignments) + " WHERE " + FindRow(command);
				if (command.ExecuteNonQuery() == 0)
				{
					return InvalidRecord(m_sTableName);
				}
				data.ClearDirty();
				IsValid = true;
			}
			return result;
		}

		/// <summary>
		/// Deletes the component's row.
		/// </summary>
		protected Result DeleteInternal()
		{
			CheckLicense();
			SqliteCommand command = Database.CreateCommand("");
			string where = FindRow(command);
			if (where == null)
			{
				return CheckRequiredIDs();
			}
			command.CommandText = "DELETE FROM " + m_sTableName + " WHERE " + where;
			if (command.ExecuteNonQuery() == 0)
			{
				return InvalidRecord(m_sTableName);
			}
			IsLoaded = false;
			IsValid = false;
			return Result.Success;
		}

		/// <summary>
		/// True when reading the given column should first load the row: the component is not
		/// loaded, the column is not a key column, and the row can be found.
		/// </summary>
		protected virtual bool CanAutoLoad(string column)
		{
			return !IsLoaded && !m_bFindingRow && !m_KeyColumns.Exists(k => k.ColumnName == column.ToUpper(CultureInfo.InvariantCulture)) && FindRow(null) != null;
		}

		protected Result BeginTransaction(string name)
		{
			return Database.BeginTransaction(name);
		}

		protected Result CommitTransaction(string name)
		{
			return Database.CommitTransaction(name);
		}

		protected Result RollBackTransaction(string name)
		{
			return Database.RollBackTransaction(name);
		}

		/// <summary>
		/// Reads the component's row into it; columns changed and not yet written keep their values.
		/// </summary>
		protected Result LoadByKey()
		{
			return ReadRow(true);
		}

		/// <summary>
		/// Adds the terms that find the row when its key is not set: by default every identifying
		/// column, once all of them are set.
		/// </summary>
		protected virtual void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
			IComponentData data = UnderlyingDataStore;
			SchemaTable table = Schema;
			if (m_IDColumns.Count > 0 && m_IDColumns.TrueForAll(c => !data.IsNull(c.ColumnName)))
			{
				foreach (DBRef id in m_IDColumns)
				{
					where.Add(new IDOperativeByCommonID(table.ProductFamily, table.CommonID + "." + table.Columns[id.ColumnName].CommonID, ComparisonOperator.Equal, data.GetValue(id.ColumnName)));
				}
			}
		}

		/// <summary>
		/// Checks that the values that find the row are set.
		/// </summary>
		protected virtual Result CheckAllRequired()
		{
			return CheckRequiredIDs();
		}

		/// <summary>
		/// Checks that the stored members of the child collections held are still in the database.
		/// </summary>
		protected virtual Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			foreach (IComponent child in m_Children.Values)
			{
				if (child is ComponentCollection collection)
				{
					foreach (IComponent member in collection.Members.FindAll(m => m.IsLoaded))
					{
						result += member.CheckInDatabase();
					}
				}
			}
			return result;
		}

		protected bool IsNull(string column)
		{
			return UnderlyingDataStore.IsNull(column);
		}

		protected bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}

		/// <summary>
		/// Called when a column's value changed: the component must pass validation again.
		/// </summary>
		protected void InternalOnPropertyChanged(string column, object value)
		{
			IsValid = false;
		}

		/// <summary>
		/// Called when the component's key changed: the component that holds it must pass
		/// validation again.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_oParent != null)
			{
				m_oParent.IsValid = false;
			}
		}

		/// <summary>
		/// The text of a message of the framework's resources, with the arguments filled in.
		/// </summary>
		protected string LoadLocalString(string key, params string[] args)
		{
			string text = s_Messages.GetString(key, CultureInfo.CurrentUICulture) ?? key;
			return string.Format(CultureInfo.CurrentCulture, text, args);
		}

		/// <summary>
		/// The component held under the given name, created through its moniker on first use, after
		/// this component is loaded when it can be. The first call returns code 30, so that the
		/// caller writes its foreign key into the new child;
		/// later calls return the same child and success. A record (bIsRecord) has this component
		/// as its parent, which NotifyParent tells when the record's key changes; a child
		/// collection has none. A moniker that names no class gives a failure and a null child.
		/// </summary>
		protected Result GetChild(string moniker, string propertyName, ref IComponent child, bool bIsRecord = false)
		{
			if (m_Children.TryGetValue(moniker + "/" + propertyName, out child))
			{
				return Result.Success;
			}
			if (CanAutoLoad(propertyName))
			{
				LoadByKey();
			}
			child = ServerApplication.NewComponent(moniker, UserInfo);
			if (child == null)
			{
				return new Result((long)RE.ComponentErrorUnknownMoniker, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", moniker));
			}
			m_Children[moniker + "/" + propertyName] = child;
			((Component)child).m_oParent = bIsRecord ? this : null;
			return new Result(30, ResultSeverity.UserMessage, moniker);
		}

		/// <summary>
		/// Holds the given record under the given name.
		/// </summary>
		protected Result SetChild(string moniker, string propertyName, IComponent child)
		{
			m_Children[moniker + "/" + propertyName] = child;
			((Component)child).m_oParent = this;
			return Result.Success;
		}

		/// <summary>
		/// Lets go of the component held under the given name.
		/// </summary>
		protected Result RemoveChild(string moniker, string propertyName)
		{
			m_Children.Remove(moniker + "/" + propertyName);
			return Result.Success;
		}

		/// <summary>
		/// Gives the component's table description.
		/// </summary>
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// Adds to a table description the columns of the framework classes the component derives
		/// from. Those hold no columns, so a description is handed back as it is.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return oTable == null ? InvalidRecord(m_sTableName) : Result.Success;
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Throws when the component needs a licence that the licence server does not grant.
		/// </summary>
		internal void CheckLicense()
		{
			if (SystemLicense != "" && !LicenseServer.IsLicensed(SystemLicense))
			{
				throw new SecurityException("The system licence '" + SystemLicense + "' needed by " + GetType().FullName + " is not present.");
			}
		}

		/// <summary>
		/// Takes the values of a row that was read, apart from columns changed and not yet written.
		/// </summary>
		internal void Fill(SqliteDataReader reader)
		{
			IComponentData data = UnderlyingDataStore;
			for (int i = 0; i < reader.FieldCount; i++)
			{
				if (!data.IsDirty(reader.GetName(i)))
				{
					data.SetValue(reader.GetName(i), reader.GetValue(i));
				}
			}
			IsLoaded = true;
		}

		/// <summary>
		/// The condition that finds the row, with its values added to the command (when given):
		/// by the key columns when all are set, else by the terms that
		/// <see cref="AddUniquePropertiesToWhereClause"/> adds; null when neither can.
		/// </summary>
		internal string FindRow(SqliteCommand command)
		{
			IComponentData data = UnderlyingDataStore;
			command = command ?? new SqliteCommand();
			if (m_KeyColumns.Count > 0 && m_KeyColumns.TrueForAll(k => !data.IsNull(k.ColumnName)))
			{
				return string.Join(" AND ", m_KeyColumns.ConvertAll(k => Database.AddCondition(command, k.ColumnName, data.GetValue(k.ColumnName))));
			}
			DBOperativeCollection where = new DBOperativeCollection();
			m_bFindingRow = true;
			try
			{
				AddUniquePropertiesToWhereClause(where);
			}
			finally
			{
				m_bFindingRow = false;
			}
			return where.Count == 0 ? null : where.ToWhereClause(Schema, command);
		}

		/// <summary>
		/// A failure for a column that is required and not set.
		/// </summary>
		internal Result Required(string column)
		{
			SchemaTable table = Schema;
			return new Result((long)RE.ComponentErrorRequired, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", table.Columns[column].CommonID, table.CommonID));
		}

		/// <summary>
		/// A failure for a record that is not in the database.
		/// </summary>
		internal Result InvalidRecord(string name)
		{
			return new Result((long)RE.ComponentErrorInvalidRecord, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", name));
		}
		#endregion

		#region Private Methods
		private Result ReadRow(bool bFill)
		{
			CheckLicense();
			SqliteCommand command = Database.CreateCommand("");
			string where = FindRow(command);
			if (where == null)
			{
				return CheckRequiredIDs();
			}
			command.CommandText = "SELECT * FROM " + m_sTableName + " WHERE " + where;
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				if (!reader.Read())
				{
					return InvalidRecord(m_sTableName);
				}
				if (bFill)
				{
					Fill(reader);
				}
			}
			return Result.Success;
		}

		private Result RunInTransaction(string name, Func<Result> action, RE failure)
		{
			Result result = Result.Success;
			result = BeginTransaction(name);
			if (result.IsSuccess)
			{
				try
				{
					result = action();
					if (result.IsSuccess)
					{
						result = CommitTransaction(name);
					}
					else
					{
						result += RollBackTransaction(name);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(name);
					result += new Result((long)failure, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion
	}
}

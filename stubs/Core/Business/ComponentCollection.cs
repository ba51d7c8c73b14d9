// Stand-in for the component framework's collections (Welririx.Core.Business), which are not in
// this repository: written from their callers in src/, with only the members they use.
namespace Welririx.Core.Business
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Microsoft.Data.Sqlite;
	using Welririx.Core.Data;

	/// <summary>
	/// A list of components of one table. The collection is itself a component: the columns set
	/// in its own record are the filter that Load() applies and that it writes into its members.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IEnumerable
	{
		#region Declarations
		private readonly List<IComponent> m_Members = new List<IComponent>();
		private readonly List<IComponent> m_Pending = new List<IComponent>();
		private bool m_bUseParentLineage = true;
		#endregion

		#region Constructors
		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Protected Properties
		/// <summary>
		/// The moniker of the members' component class.
		/// </summary>
		protected abstract string ChildMoniker { get; }

		/// <summary>
		/// When true (the default), members made or taken in get the collection's filter values.
		/// </summary>
		protected bool UseParentLineage
		{
			get { return m_bUseParentLineage; }
			set { m_bUseParentLineage = value; }
		}

		/// <summary>
		/// The number of members; a collection not yet loaded loads first.
		/// </summary>
		protected int Count
		{
			get
			{
				LoadIfNeeded();
				return m_Members.Count;
			}
		}

		/// <summary>
		/// The members held.
		/// </summary>
		internal List<IComponent> Members
		{
			get { return m_Members; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Takes a member in, writing the collection's filter values into it.
		/// </summary>
		public Result Add(IComponent child)
		{
			Result result = WriteLineage(child);
			if (result.IsSuccess)
			{
				m_Members.Add(child);
				m_Pending.Add(child);
				((Component)child).Parent = this;
			}
			return result;
		}

		/// <summary>
		/// Adds to the database, in one transaction, the members taken in that were never stored;
		/// the collection needs its licence for that, as for Load.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			List<IComponent> added = new List<IComponent>();
			CheckLicense();
			result = BeginTransaction("A_" + m_sTableName + "_Members");
			if (result.IsSuccess)
			{
				foreach (IComponent child in m_Pending.FindAll(m => !m.IsLoaded))
				{
					result = child.Add();
					if (!result.IsSuccess)
					{
						break;
					}
					added.Add(child);
				}
				if (result.IsSuccess)
				{
					result = CommitTransaction("A_" + m_sTableName + "_Members");
					m_Pending.Clear();
				}
				else
				{
					result += RollBackTransaction("A_" + m_sTableName + "_Members");
					added.ForEach(c => ((Component)c).IsLoaded = false);
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the collection first if it never was, then walks its members.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			LoadIfNeeded();
			return m_Members.GetEnumerator();
		}

		/// <summary>
		/// The collection's record is its filter, so every column starts null whatever its default.
		/// </summary>
		public override void SetDefaultValues()
		{
			base.SetDefaultValues();
			UnderlyingDataStore.ResetState();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Collections read their members with Load, never a row of their own.
		/// </summary>
		protected override bool CanAutoLoad(string column)
		{
			return false;
		}

		/// <summary>
		/// A new member, with the collection's filter values written into it; taken into the
		/// collection only when asked.
		/// </summary>
		protected IComponent NewChild(bool addToCollection)
		{
			IComponent child = ServerApplication.NewComponent(ChildMoniker, UserInfo);
			WriteLineage(child);
			if (addToCollection)
			{
				m_Members.Add(child);
				m_Pending.Add(child);
				((Component)child).Parent = this;
			}
			return child;
		}

		/// <summary>
		/// Takes a member out of the collection.
		/// </summary>
		protected Result Remove(IComponent child)
		{
			m_Pending.Remove(child);
			return m_Members.Remove(child) ? Result.Success : InvalidRecord(ChildMoniker);
		}

		/// <summary>
		/// Reads, in key order, the rows whose columns equal the filter values set on the
		/// collection; with none set, every row.
		/// </summary>
		protected Result Load()
		{
			IComponentData data = UnderlyingDataStore;
			CheckLicense();
			SqliteCommand command = Database.CreateCommand("");
			List<string> columns = new List<string>(Schema.Columns.Keys).FindAll(c => !data.IsNull(c));
			return Load(command, string.Join(" AND ", columns.ConvertAll(c => Database.AddCondition(command, c, data.GetValue(c)))));
		}

		/// <summary>
		/// Reads, in key order, the rows that match the given terms.
		/// </summary>
		protected Result Load(DBOperativeCollection where)
		{
			CheckLicense();
			SqliteCommand command = Database.CreateCommand("");
			return Load(command, where.ToWhereClause(Schema, command));
		}
		#endregion

		#region Private Methods
		private void LoadIfNeeded()
		{
			if (!IsLoaded)
			{
				Load();
			}
		}

		/// <summary>
		/// Replaces the stored members by the rows the condition selects; members taken in and not
		/// yet stored stay after them.
		/// </summary>
		private Result Load(SqliteCommand command, string where)
		{
			command.CommandText = "SELECT * FROM " + m_sTableName + (where == "" ? "" : " WHERE " + where)
				+ " ORDER BY " + string.Join(", ", KeyColumns.ConvertAll(k => k.ColumnName));
			m_Members.Clear();
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					Component child = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
					child.Fill(reader);
					child.Parent = this;
					m_Members.Add(child);
				}
			}
			m_Members.AddRange(m_Pending.FindAll(m => !m.IsLoaded));
			IsLoaded = true;
			return Result.Success;
		}

		/// <summary>
		/// Writes the collection's filter values into a member, unless the collection does not
		/// use its parent lineage.
		/// </summary>
		private Result WriteLineage(IComponent child)
		{
			Result result = Result.Success;
			IComponentData data = UnderlyingDataStore;
			foreach (string column in Schema.Columns.Keys)
			{
				if (UseParentLineage && !data.IsNull(column))
				{
					result += ((Component)child).SetDataValue(column, data.GetValue(column));
				}
			}
			return result;
		}
		#endregion
	}

	/// <summary>
	/// A collection of code-table components.
	/// </summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

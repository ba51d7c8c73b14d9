// Stand-in for the component framework's data record (Welririx.Core.Business), which is not in
// this repository: written from its callers in src/, with only the members they use.
namespace Welririx.Core.Business
{
	using System;
	using System.Reflection;

	/// <summary>
	/// Base of every component's record. The record's fields or properties are named after the
	/// table's columns; this base keeps, for each column, whether it is null and whether it changed.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData
	{
		#region Declarations
		private readonly bool[] m_bNull;
		private readonly bool[] m_bDirty;
		#endregion

		/// <summary>
		/// A record of the given number of columns, all null and unchanged.
		/// </summary>
		protected ComponentData(int columnCount)
		{
			m_bNull = new bool[columnCount];
			m_bDirty = new bool[columnCount];
			ResetState();
		}

		#region Public Properties
		/// <summary>
		/// The record's null and dirty state, which the record keeps itself.
		/// </summary>
		public ComponentData<T> ComponentState
		{
			get { return this; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The position of a column in the record, or -1 if it has none.
		/// </summary>
		public abstract int GetColumnIndex(string name);

		/// <summary>
		/// Copies every column value from one record into another.
		/// </summary>
		protected abstract void Copy(T from, T to);

		public void SetDirty(string column)
		{
			int index = GetColumnIndex(column);
			if (index >= 0)
			{
				m_bDirty[index] = true;
			}
		}

		public void SetNull(string column)
		{
			int index = GetColumnIndex(column);
			if (index >= 0)
			{
				m_bNull[index] = true;
			}
		}

		public void SetNotNull(string column)
		{
			int index = GetColumnIndex(column);
			if (index >= 0)
			{
				m_bNull[index] = false;
			}
		}

		public bool IsNull(string column)
		{
			int index = GetColumnIndex(column);
			return index < 0 || m_bNull[index];
		}

		public bool IsDirty(string column)
		{
			int index = GetColumnIndex(column);
			return index >= 0 && m_bDirty[index];
		}

		/// <summary>
		/// Marks every column null and unchanged.
		/// </summary>
		public void ResetState()
		{
			for (int i = 0; i < m_bNull.Length; i++)
			{
				m_bNull[i] = true;
				m_bDirty[i] = false;
			}
		}

		/// <summary>
		/// Marks every column unchanged.
		/// </summary>
		public void ClearDirty()
		{
			Array.Clear(m_bDirty, 0, m_bDirty.Length);
		}

		/// <summary>
		/// The value of the field or property named after the column, or null if there is none.
		/// </summary>
		public object GetValue(string column)
		{
			column = MemberName(column);
			FieldInfo field = GetType().GetField(column);
			if (field != null)
			{
				return field.GetValue(this);
			}
			PropertyInfo property = GetType().GetProperty(column);
			return property == null ? null : property.GetValue(this);
		}

		/// <summary>
		/// Writes a database value into the field or property named after the column: null or
		/// DBNull writes the column's "not set" value and marks it null, anything else is converted
		/// to the member's type and marks it not null. The column is not marked dirty.
		/// </summary>
		public void SetValue(string column, object value)
		{
			FieldInfo field = GetType().GetField(MemberName(column));
			PropertyInfo property = field == null ? GetType().GetProperty(MemberName(column)) : null;
			Type type = field != null ? field.FieldType : property != null ? property.PropertyType : null;
			if (type == null)
			{
				return;
			}
			object converted;
			if (value == null || value is DBNull)
			{
				converted = NullDefault.For(type);
				SetNull(column);
			}
			else
			{
				converted = type == typeof(DateTime) && value is string
					? DateTime.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture)
					: Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
				SetNotNull(column);
			}
			if (field != null)
			{
				field.SetValue(this, converted);
			}
			else
			{
				property.SetValue(this, converted);
			}
		}

		/// <summary>
		/// The name of the field or property that holds a column: by default the column's own.
		/// </summary>
		protected virtual string MemberName(string column)
		{
			return column;
		}

		/// <summary>
		/// Copies the values and the null and dirty state of another record of the same kind.
		/// </summary>
		public void CopyFrom(IComponentData source)
		{
			ComponentData<T> from = (ComponentData<T>)source;
			Copy((T)(object)from, (T)(object)this);
			Array.Copy(from.m_bNull, m_bNull, m_bNull.Length);
			Array.Copy(from.m_bDirty, m_bDirty, m_bDirty.Length);
		}
		#endregion
	}
}

// Stand-in for the component framework's interfaces (Welririx.Core.Business), which are not in
// this repository: written from their callers in src/, with only the members they use.
namespace Welririx.Core.Business
{
	using System;

	/// <summary>
	/// How a component takes part in a save: on its own, or as a detail held by another component.
	/// </summary>
	public enum ComponentProcessStatus
	{
		Master,
		Detail
	}

	/// <summary>
	/// A component whose data can be read from the database.
	/// </summary>
	public interface IReadOnlyComponent
	{
		/// <summary>
		/// True when the component's data mirrors its row in the database.
		/// </summary>
		bool IsLoaded { get; }
	}

	/// <summary>
	/// A component that opens, commits and rolls back its own transaction.
	/// </summary>
	public interface ITransactable
	{
		Result BeginTransaction();
		Result CommitTransaction();
		Result RollBackTransaction();
	}

	/// <summary>
	/// A business component kept in a database table.
	/// </summary>
	public interface IComponent : IReadOnlyComponent, ITransactable
	{
		bool IsEffective { get; }
		bool IsNullRec { get; }
		Result CheckRequiredIDs();
		Result CheckInDatabase();
		Result CopyFrom(IComponent source, bool bCopyKeys);
		Result Add();
		Result Delete();
	}

	/// <summary>
	/// A component of a code table, found by its code.
	/// </summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>
	/// The record that holds a component's column values, with their null and dirty state.
	/// </summary>
	public interface IComponentData
	{
		bool IsNull(string column);
		bool IsDirty(string column);
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		object GetValue(string column);
		void SetValue(string column, object value);
		void ResetState();
		void ClearDirty();
		void CopyFrom(IComponentData source);
	}

	/// <summary>
	/// Marks a component that links two others.
	/// </summary>
	public interface ILinkComponent
	{
	}

	/// <summary>
	/// Marks a component that needs no validation of its own.
	/// </summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>
	/// Marks a component that keeps state between calls.
	/// </summary>
	public interface IStateManager
	{
	}

	/// <summary>
	/// The values that stand for "not set" in a component's record.
	/// </summary>
	public static class NullDefault
	{
		public static string StringDefault
		{
			get { return ""; }
		}

		public static int IntDefault
		{
			get { return 0; }
		}

		public static short ShortDefault
		{
			get { return 0; }
		}

		public static double DoubleDefault
		{
			get { return 0; }
		}

		public static DateTime DateTimeDefault
		{
			get { return DateTime.MinValue; }
		}

		/// <summary>
		/// The "not set" value of a column of the given type.
		/// </summary>
		internal static object For(Type type)
		{
			if (type == typeof(string))
			{
				return StringDefault;
			}
			if (type == typeof(DateTime))
			{
				return DateTimeDefault;
			}
			return Activator.CreateInstance(type);
		}
	}
}

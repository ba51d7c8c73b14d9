/*
 * Runs the base class's add, update and delete of a PROPPARCEL record each inside its own named
 * database transaction. Each method begins a transaction, calls the matching internal operation,
 * commits on success and rolls back on a failed result or an exception. Within one method the same
 * name is passed to begin, commit and rollback.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.Property
{
	/// <summary>
	/// Class encapsulating component: Property_Parcel
	/// </summary>
	[Serializable]
	public class Property_Parcel : Property_ParcelBase, IProperty_Parcel
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Property_Parcel() : base()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public Property_Parcel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}
		/// <summary>
		/// Add the current data to the database.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot start, nothing runs and that failed result is returned.
			result = BeginTransaction("A_1054_3773");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the successful AddInternal result, so a
						// failed commit is what the caller sees.
						result = CommitTransaction("A_1054_3773");
					}
					else
					{
						// Uses += rather than =, so the AddInternal failure stays in the result
						// alongside the rollback outcome.
						result += RollBackTransaction("A_1054_3773");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("A_1054_3773");
					// Code 2031 belongs to Add; Update and Delete use 2032 and 2033.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// Update the changes stored in the component to the database.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			// Same pattern as Add, under its own transaction name.
			result = BeginTransaction("U_1054_3773");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1054_3773");
					}
					else
					{
						result += RollBackTransaction("U_1054_3773");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1054_3773");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// Delete the current data from the database.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Same pattern for deletion, under its own transaction name.
			result = BeginTransaction("D_1054_3773");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1054_3773");
					}
					else
					{
						result += RollBackTransaction("D_1054_3773");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1054_3773");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}

/*
 * Persists a single parent/child link between two property records, with its effective and expiry
 * dates. Add, Update and Delete each wrap the matching internal operation of the base class in a
 * named transaction. Each one begins that transaction, runs the internal step, and then either
 * commits on success or rolls back on failure. An exception inside that step is turned into a
 * system-fault Result instead of being rethrown. UpdateHierarchyLink sets the four link fields on
 * this object and then calls Update, so the same commit-or-rollback path applies.
 */
using System;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Security;

namespace Welririx.Property
{
	[Serializable()]
	public class PropertyHierarchy : PropertyHierarchyBase, IPropertyHierarchy
	{
		#region Constructors
		public PropertyHierarchy()  : base() { }

		/// <summary>
		/// Streaming constructor that hands the serialized state to the base constructor without
		/// adding anything here.
		/// </summary>
		public PropertyHierarchy(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion // Constructors

        #region UpdateHierarchyLink
        /// <summary>
        /// Updates a hierarchy link with the given data
        /// </summary>
        /// <param name="parent">The hierarchy link's parent</param>
        /// <param name="child">The hierarchy link's child</param>
        /// <param name="effective">The hierarchy link's effective date</param>
        /// <param name="expired">The hierarchy link's expire date</param>
        /// <returns>Success or error</returns>
        public Result UpdateHierarchyLink(IPropertyInformation parent, IPropertyInformation child, DateTime effective, DateTime expired)
        {
            Result result = Result.Success;
            // The fields are assigned before Update runs and are not put back if it fails, so
            // after an error this object still holds the new values.
            ParentProperty = parent;
            ChildProperty = child;
            EffectiveDate = effective;
            ExpireDate = expired;
            result = Update();
            return result;
        }
        #endregion 

		#region Business Methods
        #region Add
        /// <summary>
        /// Adds the PropertyHierarchy to the underlying data store.
        /// </summary>
		public override Result Add() 
		{
			Result result = Result.Success;

			// If the transaction cannot be opened, nothing else is attempted and its failing
			// Result is returned as is.
			result = BeginTransaction( "A_1054_3817" );
			if (result.IsSuccess)
			{
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // If the commit itself fails, its Result replaces the success and no
                        // rollback is attempted.
                        result = this.CommitTransaction("A_1054_3817");
                    }
                    else
                    {
                        // The += keeps the failure from AddInternal and combines the rollback's
                        // outcome with it, so the caller gets both.
                        result += this.RollBackTransaction("A_1054_3817");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1054_3817");
                    // The exception is not rethrown. It is wrapped in a SystemFault Result (2031
                    // here, 2032 in Update, 2033 in Delete) and returned together with the
                    // rollback outcome.
                    result += new Result(2031, ResultSeverity.SystemFault, ex);
                }
			}
			return result;
		}
		#endregion //Add

		#region Update
        /// <summary>
        /// Updates the PropertyHierarchy data to the underlying data store.
        /// </summary>
		public override Result Update() 
		{
			Result result = Result.Success;

			result = BeginTransaction( "U_1054_3817" );
			if (result.IsSuccess)
			{
                try
                {
                    // Update follows the same sequence as Add: begin, run, then commit or roll
                    // back, under its own transaction name.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1054_3817");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1054_3817");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1054_3817");
                    result += new Result(2032, ResultSeverity.SystemFault, ex);
                }
			}
			return result;
		}
		#endregion //Update

		#region Delete
        /// <summary>
        /// Deletes the PropertyHierarchy from the underlying data store.
        /// </summary>
		public override Result Delete() 
		{
			Result result = Result.Success;
			
			result = BeginTransaction( "D_1054_3817" );
			if (result.IsSuccess)
			{
                try
                {
                    // Delete runs the same sequence again, and its exceptions become a SystemFault
                    // Result with code 2033.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1054_3817");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1054_3817");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1054_3817");
                    result += new Result(2033, ResultSeverity.SystemFault, ex);
                }
			}
			return result;
		}
		#endregion //Delete

		#endregion //Business Methods
	}
}

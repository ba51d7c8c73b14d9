/*
 * Runs each save operation of a property-address link inside a named transaction. Add, Update and
 * Delete each begin a transaction, call the matching internal method, commit when it succeeds, and
 * roll back when it returns a failure or throws. Each operation uses one transaction name for its
 * begin, commit and rollback calls, and a rollback's result is added to the failure rather than
 * replacing it.
 */
using System;
using Welririx.Core;

namespace Welririx.Property
{
	/// <summary>
	/// Express design pattern for a link component.
	/// </summary>
	[ Serializable() ]
	public class PropertyAddressLink : PropertyAddressLinkBase , IPropertyAddressLink
	{
		#region Constructors
		
		public PropertyAddressLink() : base()
		{
		}
		
		public PropertyAddressLink( System.Runtime.Serialization.SerializationInfo info, 
								 System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// This method adds this component
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// If the transaction cannot begin, no work is attempted and that failing result is
			// returned.
			oResult = BeginTransaction("A_1054_3774");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the successful internal result, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction("A_1054_3774");
					}
					else
					{
                        oResult += RollBackTransaction("A_1054_3774");
					}
				}
				catch(Exception e)
				{
                    // An exception skips the commit, and both the rollback result and an error
                    // carrying the exception are added to whatever oResult held when it was
                    // thrown.
                    oResult += RollBackTransaction("A_1054_3774");
					oResult += new Result(2031,ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// This method saves this component
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Update follows the same sequence as Add, with its own transaction name and error
			// code.
			oResult = BeginTransaction("U_1054_3774");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1054_3774");
					}
					else
					{
                        oResult += RollBackTransaction("U_1054_3774");
					}
				}
				catch(Exception e)
				{
                    oResult += RollBackTransaction("U_1054_3774");
					oResult += new Result(2032,ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// This method deletes this component
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1054_3774");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1054_3774");
					}
					else
					{
                        oResult += RollBackTransaction("D_1054_3774");
					}
				}
				catch(Exception e)
				{
                    oResult += RollBackTransaction("D_1054_3774");
					oResult += new Result(2033,ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		#endregion
	}
}

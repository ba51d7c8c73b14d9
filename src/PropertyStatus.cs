namespace Welririx.Property
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;

	/// <summary>
	///  <para>Status of Property, A property can be set to a specific status, indicating the property condition or appearance. Different Status are typically used for diferrent types of projects.</para>
	/// </summary>
	/// <remarks>
	/// Generated on: 8/28/2012 12:13:41 PM
	/// </remarks>
	[Serializable()]
	public class PropertyStatus : PropertyStatusBase, IPropertyStatus
	{

		/// <summary>
		/// Constructor of the Component
		/// </summary>
		public PropertyStatus()
		{
		}

		/// <summary>
		/// Initializes an instance of an object with serialized data.
		/// </summary>
		/// <param name="info">contains serialized  data</param>
		/// <param name="context">Streaming Context</param>
		public PropertyStatus(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Can be used by client code to add this instance to the database.
		/// High-level routine that wraps the Add method in a transaction.  This
		/// is the recommended way to add an element to a database.  The Add method can
		/// be called nested inside other calling methods if those methods are also
		/// enclosed in a transaction.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to the begin, commit and rollback calls so
			// they all act on one transaction.
			result = this.BeginTransaction("A_1054_3997");
			// If the transaction cannot be started, nothing is written and the begin result is
			// returned.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if(result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so on success only
						// the commit outcome reaches the caller.
						result = this.CommitTransaction("A_1054_3997");
					}
					else
					{
						// Appended rather than assigned, so the caller sees both the AddInternal
						// failure and any rollback error.
						result += this.RollBackTransaction("A_1054_3997");
					}
				}
				catch(Exception e)
				{
					// An exception from AddInternal or the commit is not rethrown; the transaction
					// is rolled back and the exception goes back to the caller inside a fatal
					// Result 2031.
					result += this.RollBackTransaction("A_1054_3997");
					result += new Result(2031, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}  //End of Method Add   
		/// <summary>
		/// Can be used by client code to update this instance in the database.
		/// High-level routine that wraps the Update method in a transaction.  This
		/// is the recommended way to edit an element in a database.  The Update method can
		/// be called nested inside other calling methods if those methods are also
		/// enclosed in a transaction.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1054_3997");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if(result.IsSuccess)
					{
						// As in Add, the commit result replaces the UpdateInternal result.
						result = this.CommitTransaction("U_1054_3997");
					}
					else
					{
						result += this.RollBackTransaction("U_1054_3997");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("U_1054_3997");
					// Exceptions during update come back as fatal Result 2032 after rollback.
					result += new Result(2032, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}  //End of Method Update   
		/// <summary>
		/// Can be used by client code to delete this instance from the database.
		/// High-level routine that wraps the Delete method in a transaction.  This
		/// is the recommended way to delete an element from a database.  The Delete method can
		/// be called nested inside other calling methods if those methods are also
		/// enclosed in a transaction.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1054_3997");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if(result.IsSuccess)
					{
						// As in Add, the commit result replaces the DeleteInternal result.
						result = this.CommitTransaction("D_1054_3997");
					}
					else
					{
						result += this.RollBackTransaction("D_1054_3997");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("D_1054_3997");
					// Exceptions during delete come back as fatal Result 2033 after rollback.
					result += new Result(2033, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}  //End of Method Delete   
	}
}

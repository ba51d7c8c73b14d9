using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Property
{
	/// <summary>
	/// Represents one row of the ATTCHMTPROP table.
	/// </summary>
	[Serializable()]
	public class PropertyInformationAttachment: Welririx.Property.PropertyInformationAttachmentBase, Welririx.Property.IPropertyInformationAttachment
	{
		/// <summary>
		/// Creates a new instance of the <see cref="Welririx.Property.PropertyInformationAttachment"/> class.
		/// </summary>
		/// <remarks>
		/// This is the public constructor used to create a new instance of the 
		/// <see cref="Welririx.Property.PropertyInformationAttachment"/> class.
		/// </remarks>
		public PropertyInformationAttachment() : base() {}



#region Deserialisation constructor
		/// <summary>
		/// This is the constructor that is used for deserializing.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		public PropertyInformationAttachment( SerializationInfo info, StreamingContext context ) : base(info,context) {}
#endregion

#region Business Methods

		#region Add()
		/// <summary>
		/// Add this PropertyInformationAttachment instance to the Underlying database 
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// Begin, commit and rollback all use the same transaction name, so keep the three in
			// step if it changes.
			result = base.BeginTransaction("A_1054_3782");

			// If the transaction cannot start, AddInternal never runs and that failure is returned
			// without a rollback.
			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();

					if(result.IsSuccess)
					{
						result = base.CommitTransaction("A_1054_3782");
					}
					else
					{
						// The rollback result is appended rather than assigned, so the caller
						// still sees why AddInternal failed.
						result += base.RollBackTransaction("A_1054_3782");
					}
				}
				catch(Exception exception)
				{
					// The exception is not rethrown. The caller learns of it only through the
					// returned Result, which carries code 2031 plus the rollback outcome.
					result += base.RollBackTransaction("A_1054_3782");
					result += new Result(2031L,ResultSeverity.Error,exception);

				}
			}
			return result;
		}
		#endregion

		#region Update()

		/// <summary>
		/// Update this PropertyInformationAttachment instance to the Underlying database 
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			// Follows the same steps as Add, with its own transaction name and code 2032 for
			// exceptions.
			result = BeginTransaction("U_1054_3782");
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					
					if(result.IsSuccess)
					{
						result = CommitTransaction("U_1054_3782");
					}
					else
					{
						result += RollBackTransaction("U_1054_3782");
					}
				}
				catch(Exception exception)
				{
					result += RollBackTransaction("U_1054_3782");
					result += new Result(2032L,ResultSeverity.Error,exception);
				}
			}
			return result;
		}

		#endregion

		#region Delete()
		/// <summary>
		/// Delete this PropertyInformationAttachment instance from the Underlying database 
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			// Follows the same steps as Add, with its own transaction name and code 2033 for
			// exceptions.
			result = BeginTransaction("D_1054_3782");
			if( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1054_3782");
					}
					else
					{
						result += RollBackTransaction("D_1054_3782");
					}
				}
				catch(Exception exception)
				{
					result += RollBackTransaction("D_1054_3782");
					result += new Result(2033L,ResultSeverity.Error,exception);
				}
			}
			return result;
		}

		#endregion

		
#endregion

	}

}

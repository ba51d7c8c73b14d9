using System;
using System.Security.AccessControl;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Server;
using Welririx.Core.Workflow;
using Welririx.Foundation;
using Welririx.Foundation.Billing;
using Welririx.Foundation.Contact;
using Welririx.Foundation.Security;
using Welririx.Foundation.Workflow;
using Welririx.Foundation.Attachment;
using Welririx.Foundation.Address;
using Welririx.Foundation.Comment;

namespace Welririx.Property
{
	[Serializable]
	public class PropertyInformationCollection : Welririx.Property.PropertyInformationCollectionBase, IPropertyInformationCollection
	{
		public PropertyInformationCollection() : base()
		{
			// This .ctor must remain in the derived class for serialization to work.
		}
		public PropertyInformationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This .ctor must remain in the derived class for serialization to work.
		}

		#region Add Custom Methods Here

		/// <summary>
		/// LoadAllVersions loads all the versions of a property with a given PropertyID.
		/// </summary>
		public Result LoadAllVersions(string PropertyID)
		{
			// Matches on PropertyID alone, with no version or current filter, so every stored
			// version of the record is loaded.
			Result res = Result.Success;
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Property","PropertyInformation.PropertyID", ComparisonOperator.Equal, PropertyID));
			res = this.Load(where);
			return res;
		}
		#endregion
	}
}

/*
 * Collection of property-address link components that adds nothing beyond constructors, so all its
 * behavior comes from the base class, and its serialization constructor passes the stored data to
 * that base.
 */
using System;
using Welririx.Core;

namespace Welririx.Property
{
	/// <summary>
	/// Collection class for PropertyAddressLink.
	/// </summary>
	[Serializable()]
	public class PropertyAddressLinkCollection : PropertyAddressLinkCollectionBase , IPropertyAddressLinkCollection
	{
		#region Constructors
		
		public PropertyAddressLinkCollection()
		{
		}
		
		public PropertyAddressLinkCollection(System.Runtime.Serialization.SerializationInfo info, 
											 System.Runtime.Serialization.StreamingContext context)
			: base( info, context )
		{
		}
		#endregion
	}
}

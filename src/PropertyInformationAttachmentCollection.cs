using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Property
{
	/// <summary>
	/// Represents the object collection for the <see cref="Welririx.Property.PropertyInformationAttachment"/> class.
	/// </summary>
	[Serializable()]
	public class PropertyInformationAttachmentCollection : Welririx.Property.PropertyInformationAttachmentCollectionBase, Welririx.Property.IPropertyInformationAttachmentCollection
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="PropertyInformationAttachmentCollection"/> class.
		/// </summary>
		///	<remarks>
		/// This is the public constructor used to create a new instance of the 
		/// <see cref="Welririx.Property.PropertyInformationAttachmentCollection"/> class.
		/// </remarks>
		public PropertyInformationAttachmentCollection() : base()
		{

		}
		#endregion

#region Deserialisation constructor
		/// <summary>
		/// This is the constructor that is used for deserializing.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		public PropertyInformationAttachmentCollection( SerializationInfo info, StreamingContext context ) : base(info,context) {}
#endregion
	}
}

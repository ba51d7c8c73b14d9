// Stand-in for the contact record of the resources part of the product, which the property's
// contact links point at: only its key.
namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>The key of a contact.</summary>
	public interface IContactBase
	{
		int ContactKey { get; set; }
	}

	/// <summary>A person or organisation.</summary>
	public interface IContact : IContactBase, IComponent
	{
	}

	/// <summary>
	/// A person or organisation, table CONTACT.
	/// </summary>
	[Serializable]
	public class Contact : KeyRecord, IContact
	{
		public Contact() : base("Resources", "CONTACT", "Contact", "CNTCTKEY", "ContactKey")
		{
		}

		public Contact(SerializationInfo info, StreamingContext context) : base(info, context, "Resources", "CONTACT", "Contact", "CNTCTKEY", "ContactKey")
		{
		}

		public int ContactKey
		{
			get { return Key; }
			set { Key = value; }
		}
	}
}

// Stand-in for the attachments part of the component framework (Welririx.Core.Attachments), which
// is not in this repository: the attachment record, with only its key, and the base classes of
// attachment links.
namespace Welririx.Core.Attachments
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core.Business;

	/// <summary>The key of an attachment.</summary>
	public interface IAttachmentBase
	{
		int AttachmentKey { get; set; }
	}

	/// <summary>A document or file kept with records.</summary>
	public interface IAttachment
	{
	}

	/// <summary>
	/// A document or file kept with records, table ATTCHMT.
	/// </summary>
	[Serializable]
	public class Attachment : KeyRecord, IAttachment, IAttachmentBase
	{
		public Attachment() : base("Core", "ATTCHMT", "Attachment", "ATTCHMTKEY", "AttachmentKey")
		{
		}

		public Attachment(SerializationInfo info, StreamingContext context) : base(info, context, "Core", "ATTCHMT", "Attachment", "ATTCHMTKEY", "AttachmentKey")
		{
		}

		public int AttachmentKey
		{
			get { return Key; }
			set { Key = value; }
		}
	}

	/// <summary>
	/// A link from a record to an attachment.
	/// </summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// A collection of links from records to attachments.
	/// </summary>
	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

using Welririx.Core.Business;

namespace Welririx.Property
{
	/// <summary>
	/// A status a property can be set to.
	/// </summary>
	public interface IPropertyStatusBase : IComponentCode
	{
	}

	/// <summary>
	/// A status a property can be set to.
	/// </summary>
	public interface IPropertyStatus : IPropertyStatusBase
	{
	}

	/// <summary>
	/// A type a property can be of.
	/// </summary>
	public interface IPropertyInformationTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// A type a property can be of.
	/// </summary>
	public interface IPropertyInformationType : IPropertyInformationTypeBase
	{
	}
}

namespace Welririx.Property
{
	/// <summary>
	/// A list of property statuses.
	/// </summary>
	public interface IPropertyStatusCollectionBase
	{
	}

	/// <summary>
	/// A list of property statuses.
	/// </summary>
	public interface IPropertyStatusCollection : IPropertyStatusCollectionBase
	{
	}

	/// <summary>
	/// A list of property types.
	/// </summary>
	public interface IPropertyInformationTypeCollectionBase
	{
	}

	/// <summary>
	/// A list of property types.
	/// </summary>
	public interface IPropertyInformationTypeCollection : IPropertyInformationTypeCollectionBase
	{
	}
}

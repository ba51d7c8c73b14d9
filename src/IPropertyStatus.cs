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

// Stand-ins for the interfaces of other parts of the product that PropertyInformationBase names
// for its child collections. Their classes are not in this build, so those collections are null.
namespace Welririx.AssetManagement
{
	/// <summary>The assets at a property.</summary>
	public interface IAssetPropertyCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The assets at a property.</summary>
	public interface IAssetPropertyCollection
	{
	}
}

namespace Welririx.Incident
{
	/// <summary>The incidents at a property.</summary>
	public interface IIncidentCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The incidents at a property.</summary>
	public interface IIncidentCollection
	{
	}
}

namespace Welririx.GISLib
{
	/// <summary>A component that can be shown on a map.</summary>
	public interface IGISComponent
	{
	}
}

namespace Welririx.Property
{
	/// <summary>The crane and derrick links of a property.</summary>
	public interface IPropCraneDerrickLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The crane and derrick links of a property.</summary>
	public interface IPropCraneDerrickLinkCollection
	{
	}

	/// <summary>The conveyance links of a property.</summary>
	public interface IPropertyConveyanceLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The conveyance links of a property.</summary>
	public interface IPropertyConveyanceLinkCollection
	{
	}

	/// <summary>The equipment links of a property.</summary>
	public interface IPropertyEquipLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The equipment links of a property.</summary>
	public interface IPropertyEquipLinkCollection
	{
	}

	/// <summary>The facade links of a property.</summary>
	public interface IPropertyFacadeLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The facade links of a property.</summary>
	public interface IPropertyFacadeLinkCollection
	{
	}

	/// <summary>The group links of a property.</summary>
	public interface IPropertyInformationGroupLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The group links of a property.</summary>
	public interface IPropertyInformationGroupLinkCollection
	{
	}

	/// <summary>The material links of a property.</summary>
	public interface IPropertyMaterialLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The material links of a property.</summary>
	public interface IPropertyMaterialLinkCollection
	{
	}

	/// <summary>The occupancy links of a property.</summary>
	public interface IPropertyOccupancyLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The occupancy links of a property.</summary>
	public interface IPropertyOccupancyLinkCollection
	{
	}

	/// <summary>The vessel links of a property.</summary>
	public interface IPropertyVesselLinkCollectionBase
	{
		int PropertyKey { set; }
	}

	/// <summary>The vessel links of a property.</summary>
	public interface IPropertyVesselLinkCollection
	{
	}
}

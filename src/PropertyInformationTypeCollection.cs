using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Utilities;
using Year = Welririx.Core.Types.Year;
using YearValidate = Welririx.Core.Types.YearValidate;
using Time = Welririx.Core.Types.Time;
using TimeValidate = Welririx.Core.Types.TimeValidate;
using YearMonth = Welririx.Core.Types.YearMonth;
using YearMonthValidate = Welririx.Core.Types.YearMonthValidate;
using Month = Welririx.Core.Types.Month;
using MonthValidate = Welririx.Core.Types.MonthValidate;
using Currency = Welririx.Core.Types.Currency;
using CurrencyValidate = Welririx.Core.Types.CurrencyValidate;
using YearRange = Welririx.Core.Types.YearRange;
using YearRangeValidate = Welririx.Core.Types.YearRangeValidate;
using TimeRange = Welririx.Core.Types.TimeRange;
using TimeRangeValidate = Welririx.Core.Types.TimeRangeValidate;
using YearMonthRange = Welririx.Core.Types.YearMonthRange;
using YearMonthRangeValidate = Welririx.Core.Types.YearMonthRangeValidate;
using MonthRange = Welririx.Core.Types.MonthRange;
using MonthRangeValidate = Welririx.Core.Types.MonthRangeValidate;

namespace Welririx.Property
{
	#region PropertyInformationTypeCollection generated code
	/// <summary>
	/// PropertyInformationTypeCollection generated code. 
	/// </summary>	
	[Serializable]
	public class PropertyInformationTypeCollection: PropertyInformationTypeCollectionBase, IPropertyInformationTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public PropertyInformationTypeCollection() : base()
		{
		}		

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info">Holds all the serialized data for the object.</param>
		/// <param name="context">Contains contextual information about the source or destination of the serialization.</param>
		public PropertyInformationTypeCollection(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}		
		#endregion
	}	
	#endregion
}

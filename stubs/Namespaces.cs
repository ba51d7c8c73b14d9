// Stand-in for namespaces of the product that src/ imports but uses nothing from: they are
// declared here so that the imports resolve.
namespace Welririx.Core.Attributes.Rules { }
namespace Welririx.Core.Business.Actions { }
namespace Welririx.Core.Collections { }
namespace Welririx.Core.Data.ADO { }
namespace Welririx.Core.Data.Paging { }
namespace Welririx.Core.Diagnostics { }
namespace Welririx.Core.Exceptions { }
namespace Welririx.Core.Framework { }
namespace Welririx.Core.Localization { }
namespace Welririx.Core.Logging { }
namespace Welririx.Core.LoggingErrors { }
namespace Welririx.Core.Reflection { }
namespace Welririx.Core.Serialization { }
namespace Welririx.Core.Server { }
namespace Welririx.Core.Threading { }
namespace Welririx.Core.Utilities { }
namespace Welririx.Core.Utility { }
namespace Welririx.Core.Workflow { }
namespace Welririx.Core.Xml { }
namespace Welririx.Foundation { }
namespace Welririx.Foundation.Address { }
namespace Welririx.Foundation.Attachment { }
namespace Welririx.Foundation.Billing { }
namespace Welririx.Foundation.Comment { }
namespace Welririx.Foundation.Contact { }
namespace Welririx.Foundation.Security { }
namespace Welririx.Foundation.Workflow { }
namespace Welririx.Resources.Assets { }
namespace Welririx.Resources.Communication { }
namespace Welririx.Resources.Person { }
namespace Welririx.Resources.Place { }
namespace Welririx.Data { }
namespace Welririx.Utility { }
namespace Welririx.Utility.Data { }

namespace Welririx.Core.Types
{
	// Value types of the framework that src/ names in using aliases only.
	public class Year { }
	public class YearValidate { }
	public class Time { }
	public class TimeValidate { }
	public class YearMonth { }
	public class YearMonthValidate { }
	public class Month { }
	public class MonthValidate { }
	public class Currency { }
	public class CurrencyValidate { }
	public class YearRange { }
	public class YearRangeValidate { }
	public class TimeRange { }
	public class TimeRangeValidate { }
	public class YearMonthRange { }
	public class YearMonthRangeValidate { }
	public class MonthRange { }
	public class MonthRangeValidate { }
}

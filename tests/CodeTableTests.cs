/*
 * Runs the PropertyStatus and PropertyInformationType code tables through the TestDatabase base
 * class. Each test makes a component from its moniker with New, stores rows with AddCode, and then
 * reads a row back by setting Code, which these tests expect to load the stored columns. Together
 * they cover a full add, read, update and delete cycle, how IsEffective follows the effective and
 * expiry dates, and the refusal of a value of the wrong type, a duplicate code and a missing code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Property.Tests
{
	/// <summary>
	/// Property statuses and property types: the code tables.
	/// </summary>
	public class CodeTableTests : TestDatabase
	{
		[Theory]
		[InlineData("Welririx.Property.PropertyStatus")]
		[InlineData("Welririx.Property.PropertyInformationType")]
		public void AddReadUpdateDelete(string moniker)
		{
			DateTime effective = new DateTime(2020, 1, 1);
			DateTime expires = new DateTime(2040, 6, 30);
			AddCode(moniker, "ACT", "Active", effective, expires);

			IComponentCode read = New<IComponentCode>(moniker);
			read.Code = "ACT";
			Component readData = (Component)read;
			Assert.Equal("Active", readData.GetDataValue("DESCRIPT"));
			Assert.Equal(effective, readData.GetDataValue("EFFDATE"));
			Assert.Equal(expires, readData.GetDataValue("EXPDATE"));

			Assert.True(readData.SetDataValue("DESCRIPT", "Active, in use").IsSuccess);
			Assert.True(((Component)read).Update().IsSuccess);
			// A new instance reads the row again, so the check shows that Update wrote to the
			// database rather than only changing the values held by read.
			IComponentCode reread = New<IComponentCode>(moniker);
			reread.Code = "ACT";
			Assert.Equal("Active, in use", ((Component)reread).GetDataValue("DESCRIPT"));

			Assert.True(reread.Delete().IsSuccess);
			// After the delete, setting Code still goes through, but CheckInDatabase must report
			// that no row ACT is left.
			IComponentCode gone = New<IComponentCode>(moniker);
			gone.Code = "ACT";
			Assert.False(gone.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void IsEffectiveFollowsTheDates()
		{
			// The dates are taken from today, so each case holds on any day the test runs: OLD
			// ended yesterday, NOW runs from yesterday to tomorrow, ANY has neither date and still
			// counts as effective, and NEXT only starts tomorrow, so it is not yet effective.
			AddCode("Welririx.Property.PropertyStatus", "OLD", "Expired", DateTime.Today.AddYears(-2), DateTime.Today.AddDays(-1));
			AddCode("Welririx.Property.PropertyStatus", "NOW", "Current", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
			AddCode("Welririx.Property.PropertyStatus", "ANY", "Undated", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			AddCode("Welririx.Property.PropertyInformationType", "OLD", "Expired", DateTime.Today.AddYears(-2), DateTime.Today.AddDays(-1));
			AddCode("Welririx.Property.PropertyInformationType", "NEXT", "Not yet", DateTime.Today.AddDays(1), NullDefault.DateTimeDefault);

			Assert.False(Read("Welririx.Property.PropertyStatus", "OLD").IsEffective);
			Assert.True(Read("Welririx.Property.PropertyStatus", "NOW").IsEffective);
			Assert.True(Read("Welririx.Property.PropertyStatus", "ANY").IsEffective);
			Assert.False(Read("Welririx.Property.PropertyInformationType", "OLD").IsEffective);
			Assert.False(Read("Welririx.Property.PropertyInformationType", "NEXT").IsEffective);
		}

		[Theory]
		[InlineData("Welririx.Property.PropertyStatus")]
		[InlineData("Welririx.Property.PropertyInformationType")]
		public void AValueOfTheWrongTypeIsRefused(string moniker)
		{
			IComponentCode code = New<IComponentCode>(moniker);
			code.Code = "A";

			Result result = ((Component)code).SetDataValue("CODE", 5);

			Assert.False(result.IsSuccess);
			// 28011 is RE.ComponentErrorInvalidValue; the refused value must leave Code at A.
			Assert.Equal(28011, result[0].Code);
			Assert.Contains("'5' is not valid for CODE", result[0].Message);
			Assert.Equal("A", code.Code);
		}

		[Fact]
		public void ASecondStatusWithTheSameCodeIsRefused()
		{
			AddCode("Welririx.Property.PropertyStatus", "DUP", "First", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
			Component second = New<Component>("Welririx.Property.PropertyStatus");
			second.SetDataValue("CODE", "DUP");
			second.SetDataValue("DESCRIPT", "Second");

			Result result = second.Add();

			Assert.False(result.IsSuccess);
			Assert.Equal("First", Read("Welririx.Property.PropertyStatus", "DUP").GetDataValue("DESCRIPT"));
		}

		[Fact]
		public void AStatusWithoutACodeIsRefused()
		{
			Component status = New<Component>("Welririx.Property.PropertyStatus");
			status.SetDataValue("DESCRIPT", "No code");

			Result result = status.Add();

			Assert.False(result.IsSuccess);
			Assert.Equal((long)RE.ComponentErrorRequired, result[0].Code);
		}

		private static Component Read(string moniker, string code)
		{
			IComponentCode read = New<IComponentCode>(moniker);
			read.Code = code;
			return (Component)read;
		}
	}
}

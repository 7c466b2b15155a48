using System;
using UpdateCenter;
using Xunit;

namespace Enterprise.Tests.UpdateCenter
{
	public class SrvUpdateTests
	{
		[Fact]
		public void VerifyLicense_AnswersThirtyDaysOn()
		{
			Assert.Equal(DateTime.Today.AddDays(30), new SrvUpdate().VerifyLicense("ceo", "1", "est", ""));
		}
	}
}

/*
 * Reaches the protected msgCode through a subclass and checks that known result codes give their
 * text and an unknown code gives an empty string.
 */
using RekPlus;
using Xunit;

namespace RekPlus.Tests
{
	public class RekCalculatorTests
	{
		private class Calculator : RekCalculator
		{
			public string text(ushort code)
			{
				return msgCode(code);
			}
		}

		[Fact]
		public void ResultCodesGiveTheirMessages()
		{
			Calculator calc = new Calculator();
			Assert.Equal("Divide by zero", calc.text(0));
			Assert.Equal("AV to high", calc.text(24));
			Assert.Equal("", calc.text(25));
		}
	}
}

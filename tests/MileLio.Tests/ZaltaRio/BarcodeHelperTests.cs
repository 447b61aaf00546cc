using Xunit;
using ZaltaRio;

namespace MileLio.Tests.ZaltaRio
{
    /// <summary>
    /// GetBarcodeType classes a code by length and GS1 check digit; anything else is an internal code (INT1).
    /// </summary>
    public class BarcodeHelperTests
    {
        [Theory]
        [InlineData("96385074", "GTIN8")]
        [InlineData("036000291452", "GTIN12")]
        [InlineData("4006381333931", "GTIN13")]
        [InlineData("10012345678902", "GTIN14")]
        public void ValidGtinIsClassedByLength(string codigo, string tipo)
        {
            Assert.Equal(tipo, BarcodeHelper.GetBarcodeType(codigo));
        }

        [Theory]
        [InlineData("10012345678904")]   // GTIN-14 with the check digit of 1,3,1,... weights
        [InlineData("4006381333932")]    // wrong check digit
        [InlineData("01234567890128")]   // 14 digits starting with 0
        [InlineData("12345")]            // length no GTIN has
        [InlineData("40063813339A1")]    // not only digits
        [InlineData(" ")]
        public void AnythingElseIsInternal(string codigo)
        {
            Assert.Equal("INT1", BarcodeHelper.GetBarcodeType(codigo));
        }
    }
}

/*
 * Checks the split of a long detailed address into two print lines.
 */
using Norrodor.PrinterDocument;
using Xunit;

namespace PrintGPLX.Tests
{
    public class StringUtilsTests
    {
        [Fact]
        public void LongDetailedAddressBreaksAtTheFirstSeparatorOfItsLastThirtyCharacters()
        {
            string diaChi = "Số 12 ngõ 34 đường Nguyễn Trãi, phường Thượng Đình";

            // pos lands on the space after the word Nguyễn, the first separator inside the last 30
            // characters. cleanPrefixOfString strips that space from the remainder. A string
            // shorter than 30 characters gives 0, meaning no break.
            int pos = StringUtils.getPosNoiCtChiTiet(diaChi, 30);

            Assert.Equal("Số 12 ngõ 34 đường Nguyễn", diaChi.Substring(0, pos));
            Assert.Equal("Trãi, phường Thượng Đình", StringUtils.cleanPrefixOfString(diaChi.Substring(pos)));
            Assert.Equal(0, StringUtils.getPosNoiCtChiTiet("Phường Thượng Đình", 30));
        }
    }
}

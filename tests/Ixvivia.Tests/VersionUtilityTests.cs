using Dranetra.Common;
using Xunit;

namespace Ixvivia.Tests
{
    public class VersionUtilityTests
    {
        [Theory]
        [InlineData("1.2.3", "1.2.0", CompareVersionResult.FirstHigherThanSecond)]
        [InlineData("v1.2", "1.10", CompareVersionResult.FirstLowerThanSecond)]
        [InlineData("2", "2.0.0", CompareVersionResult.FirstEqualSecond)]
        public void CompareVersion_ComparesThreeParts(string first, string second, CompareVersionResult expected)
        {
            Assert.Equal(expected, VersionUtility.CompareVersion(first, second));
        }
    }
}

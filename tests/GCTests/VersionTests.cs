/*
 * Tests the Version helpers: taking the dotted version out of a file name, comparing two versions
 * part by part, and splitting a version at its dots into integers.
 */
using GC.Versioning;
using Xunit;

namespace GCTests
{
    public class VersionTests
    {
        [Fact]
        public void Parse_TakesTheVersionOutOfAFileName()
        {
            Assert.Equal("1.0.1", Version.Parse("GC-Configurator_v1.0.1.zip"));
        }

        /// <summary>
        /// Only a strictly greater new version counts. Equal versions give false, and so does 1.0
        /// against 1.0.0, while 1.1 beats 1.0.1 at its second part.
        /// </summary>
        [Theory]
        [InlineData("1.0.1", "1.0.2", true)]
        [InlineData("1.0.1", "1.0.1", false)]
        [InlineData("1.0.2", "1.0.1", false)]
        [InlineData("1.0.1", "1.1", true)]
        [InlineData("1.1.0", "1.0", false)]
        [InlineData("1.0", "1.0.0", false)]
        public void IsNewer_ComparesPartByPart(string oldVersion, string newVersion, bool newer)
        {
            Assert.Equal(newer, Version.IsNewer(oldVersion, newVersion));
        }

        [Fact]
        public void ToArray_SplitsAtTheDots()
        {
            // "12" must parse as the number twelve rather than as separate digits.
            Assert.Equal(new int[] { 1, 0, 12 }, Version.ToArray("1.0.12"));
        }
    }
}

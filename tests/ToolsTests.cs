/*
 * Checks three Tools helpers: numeric version comparison, half-away-from-zero rounding with a
 * near-zero test, and bracket numbering of copy names.
 */
using CommonTools;
using Xunit;

namespace RM3546Application.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void Versions_compare_part_by_part_as_numbers()
        {
            // Parts compare as numbers, so 2 < 10 makes the first version OLD.
            Assert.Equal(Tools.COMP_VER.OLD, Tools.CompareVersion("1.2.0", "1.10.0"));
            Assert.Equal(Tools.COMP_VER.NEW, Tools.CompareVersion("2.0", "1.9.9.9"));
            // A missing fourth part counts the same as zero.
            Assert.Equal(Tools.COMP_VER.EQUAL, Tools.CompareVersion("1.0.0", "1.0.0.0"));
            // A five-part version yields ERROR.
            Assert.Equal(Tools.COMP_VER.ERROR, Tools.CompareVersion("1.0.0.0.1", "1.0.0.0"));
        }

        [Fact]
        public void Rounding_takes_halves_away_from_zero()
        {
            Assert.Equal(2.35, Tools.ToHalfAdjust(2.345, 2), 10);
            Assert.Equal(-2.35, Tools.ToHalfAdjust(-2.345, 2), 10);
            // Negative digits round left of the point: 1249 to hundreds is 1200.
            Assert.Equal(1200.0, Tools.ToHalfAdjust(1249.0, -2), 10);
            Assert.True(Tools.IsNearlyZero(9E-38));
            Assert.False(Tools.IsNearlyZero(1E-37));
        }

        [Fact]
        public void Copy_name_counts_up_the_bracket_number()
        {
            string name;
            Tools.ConvFileName4CopyWithBrackets("/d/data(3).csv", out name);
            Assert.Equal("/d/data(4).csv", name);
            // A negative bracket number isn't counted up; "(1)" is appended instead.
            Tools.ConvFileName4CopyWithBrackets("/d/data(-2).csv", out name);
            Assert.Equal("/d/data(-2)(1).csv", name);
        }
    }
}

using SelriVio;
using Xunit;

namespace SelriVio.Tests
{
    /// <summary>
    /// The ring arithmetic of a hit that the program relies on.
    /// </summary>
    public class ShotTests
    {
        [Theory]
        [InlineData(0, 1100)]
        [InlineData(250, 1000)]
        [InlineData(251, 1000)]
        [InlineData(2747, 1)]
        [InlineData(2750, 0)]
        [InlineData(9000, 0)]
        public void CalculateShotValue_drops_by_four_tenths_per_distance_unit_and_stops_at_zero(int distance, int expected)
        {
            Shot shot = new Shot { Shot_Distance = distance };

            Assert.Equal(expected, shot.CalculateShotValue());
            Assert.Equal(expected, shot.Shot_Value);
        }

        [Fact]
        public void Value_Display_shows_tenths_unless_switched_to_whole_rings()
        {
            Shot shot = new Shot { Shot_Value = 97 };
            Assert.Equal(9.7, shot.Value_Display, 6);
            Assert.Equal(97, shot.Shot_Value_DependingValue);

            shot.Tenthshots = false;
            Assert.Equal(9.0, shot.Value_Display, 6);
            Assert.Equal(90, shot.Shot_Value_DependingValue);
            Assert.Equal(9, shot.Value_Color);
        }

        [Theory]
        [InlineData(10, 100, 1)]   // top right, near the vertical
        [InlineData(100, 100, 2)]  // top right, diagonal
        [InlineData(100, 10, 3)]   // top right, near the horizontal
        [InlineData(10, -100, 5)]  // bottom right, near the vertical
        [InlineData(100, -100, 4)] // bottom right, diagonal
        [InlineData(-10, -100, 5)] // bottom left, near the vertical
        [InlineData(-100, -100, 6)]
        [InlineData(-100, -10, 7)]
        [InlineData(-10, 100, 1)]  // top left, near the vertical
        [InlineData(-100, 100, 8)]
        [InlineData(-100, 10, 7)]
        [InlineData(0, 100, 1)]    // on an axis: straight up
        public void Arrow_points_by_quadrant_and_angle(int x, int y, int expected)
        {
            Shot shot = new Shot { Shot_X = x, Shot_Y = y };

            Assert.Equal(expected, shot.Arrow);
        }
    }
}

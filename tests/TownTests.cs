using System.Drawing;
using Xunit;

namespace Town.Tests
{
    public class TownTests
    {
        public TownTests()
        {
            Town.Initialize();
        }
        
        private static Color At(int x, int y)
        {
            var picture = GraphABC.GraphABC.Picture;
            lock (picture)
            {
                return picture.GetPixel(x, y);
            }
        }
        
        private static void AssertColor(Color expected, int x, int y)
        {
            Assert.Equal(expected.ToArgb(), At(x, y).ToArgb());
        }
        
        [Fact]
        public void MainDrawsThreeHousesAtTheirPlaces()
        {
            Town.Main();
            // Wall just inside each block's top-left corner, and its first window.
            AssertColor(Color.Maroon, 52, 502);
            AssertColor(Color.Yellow, 70, 520);
            // The frame's vertical bar at Round(17 / 2d) = 8, a half rounded to even.
            Assert.NotEqual(Color.Yellow.ToArgb(), At(75, 530).ToArgb());
            AssertColor(Color.Yellow, 76, 530);
            AssertColor(Color.Maroon, 252, 152);
            AssertColor(Color.Maroon, 402, 102);
            AssertColor(Color.Maroon, 598, 298);
            AssertColor(Color.White, 45, 505);
        }
        
        [Fact]
        public void HouseDrawsWallWindowsFrameAndRoof()
        {
            // win=2, fl=2: 80 by 80 block, strips 16 wide and 16 tall, the frame's bars at 8.
            Town.House(2, 2, 220, 500);
            AssertColor(Color.Maroon, 225, 505);
            AssertColor(Color.Yellow, 240, 520);
            AssertColor(Color.Yellow, 272, 554);
            AssertColor(Color.Maroon, 225, 554);
            AssertColor(Color.Maroon, 298, 520);
            AssertColor(Color.Maroon, 260, 536);
            Assert.NotEqual(Color.Yellow.ToArgb(), At(244, 524).ToArgb());
            Assert.NotEqual(Color.Yellow.ToArgb(), At(244, 530).ToArgb());
            // The roof's apex is 50 above the top edge's middle, its lines blue.
            AssertColor(Color.Blue, 260, 450);
            AssertColor(Color.Blue, 240, 475);
            AssertColor(Color.White, 260, 445);
        }
        
        [Fact]
        public void HouseWithNoFloorsDrawsNoWindows()
        {
            Town.House(0, 3, 220, 650);
            // Only the roof's ends touch its base line; windows and their frames would lie there.
            for (int x = 225; x < 336; x++)
            {
                for (int y = 649; y < 700; y++)
                {
                    AssertColor(Color.White, x, y);
                }
            }
            AssertColor(Color.Blue, 280, 600);
        }
        
        [Fact]
        public void InitializeTwiceKeepsItsConfig()
        {
            Town.Initialize();
            Assert.True(Town.initialized);
            Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
            Assert.Equal("ru-RU", PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
            Assert.False(PABCSystem.PABCSystem.IsConsoleApplication);
        }
    }
}

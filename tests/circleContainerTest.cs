/*
 * Tests the container against the shipped sample file, with names added to two lines. Each test
 * writes the file in Shift-JIS to its own temporary folder. The tests cover where halves land,
 * lookup by position, conversion between space and index, lookups, search, list filling, colour
 * changes, and the exceptions raised for bad files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Reitaisai5Map.Tests
{
    public class circleContainerTest
    {
        /// <summary>
        /// The same encoding is used for reading and writing, so the Japanese space names survive
        /// the round trip.
        /// </summary>
        private static Encoding sjis = Encoding.GetEncoding("Shift-JIS");
        private static Color[] colors = { Color.Red, Color.Lime, Color.Blue };

        /// <summary>
        /// The shipped sample's lines, with names on い01 (line 1) and は24 (line 101).
        /// </summary>
        internal static string[] NamedLines()
        {
            // dotnet test runs in the test output folder, where the build copies the sample.
            string[] lines = File.ReadAllLines("circleinfo.txt", sjis);
            lines[0] = lines[0].Replace("\t\t\t\t", "\tAlice\tペン太\thttp://example.invalid/\t");
            // Bob's pen name is a lowercase "alice", so the search tests can tell the matching
            // halves apart by case.
            lines[100] = lines[100].Replace("\t\t\t\t", "\tBob\talice\t\t");
            return lines;
        }

        internal static string WriteFile(string dir, string[] lines)
        {
            string path = Path.Combine(dir, "circleinfo.txt");
            File.WriteAllLines(path, lines, sjis);
            return path;
        }

        private static circleContainer Load()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            return new circleContainer(WriteFile(dir, NamedLines()), colors);
        }

        [Fact]
        public void HalvesLandWhereTheLayoutRulesSay()
        {
            circleContainer cc = Load();
            // Wall unit い01: 20 x 10 halves, b below a.
            Assert.Equal("い01a", cc.getCircleFromPos(45, 105).Space);
            Assert.Equal("い01b", cc.getCircleFromPos(45, 115).Space);
            // An index is the unit number, plus 0.5 for half b; (59, 119) is the far corner of b
            // in unit 0.
            Assert.Equal(0.5, cc.getCircleIndexFromPos(59, 119));
            // Island unit ろ01, odd "0": 10 x 20 halves, b right of a.
            Assert.Equal(49.0, cc.getCircleIndexFromPos(125, 219));
            Assert.Equal(49.5, cc.getCircleIndexFromPos(135, 200));
            // Island unit ろ15, odd "1": b left of a, and the unit's corner is b's.
            Assert.Equal(63.0, cc.getCircleIndexFromPos(150, 465));
            Assert.Equal(63.5, cc.getCircleIndexFromPos(149, 465));
            // The unit corner is the union's top-left, which here belongs to b.
            Assert.Equal(new Point(140, 460), cc.getCirclePoint(63));
            // No booth.
            Assert.Same(circle.NULLCircle, cc.getCircleFromPos(5, 5));
            Assert.Equal(-1, cc.getCircleIndexFromPos(5, 5));
            // Every half of the sample lies inside the map where no other covers it.
            Assert.Equal(553, cc.Length);
            // Every half's centre maps back to its own unit and half, which shows that no halves
            // overlap.
            for (int i = 0; i < cc.Length; i++)
            {
                Point a = cc[i][true].CenterPos, b = cc[i][false].CenterPos;
                Assert.Equal(i, cc.getCircleIndexFromPos(a.X, a.Y));
                Assert.Equal(i + 0.5, cc.getCircleIndexFromPos(b.X, b.Y));
            }
        }

        [Fact]
        public void BadFilesFailWithTheContainersExceptions()
        {
            Assert.Throws<FileNotFoundException>(() => new circleContainer(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), colors));

            string[] lines = NamedLines();
            lines[4] = lines[4].Substring(0, lines[4].LastIndexOf('\t'));
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string path = WriteFile(dir, lines);
            InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => new circleContainer(path, colors));
            Assert.Contains("(5行目)", ex.Message);
        }

        [Fact]
        public void SpaceAndIndexConvertBothWays()
        {
            circleContainer cc = Load();
            // Units are numbered in file order; い runs from 01 to 49, so ろ01 is index 49.
            Assert.Equal("い01", cc.LinearIdxToString(0));
            Assert.Equal("い49", cc.LinearIdxToString(48));
            Assert.Equal("ろ01", cc.LinearIdxToString(49));
            Assert.Equal("は24", cc.LinearIdxToString(100));
            Assert.Equal("つ28", cc.LinearIdxToString(552));
            for (int i = 0; i < cc.Length; i++)
                Assert.Equal(i, cc.StringToLinearIdx(cc.LinearIdxToString(i)));
        }

        [Fact]
        public void LookupsFindTheRightHalf()
        {
            circleContainer cc = Load();
            circle b = cc.getCircle("は24b");
            Assert.Equal("は24b", b.Space);
            Assert.Equal("Bob", b.Name);
            Assert.Same(b, cc["は24", "b"]);
            Assert.Same(b, cc["は24"][false]);
            Assert.Same(b, cc[100].getInfo("b"));
            Assert.Equal("は24a", cc["は24", "a"].Space);
            // The fields are colour number, space, name, pen name and URI, in the order of the
            // list's columns.
            Assert.Equal(new[] { "0", "い01a", "Alice", "ペン太", "http://example.invalid/" }, cc.getCircle("い01a").getInfos());
        }

        [Fact]
        public void SearchMatchesNameOrPenNameCaseSensitively()
        {
            circleContainer cc = Load();
            // A substring of either the name or the pen name matches, and each match returns both
            // halves of its unit.
            Assert.Equal(new[] { "い01a", "い01b" }, Array.ConvertAll(cc.searchCircle("Alice"), c => c.Space));
            Assert.Equal(new[] { "は24a", "は24b" }, Array.ConvertAll(cc.searchCircle("alice"), c => c.Space));
            Assert.Equal(new[] { "い01a", "い01b" }, Array.ConvertAll(cc.searchCircle("ペン"), c => c.Space));
            Assert.Empty(cc.searchCircle("ALICE"));
            // An empty query matches every half.
            Assert.Equal(1106, cc.searchCircle("").Length);
        }

        [Fact]
        public void StoreAllCirclesFillsTheListAndTheSuggestions()
        {
            circleContainer cc = Load();
            ListView lsv = new ListView();
            AutoCompleteStringCollection names = cc.StoreAllCircles(ref lsv);
            Assert.Equal(1106, lsv.Items.Count);
            Assert.Equal("い01b", lsv.Items[1].SubItems[1].Text);
            // Rows go a then b for each unit, so row 201 is は24b, and sub item 3 is its pen name.
            Assert.Equal("alice", lsv.Items[201].SubItems[3].Text);
            Assert.False(lsv.Items[0].UseItemStyleForSubItems);
            // Two suggestions, a name and a pen name, come from each of the 1106 rows.
            Assert.Equal(2212, names.Count);
            Assert.True(names.Contains("Bob") && names.Contains("ペン太"));
        }

        [Fact]
        public void SetColorChangesNumberInfoAndFill()
        {
            circleContainer cc = Load();
            // Number 0 means no colour; number n takes colors[n - 1].
            Assert.Equal(Color.Transparent, cc.getColor(0));
            Assert.Equal(Color.Lime, cc.getColor(2));
            circle c = cc.getCircle("ろ01a");
            c.setColor(cc.getColor(2), 2);
            Assert.Equal(2, c.ColorNum);
            Assert.Equal("2", c.getInfos()[0]);
            using (Bitmap map = new Bitmap(circleContainer.MAP_WIDTH, circleContainer.MAP_HEIGHT))
            using (Graphics g = Graphics.FromImage(map))
            {
                // Against the black background, the white at ろ01b shows that uncoloured halves are
                // filled white.
                g.Clear(Color.Black);
                cc.FillCircle(g);
                Assert.Equal(Color.Lime.ToArgb(), map.GetPixel(125, 210).ToArgb());
                Assert.Equal(Color.White.ToArgb(), map.GetPixel(135, 210).ToArgb());
            }
        }
    }
}

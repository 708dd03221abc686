/*
 * Checks BannerList through its public calls: MakeList builds a list of bare paths, one test walks
 * every pair, and the other scores choices and reads back the JSON.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BannerSorter.Tests
{
    public class BannerListTests
    {
        private static BannerList MakeList(params string[] files)
        {
            var banners = new BannerList();
            foreach (var file in files)
            {
                banners.Add(new Banner(file));
            }
            return banners;
        }

        [Fact]
        public void ShowsEveryPairOnceInListOrderThenEnds()
        {
            var banners = MakeList("a", "b", "c", "d");
            // Each pair appears once, left before right in list order: four banners give six
            // pairs.
            var expected = new[] { "ab", "ac", "ad", "bc", "bd", "cd" };
            for (var i = 0; i < expected.Length; i++)
            {
                var pair = banners.GetBanner(BannerList.BannerSide.left).filePath
                    + banners.GetBanner(BannerList.BannerSide.right).filePath;
                Assert.Equal(expected[i], pair);
                // Advance returns true after each of the first five pairs and false only after the
                // last pair, (c,d).
                Assert.Equal(i < expected.Length - 1, banners.Advance(BannerList.BannerSide.none));
            }
        }

        [Fact]
        public void ChosenSideScoresAndJsonListsBestFirst()
        {
            var banners = MakeList("a", "b", "c");
            banners.Advance(BannerList.BannerSide.right); // (a,b): b
            banners.Advance(BannerList.BannerSide.none);  // (a,c): neither
            banners.Advance(BannerList.BannerSide.left);  // (b,c): b

            var results = JArray.Parse(banners.ToJSON(true));
            // b won twice; a and c tie at zero and keep their list order.
            Assert.Equal(new[] { "b", "a", "c" }, results.Select(r => (string)r["filePath"]));
            Assert.Equal(new[] { 2, 0, 0 }, results.Select(r => (int)r["score"]));
            // Indented output spans several lines, while unindented output stays on one.
            Assert.Contains("\n", banners.ToJSON(true));
            Assert.DoesNotContain("\n", banners.ToJSON(false));
        }
    }
}

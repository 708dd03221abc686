using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace BannerSorter
{
    public class BannerList : List<Banner>
    {
        public enum BannerSide { left, right, none }

        private int leftIndex = 0;
        private int rightIndex = 1;

        public Banner GetBanner(BannerSide side)
        {
            return this[side == BannerSide.right ? rightIndex : leftIndex];
        }

        // Scores the current pair, then moves on to the next one; false once every pair is done.
        public bool Advance(BannerSide side)
        {
            if (side != BannerSide.none)
            {
                GetBanner(side).score++;
            }
            rightIndex++;
            if (rightIndex == Count)
            {
                leftIndex++;
                rightIndex = leftIndex + 1;
            }
            return rightIndex < Count;
        }

        public string ToJSON(bool indented)
        {
            // OrderByDescending is stable, so equal scores keep list order.
            var sorted = this.OrderByDescending(banner => banner.score).ToList();
            return JsonConvert.SerializeObject(sorted, indented ? Formatting.Indented : Formatting.None);
        }
    }
}

/*
 * Pairs a banner's file path with its score, which BannerList.Advance raises.
 */
namespace BannerSorter
{
    public class Banner
    {
        public string filePath;
        public int score;

        public Banner(string filePath)
        {
            this.filePath = filePath;
        }
    }
}

/*
 * Wraps a page URL set by the constructor, which ToString returns unchanged.
 */
namespace QEFM
{
    public class FMPager
    {
        public string pageUrl = "";

        public FMPager(string url)
        {
            this.pageUrl = url;
        }

        public override string ToString()
        {
            return this.pageUrl;
        }
    }
}

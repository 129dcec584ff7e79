/*
 * Holds a pagination cursor and size, both as strings, without logic.
 */
namespace QEFM
{
    public class FMPager2
    {
        public string pagination_cursor { get; set; }
        public string pagination_size { get; set; }
    }
}

/*
 * Holds one page of ShowList entries with has_more, pagination cursor and size, and ret and msg
 * values, like Albums.
 */
namespace QEFM
{
    public class FMShow
    {
        public int has_more { get; set; }
        public int is_lost { get; set; }
        public string pagination_cursor { get; set; }
        public string pagination_size { get; set; }
        public string msg { get; set; }
        public int ret { get; set; }
        public ShowList[] show_list { get; set; }
    }
}

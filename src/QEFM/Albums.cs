/*
 * Holds one page of AlbumList entries with has_more, pagination cursor and size, and ret and msg
 * values, without logic.
 */
namespace QEFM
{
    public class Albums
    {
        public AlbumList[] album_list { get; set; }
        public int has_more { get; set; }
        public int is_lost { get; set; }
        public string pagination_cursor { get; set; }
        public string pagination_size { get; set; }
        public string msg { get; set; }
        public int ret { get; set; }
    }
}

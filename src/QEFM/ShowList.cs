/*
 * Holds one show's fields, linking its parent album through BelongAlbumInfo and its play URLs and
 * file sizes through PlayUrl.
 */
namespace QEFM
{
    public class ShowList
    {
        public BelongAlbumInfo belong_album_info { get; set; }
        public string h5_url { get; set; }
        public PlayUrl play_url { get; set; }
        public string show_cover { get; set; }
        public int show_create_timestamp { get; set; }
        public string show_desc { get; set; }
        public int show_duration { get; set; }
        public string show_id { get; set; }
        public string show_name { get; set; }
    }
}

/*
 * Holds one album's fields as plain settable properties with no logic; its owner is an AlbumOwner
 * carrying the UserList fields, and its categories are a Category array.
 */
namespace QEFM
{
    public class AlbumList
    {
        public string album_cover { get; set; }
        public string album_desc { get; set; }
        public string album_id { get; set; }
        public int album_is_charge { get; set; }
        public int album_is_collected { get; set; }
        public string album_name { get; set; }
        public AlbumOwner album_owner { get; set; }
        public int album_update_timestamp { get; set; }
        public Category[] category { get; set; }
        public int is_serial { get; set; }
        public int show_num { get; set; }
        public int show_sort_type { get; set; }
    }
}

/*
 * Holds one anchor's profile fields as plain properties; AlbumOwner inherits all of them, so
 * changing a property here also changes every album owner.
 */
namespace QEFM
{
    public class UserList
    {
        public int anchor_album_num { get; set; }
        public int anchor_create_timestamp { get; set; }
        public string anchor_desc { get; set; }
        public int anchor_fans_num { get; set; }
        public int anchor_gender { get; set; }
        public string anchor_id { get; set; }
        public string anchor_logo { get; set; }
        public string anchor_name { get; set; }
        public int anchor_show_num { get; set; }
    }
}

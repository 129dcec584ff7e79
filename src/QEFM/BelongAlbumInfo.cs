/*
 * Holds the album a show belongs to; it repeats the AlbumList fields plus h5_url, and keeps
 * categories in an IList instead of an array, which needs this using directive.
 */
using System.Collections.Generic;

namespace QEFM
{
  public class BelongAlbumInfo
  {
    public string album_cover { get; set; }
    public string album_desc { get; set; }
    public string album_id { get; set; }
    public int album_is_charge { get; set; }
    public int album_is_collected { get; set; }
    public string album_name { get; set; }
    public AlbumOwner album_owner { get; set; }
    public int album_update_timestamp { get; set; }
    public IList<Category> category { get; set; }
    public string h5_url { get; set; }
    public int is_serial { get; set; }
    public int show_num { get; set; }
    public int show_sort_type { get; set; }
  }
}

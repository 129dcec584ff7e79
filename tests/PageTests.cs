/*
 * Deserializes small JSON samples with Json.NET into the album, episode and category page types.
 * It checks that snake_case keys land in the matching fields and that absent keys leave defaults.
 * It also checks that the PlayUrl size labels come out in megabytes. The culture test restores the
 * process culture so later tests are unaffected.
 */
using System.Globalization;
using Newtonsoft.Json;
using Xunit;

namespace QEFM.Tests
{
    public class PageTests
    {
        [Fact]
        public void AlbumPageFillsAlbumsAndNextPage()
        {
            // The second album omits its id, charge flag and show count and has an empty category
            // array, checking that missing keys leave defaults and that [] becomes an empty array
            // rather than null.
            const string json = """
                {"ret":0,"msg":"ok","has_more":1,"is_lost":0,"pagination_cursor":"c2","pagination_size":"20",
                 "album_list":[
                  {"album_id":"a1","album_name":"One","album_is_charge":1,"show_num":12,
                   "album_owner":{"anchor_id":"u1","anchor_name":"Ann","anchor_fans_num":7},
                   "category":[{"category_id":"39","category_name":"Talk","level":1}]},
                  {"album_id":"a2","album_name":"Two","album_owner":{"anchor_name":"Bo"},"category":[]}]}
                """;

            var page = JsonConvert.DeserializeObject<Albums>(json);
            Assert.Equal(0, page.ret);
            Assert.Equal("ok", page.msg);
            Assert.Equal(1, page.has_more);
            Assert.Equal("c2", page.pagination_cursor);
            Assert.Equal(2, page.album_list.Length);
            var first = page.album_list[0];
            Assert.Equal(("a1", "One", 1, 12), (first.album_id, first.album_name, first.album_is_charge, first.show_num));
            Assert.Equal(("u1", "Ann", 7), (first.album_owner.anchor_id, first.album_owner.anchor_name, first.album_owner.anchor_fans_num));
            Assert.Equal("Talk", Assert.Single(first.category).category_name);
            Assert.Equal("Bo", page.album_list[1].album_owner.anchor_name);
            Assert.Empty(page.album_list[1].category);

            // The same JSON parsed as FMPager2 reads only the top-level cursor and size, and
            // pagination_size stays the string "20".
            var next = JsonConvert.DeserializeObject<FMPager2>(json);
            Assert.Equal(("c2", "20"), (next.pagination_cursor, next.pagination_size));
            // FMPager.ToString returns the URL it was built from, unchanged.
            Assert.Equal("https://fm.example/albums?cursor=c2", new FMPager("https://fm.example/albums?cursor=c2").ToString());
        }

        [Fact]
        public void EpisodePageFillsShowsWithTheirAlbum()
        {
            const string json = """
                {"ret":0,"has_more":0,"show_list":[
                 {"show_id":"s1","show_name":"Ep 1","show_duration":300,"h5_url":"https://fm.example/s1",
                  "play_url":{"high":"h.m4a","high_file_size":5242880,"medium":"m.m4a","small":"s.m4a"},
                  "belong_album_info":{"album_id":"a1","album_name":"One","h5_url":"https://fm.example/a1",
                   "album_owner":{"anchor_name":"Ann"},"category":[{"category_id":"39","category_name":"Talk"}]}}]}
                """;

            var page = JsonConvert.DeserializeObject<FMShow>(json);
            var show = Assert.Single(page.show_list);
            Assert.Equal(("s1", "Ep 1", 300), (show.show_id, show.show_name, show.show_duration));
            // Only high_file_size is given among the sizes, so the medium and small sizes stay
            // zero, while belong_album_info nests a full album with owner and categories.
            Assert.Equal(("h.m4a", 5242880, "s.m4a"), (show.play_url.high, show.play_url.high_file_size, show.play_url.small));
            var album = show.belong_album_info;
            Assert.Equal(("One", "https://fm.example/a1", "Ann"), (album.album_name, album.h5_url, album.album_owner.anchor_name));
            Assert.Equal("Talk", Assert.Single(album.category).category_name);
        }

        [Fact]
        public void CategoryPageFillsChildrenThatShowTheirName()
        {
            const string json = """
                {"ret":0,"category_id":"0","category_name":"All","categoryList":[
                 {"category_id":"39","category_name":"Talk","level":2},
                 {"category_id":"40","category_name":"Music"}]}
                """;

            var page = JsonConvert.DeserializeObject<Category>(json);
            Assert.Equal("All", page.category_name);
            Assert.Equal(2, page.categoryList.Length);
            Assert.Equal(("39", "Talk", 2), (page.categoryList[0].category_id, page.categoryList[0].category_name, page.categoryList[0].level));
            // The second child has no level key, so level falls back to 0.
            Assert.Equal(("40", 0), (page.categoryList[1].category_id, page.categoryList[1].level));
            // ToString gives just the category name, which is what the example program prints.
            Assert.Equal("Music", page.categoryList[1].ToString());
        }

        [Fact]
        public void PlayUrlLabelsEachQualityInMegabytes()
        {
            // The expected strings use a period as decimal mark, so the culture is pinned to
            // invariant and restored in finally even if an assertion fails.
            var saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // The expected values match bytes divided by 1048576 to two decimals: 5242880
                // gives 5.00, 1572864 gives 1.50 and 0 gives 0.00.
                var url = new PlayUrl { high_file_size = 5242880, medium_file_size = 1572864, small_file_size = 0 };
                Assert.Equal("高品质 5.00MB", url.highToString());
                Assert.Equal("标准品质 1.50MB", url.mediumToString());
                Assert.Equal("低品质 0.00MB", url.smallToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}

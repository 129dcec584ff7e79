/*
 * Reads a saved JSON response from disk and deserializes it into the library page type chosen by
 * the first argument, then prints one tab-separated line per entry; the md5 word hashes its text
 * argument instead. Each case calls Read on its own, so nothing is shared between cases.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Pellerio;
using QEFM;

namespace Example
{
    /// <summary>
    /// Reads one saved page of the FM service, or hashes a text, and prints what the library gives.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than two leaves the word empty, which falls to the usage
            // branch with exit code 1, so args[1] is read only when it exists.
            string word = args.Length == 2 ? args[0] : "";
            switch (word)
            {
                case "categories":
                    // Printing child uses CategoryList.ToString, which the page tests show yields
                    // the category name.
                    foreach (CategoryList child in Read<Category>(args[1]).categoryList)
                        Console.WriteLine("{0}\t{1}\tlevel {2}", child, child.category_id, child.level);
                    return 0;
                case "albums":
                    Albums page = Read<Albums>(args[1]);
                    foreach (AlbumList album in page.album_list)
                        Console.WriteLine("{0}\t{1}\t{2}", album.album_name, album.album_owner.anchor_name,
                            string.Join(",", album.category.Select(c => c.category_name)));
                    // The same file is parsed a second time as FMPager2 to pick up the top-level
                    // cursor and size fields.
                    FMPager2 next = Read<FMPager2>(args[1]);
                    Console.WriteLine("has_more {0}, next cursor {1}, size {2}",
                        page.has_more, next.pagination_cursor, next.pagination_size);
                    return 0;
                case "shows":
                    foreach (ShowList show in Read<FMShow>(args[1]).show_list)
                        Console.WriteLine("{0}\t{1}\t{2} | {3} | {4}", show.show_name, show.belong_album_info.album_name,
                            show.play_url.highToString(), show.play_url.mediumToString(), show.play_url.smallToString());
                    return 0;
                case "md5":
                    Console.WriteLine(MD5Hashing.HashString(args[1]));
                    return 0;
                default:
                    Console.Error.WriteLine("usage: dotnet run --project example -- categories FILE | albums FILE | shows FILE | md5 TEXT");
                    return 1;
            }
        }

        static T Read<T>(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }
    }
}

/*
 * Holds a category id, name and level, plus a nested CategoryList array and ret and is_lost
 * values.
 */
namespace QEFM
{
    public class Category
    {
        public string category_id { get; set; }
        public string category_name { get; set; }
        public int level { get; set; }
        public CategoryList[] categoryList { get; set; }    
        public int is_lost { get; set; }
        public int ret { get; set; }
    }
}

/*
 * Holds a category id, name and level, with ToString returning the name alone.
 */
namespace QEFM
{
    public class CategoryList
    {
        public string category_id { get; set; }
        public string category_name { get; set; }
        public int level { get; set; }
        /// <summary>
        /// Declaring this constructor removes the parameterless one; level is 0 unless given.
        /// </summary>
        public CategoryList(string id, string name,int lv=0)
        {
            this.category_id = id;
            this.category_name = name;
            this.level = lv;
        } 
        public override string ToString()
        {
            return category_name;
        }
    }
}

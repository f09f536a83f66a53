/*
 * Sets up the shared master form to edit tblSubCategory rows, with each row's category chosen by
 * name from tblCategory.
 */
namespace Restaurant
{
    public class frmSubCategory : frmMaster
    {
        public frmSubCategory()
        {
            Text = "Sub Category";
            Table = "tblSubCategory"; Key = "SubCategoryId"; Permission = "Sub Category";
            Columns = new[] { "SubCategory", "Description", "CategoryId", "Active" };
            Lookups["CategoryId"] = new[] { "Category", "SELECT [CategoryId],[Category] FROM [tblCategory] ORDER BY [Category]" };
        }
    }
}

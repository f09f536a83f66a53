/*
 * Edits tblCategory rows under the Category permission, choosing each row's SubCategoryId from
 * tblSubCategory's names in alphabetical order; a new category starts marked as a sales item.
 */
namespace Restaurant
{
    public class frmCategory : frmMaster
    {
        public frmCategory()
        {
            Text = "Category";
            Table = "tblCategory"; Key = "CategoryId"; Permission = "Category";
            Columns = new[] { "Category", "Description", "SubCategoryId", "KOTPrinter", "GroupId", "MaxNo", "LocalLanguage", "PurchaseItem", "SalesItem", "Active" };
            Lookups["SubCategoryId"] = new[] { "SubCategory", "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] ORDER BY [SubCategory]" };
            Defaults["SalesItem"] = true;
        }
    }
}

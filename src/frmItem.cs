/*
 * Edits tblItem rows with their rates, taxes and codes, and picks category and subcategory by
 * name. AddButton adds four buttons to the shared button panel. Item List opens as a sibling MDI
 * window, Import and Mapping open modal dialogs, and Barcode fills the Barcode field from the
 * item's code and class.
 */
using System;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public class frmItem : frmMaster
    {
        public frmItem()
        {
            Text = "Item";
            Table = "tblItem"; Key = "ItemId"; Permission = "Item";
            Columns = new[] { "ItemName", "ItemCode", "CategoryId", "SubCategoryId", "SRate", "ACRate", "ParcelRate", "OnlineRate", "PRate", "MRP",
                "OutPutTax", "SalesInc", "AcGst", "AcGstSalesInc", "ParcelGst", "ParcelGstSalesInc", "InputTax", "PurchaseInc", "CST", "Cess",
                "Barcode", "Class", "Unit", "LocalLanguage", "LocalLanguage1", "Description", "ServiceTax", "RatePerWeight", "DiscountItem", "Active" };
            Lookups["CategoryId"] = new[] { "Category", "SELECT [CategoryId],[Category] FROM [tblCategory] ORDER BY [Category]" };
            Lookups["SubCategoryId"] = new[] { "SubCategory", "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] ORDER BY [SubCategory]" };
            // None of these five fields is in Columns; they are given fixed values when an item is
            // inserted.
            Inserted["PriceListId"] = 0;
            Inserted["PackingItem"] = "0";
            Inserted["CompoundItem"] = "0";
            Inserted["Vajba"] = false;
            Inserted["OpeningStock"] = 0;
            AddButton("Item List", delegate { new frmItemList { MdiParent = MdiParent }.Show(); });
            AddButton("Import", delegate { new frmImportProduct().ShowDialog(); });
            AddButton("Mapping", delegate { new frmItemMapping().ShowDialog(); });
            AddButton("Barcode", delegate
            {
                // The item's class decides the barcode's form; a weighed item's follows the scale's settings.
                clsMain.ItemClass = Fields["Class"].Text;
                // ItemClass is set before LoadScale and GenerateBarcode, which would otherwise
                // work from the previous item's class.
                new clsRestaurant().LoadScale();
                // The generated code overwrites whatever was typed in the Barcode field, and it is
                // stored only when Save is pressed.
                Fields["Barcode"].Text = new clsMain().GenerateBarcode(Fields["ItemCode"].Text);
            });
        }

        void AddButton(string text, EventHandler click)
        {
            // The button is named "btn" plus its text without spaces, so "Item List" becomes
            // "btnItemList".
            Button b = new Button { Text = text, Name = "btn" + text.Replace(" ", "") };
            b.Click += click;
            pnlButtons.Controls.Add(b);
        }
    }
}

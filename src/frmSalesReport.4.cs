/*
 * Eight small structs, each pairing a numeric id with a display name, for the report's filter
 * lists. Each ToString returns only the name, so a ComboBox that holds these values shows the name
 * while the selected value still carries its id. Their fields are public and writable, and being
 * structs they are copied whenever they are assigned or read out of a list, so changing a copy
 * leaves the stored entry as it was.
 */
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmSalesReport : Form
    {
        /// <summary>
        /// A counter, with the id a report filters on and the name that is shown.
        /// </summary>
        public struct Counter
        {
            public int CounterId;
            public string CounterName;

            public Counter(int _CounterId, string _CounterName)
            {
                CounterId = _CounterId;
                CounterName = _CounterName;
            }

            /// <summary>
            /// A ComboBox without a DisplayMember shows what ToString returns, so this decides the
            /// visible text.
            /// </summary>
            public override string ToString()
            {
                return CounterName;
            }
        }

        public struct CostCenter
        {
            public int CostCenterId;
            public string CostCenterName;

            public CostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }

            public override string ToString()
            {
                return CostCenterName;
            }
        }

        /// <summary>
        /// A customer is keyed by its ledger id and shown by its alias, not by the ledger name.
        /// </summary>
        public struct CustomerData
        {
            public int LedgerId;
            public string AliasName;

            public CustomerData(int _LedgerId, string _AliasName)
            {
                LedgerId = _LedgerId;
                AliasName = _AliasName;
            }

            public override string ToString()
            {
                return AliasName;
            }
        }

        public struct Category
        {
            public int CategoryId;
            public string CategoryName;

            public Category(int _CategoryId, string _CategoryName)
            {
                CategoryId = _CategoryId;
                CategoryName = _CategoryName;
            }

            public override string ToString()
            {
                return CategoryName;
            }
        }

        /// <summary>
        /// A sub-category, with the same id and name shape as Category.
        /// </summary>
        public struct SubCategory
        {
            public int SubCategoryId;
            public string SubCategoryName;

            public SubCategory(int _SubCategoryId, string _SubCategoryName)
            {
                SubCategoryId = _SubCategoryId;
                SubCategoryName = _SubCategoryName;
            }

            public override string ToString()
            {
                return SubCategoryName;
            }
        }

        public struct Item
        {
            public int ItemId;
            public string ItemName;

            public Item(int _ItemId, string _ItemName)
            {
                ItemId = _ItemId;
                ItemName = _ItemName;
            }

            public override string ToString()
            {
                return ItemName;
            }
        }

        public struct Waiter
        {
            public int WaiterId;
            public string WaiterName;

            public Waiter(int _WaiterId, string _WaiterName)
            {
                WaiterId = _WaiterId;
                WaiterName = _WaiterName;
            }

            public override string ToString()
            {
                return WaiterName;
            }
        }

        /// <summary>
        /// A price list, with the id a report filters on and the name that is shown.
        /// </summary>
        public struct PriceList
        {
            public int PriceListId;
            public string PriceListName;

            public PriceList(int _PriceListId, string _PriceListName)
            {
                PriceListId = _PriceListId;
                PriceListName = _PriceListName;
            }

            public override string ToString()
            {
                return PriceListName;
            }
        }
    }
}

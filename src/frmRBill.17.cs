/*
 * Nine nested value types each pair a numeric id with a display string, and their ToString returns
 * only that string. A WinForms list or combo box shows its items through ToString, so an instance
 * placed in one displays the name while the item still carries its id. The types share no state
 * and need no particular call order.
 */
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        /// <summary>
        /// Category is a struct, so it is copied on assignment, and changing a copy taken from a
        /// list leaves the stored value unchanged.
        /// </summary>
        public struct Category
        {
            public int CategoryId;
            public string CategoryName;

            public Category(int _CategoryId, string _CategoryName)
            {
                CategoryId = _CategoryId;
                CategoryName = _CategoryName;
            }

            /// <summary>
            /// Returns CategoryName as is, so a default Category (id 0, name null) yields null
            /// rather than text.
            /// </summary>
            public override string ToString()
            {
                return CategoryName;
            }
        }

        /// <summary>
        /// Item has the same shape as Category, pairing ItemId with ItemName.
        /// </summary>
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

        public struct Customer
        {
            public int CustomerId;
            public string CustomerName;

            public Customer(int _CustomerId, string _CustomerName)
            {
                CustomerId = _CustomerId;
                CustomerName = _CustomerName;
            }

            public override string ToString()
            {
                return CustomerName;
            }
        }

        /// <summary>
        /// Tables, rooms, counters, cost centers and waiters follow the same id-and-name pattern.
        /// </summary>
        public struct Table
        {
            public int TableId;
            public string TableName;

            public Table(int _TableId, string _TableName)
            {
                TableId = _TableId;
                TableName = _TableName;
            }

            public override string ToString()
            {
                return TableName;
            }
        }

        public struct Room
        {
            public int RoomId;
            public string RoomName;

            public Room(int _RoomId, string _RoomName)
            {
                RoomId = _RoomId;
                RoomName = _RoomName;
            }

            public override string ToString()
            {
                return RoomName;
            }
        }

        /// <summary>
        /// The text shown here is an order number string rather than a name, so two orders with the
        /// same OrderNo look alike in a list even when their OrderId values differ.
        /// </summary>
        public struct KOT
        {
            public int OrderId;
            public string OrderNo;

            public KOT(int _OrderId, string _OrderNo)
            {
                OrderId = _OrderId;
                OrderNo = _OrderNo;
            }

            public override string ToString()
            {
                return OrderNo;
            }
        }

        public struct Counter
        {
            public int CounterId;
            public string CounterName;

            public Counter(int _CounterId, string _CounterName)
            {
                CounterId = _CounterId;
                CounterName = _CounterName;
            }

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
        /// Default struct Equals treats two Waiter values as equal only when both WaiterId and
        /// WaiterName match.
        /// </summary>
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
    }
}

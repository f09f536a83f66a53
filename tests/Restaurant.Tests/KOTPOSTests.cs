/*
 * Tests the combined KOT and POS screen. It saves a KOT, bills it from POS by ticking it in the
 * KOT list, and prints a bill together with its KOT copy. It also checks the refusals for a closed
 * company and for a bill past number 99. Seed adds a category, two items and print settings once,
 * and Open logs in and shows the form under the main window. AddItem, TickKOT and SaveKOT work the
 * controls in the order the screen needs. Settings a test adds are removed in finally by deleting
 * every KeyId above the highest seen before the test.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class KOTPOSTests
    {
        /// <summary>
        /// Seeding runs once per database: if item code KP1 already exists the rest is skipped, so
        /// repeated runs add no duplicate category, items or settings.
        /// </summary>
        private static void Seed()
        {
            Db.Setup();
            if (Db.Scalar("SELECT [ItemId] FROM [tblItem] WHERE [ItemCode]=@p0", "KP1") != null)
            {
                return;
            }
            Db.Execute("INSERT INTO [tblCategory]([Category],[SalesItem],[Active]) VALUES (@p0,1,1)", "KP Drinks");
            // The category just inserted is taken to be the highest CategoryId.
            object cat = Db.Scalar("SELECT MAX([CategoryId]) FROM [tblCategory]");
            // KP Tea at 20 and KP Cake at 35 use one rate for sales, parcel and AC, so totals do
            // not depend on the order type.
            foreach (object[] item in new[] { new object[] { "KP1", "KP Tea", 20m }, new object[] { "KP2", "KP Cake", 35m } })
            {
                Db.Execute("INSERT INTO [tblItem]([ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[ParcelRate],[ACRate],[OutPutTax],[SalesInc],[Active]) " +
                           "VALUES (@p0,@p1,@p2,@p3,0,@p4,@p4,@p4,0,0,1)", item[0], item[1], cat, "KP Drinks", item[2]);
            }
            // Printing is off and copy counts are 1 by default; tests that print add their own
            // True rows.
            foreach (string[] key in new[] { new[] { "KOTPrint", "False" }, new[] { "KOTPOSPrint", "False" }, new[] { "KOTPrintCopy", "1" },
                                             new[] { "RBillPrint", "False" }, new[] { "RBillCopy", "1" }, new[] { "KOTBillCopy", "1" } })
            {
                Db.Execute("INSERT INTO [tblApplicationSettings]([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
            }
        }

        /// <summary>
        /// The form is parented to the main window returned by login, and events are pumped after
        /// Show before it is used.
        /// </summary>
        private static frmKOTPOS Open()
        {
            frmKOTPOS form = new frmKOTPOS();
            form.MdiParent = Db.Login("admin", "admin");
            form.Show();
            Ui.DoEvents();
            return form;
        }

        /// <summary>
        /// pos is "" for the KOT side or "Pos" for the bill side, and picks the controls: cmbItem
        /// or cmbPOSItem, txtQty or txtQtyPos, btnAdd or btnAddPos. The item is selected by
        /// matching ItemId among the combo's Item objects; with no match, the selection is left as
        /// it was.
        /// </summary>
        private static void AddItem(frmKOTPOS form, string code, string qty, string pos = "")
        {
            ComboBox cmbItem = Ui.Get<ComboBox>(form, pos == "" ? "cmbItem" : "cmbPOSItem");
            int id = Convert.ToInt32(Db.Scalar("SELECT [ItemId] FROM [tblItem] WHERE [ItemCode]=@p0", code));
            foreach (frmKOTPOS.Item item in cmbItem.Items)
            {
                if (item.ItemId == id)
                {
                    cmbItem.SelectedItem = item;
                }
            }
            Ui.Get<TextBox>(form, "txtQty" + pos).Text = qty;
            Ui.Get<Button>(form, "btnAdd" + pos).PerformClick();
        }

        /// <summary>
        /// Switches to POS and opens the KOT list, then ticks only the entry whose OrderId matches.
        /// The test after this call shows the ticked order's 75 total reaching the POS side.
        /// </summary>
        private static void TickKOT(frmKOTPOS form, int orderId)
        {
            Ui.Get<Button>(form, "btnPOS").PerformClick();
            Ui.Get<Button>(form, "btnKOTList").PerformClick();
            CheckedListBox clbKOT = Ui.Get<CheckedListBox>(form, "clbKOT");
            for (int i = 0; i < clbKOT.Items.Count; i++)
            {
                if (((frmKOTPOS.KOT)clbKOT.Items[i]).OrderId == orderId)
                {
                    clbKOT.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Saves a KOT of 2 KP Tea and 1 KP Cake (2 × 20 + 35 = 75) and returns the highest KOT
        /// OrderId as the one just saved. The id is returned even when the save is refused.
        /// </summary>
        private static int SaveKOT(frmKOTPOS form)
        {
            AddItem(form, "KP1", "2");
            AddItem(form, "KP2", "1");
            Ui.Get<Button>(form, "btnSave").PerformClick();
            return Convert.ToInt32(Db.Scalar("SELECT MAX([OrderId]) FROM [tblOrder] WHERE [OrderType]='KOT'"));
        }

        [Fact]
        public void KOTSavedThenBilledInPOSByTickingIt()
        {
            Seed();
            // The bill prints, and finds its token file without frmRBill's load having made it.
            System.IO.File.Delete("Tocken.txt");
            // A restaurant settings row is inserted only when the table is empty.
            if (Db.Scalar("SELECT COUNT(*) FROM [tblRestaurantSettings]").ToString() == "0")
            {
                new Class.clsRestaurant().ExecuteRestaurantQueryInsert("Test Restaurant", "1 Main Street", "", "", "", "Thank you", 1, "");
            }
            // The highest KeyId before the test; the finally deletes everything above it, undoing
            // the print settings added next.
            int keys = Convert.ToInt32(Db.Scalar("SELECT ISNULL(MAX([KeyId]),0) FROM [tblApplicationSettings]"));
            foreach (string[] key in new[] { new[] { "RBillPrint", "True" }, new[] { "RBillPrinterName", "PDF" }, new[] { "ItemPrintSize", "9" } })
            {
                Db.Execute("INSERT INTO [tblApplicationSettings]([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
            }
            try
            {
            Ui.Run(() =>
            {
                frmKOTPOS form = Open();
                int orderId = SaveKOT(form);
                Assert.Empty(Ui.Messages);
                // After the KOT save the KOT grid is empty, and the order holds 75 over two detail
                // lines.
                Assert.Empty(Ui.Get<DataGridView>(form, "dgv").Rows);
                Assert.Equal(75m, Convert.ToDecimal(Db.Scalar("SELECT [Amount] FROM [tblOrder] WHERE [OrderId]=@p0", orderId)));
                Assert.Equal(2, Db.Query("SELECT [ItemId] FROM [tblOrderDetail] WHERE [OrderId]=@p0", orderId).Rows.Count);

                // Any sale above this id is one this test made.
                int lastSale = Convert.ToInt32(Db.Scalar("SELECT ISNULL(MAX([SalesId]),0) FROM [tblSales]"));
                TickKOT(form, orderId);
                Assert.Equal("75.00", Ui.Get<Label>(form, "lblTotalPos").Text);
                // 10% off, then an amount typed over it key by key: each key's discount replaces the last.
                Ui.Get<TextBox>(form, "txtDisPer").Text = "10";
                Assert.Equal("67.50", Ui.Get<Label>(form, "lblTotalPos").Text);
                // "2" then "20" as typed gives 75 − 20 = 55, not 75 − 2 − 20, and the earlier 10%
                // no longer applies.
                Ui.Get<TextBox>(form, "txtDiscount").Text = "2";
                Ui.Get<TextBox>(form, "txtDiscount").Text = "20";
                Assert.Equal("55.00", Ui.Get<Label>(form, "lblTotalPos").Text);
                Ui.Get<Button>(form, "btnSavePos").PerformClick();

                Assert.Empty(Ui.Messages);
                var sales = Db.Query("SELECT [TotalAmount] FROM [tblSales] WHERE [SalesId]>@p0", lastSale);
                // Exactly one new sale of 55 must be made, and the ticked KOT must be marked
                // Processed.
                Assert.Equal(1, sales.Rows.Count);
                Assert.Equal(55m, Convert.ToDecimal(sales.Rows[0][0]));
                Assert.True(Convert.ToBoolean(Db.Scalar("SELECT [Processed] FROM [tblOrder] WHERE [OrderId]=@p0", orderId)));
            });
            }
            finally
            {
                Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyId]>@p0", keys);
            }
        }

        [Fact]
        public void BillWithKOTCopyInAFreshSessionPrintsBothAndResets()
        {
            Seed();
            int keys = Convert.ToInt32(Db.Scalar("SELECT ISNULL(MAX([KeyId]),0) FROM [tblApplicationSettings]"));
            foreach (string[] key in new[] { new[] { "RBillPrint", "True" }, new[] { "RBillPrinterName", "PDF" }, new[] { "ItemPrintSize", "9" }, new[] { "KOTPRINTER", "True" }, new[] { "KOTSetPrinterName", "PDF" } })
            {
                Db.Execute("INSERT INTO [tblApplicationSettings]([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
            }
            if (Db.Scalar("SELECT COUNT(*) FROM [tblRestaurantSettings]").ToString() == "0")
            {
                new Class.clsRestaurant().ExecuteRestaurantQueryInsert("Test Restaurant", "1 Main Street", "", "", "", "Thank you", 1, "");
            }
            // No bill screen or Settings opened before in this session.
            Class.clsMain.KOTSetPrinterName = null;
            // Printouts are looked up from this moment on.
            DateTime start = DateTime.Now;
            try
            {
                Ui.Run(() =>
                {
                    frmKOTPOS form = Open();
                    Ui.Get<Button>(form, "btnPOS").PerformClick();
                    AddItem(form, "KP1", "3", "Pos");
                    Ui.Get<Button>(form, "btnSavePos").PerformClick();
                    Assert.Empty(Ui.Messages);
                    Assert.Empty(Ui.Get<DataGridView>(form, "dgvPos").Rows);
                });
            }
            finally
            {
                Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyId]>@p0", keys);
                // The login keeps KOTPRINTER for the next test's company, which has no such row.
                Class.clsMain.KOTPrinter = false;
            }
            // The two printouts after start are the KOT copy listing KP Tea and the bill, told
            // apart by the absence of "KOT No". The bill shows 3 × 20 = 60.00.
            string[] printed = MonoTests.Printed(start, 2);
            Assert.Single(printed, t => t.Contains("KOT No") && t.Contains("KP Tea"));
            Assert.Single(printed, t => !t.Contains("KOT No") && t.Contains("60.00"));
        }

        [Fact]
        public void ClosedCompanyRefusesKOTAndBill()
        {
            Seed();
            // An extra restaurant settings row with status Closed is what this test uses to make
            // the company count as closed.
            Db.Execute("INSERT INTO [tblRestaurantSettings]([RestaurantName],[Status]) VALUES (@p0,'Closed')", "KP Closed");
            try
            {
                Ui.Run(() =>
                {
                    frmKOTPOS form = Open();
                    int before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblOrder]"));
                    SaveKOT(form);
                    // The refused KOT adds no order row; the KOT save and the POS save each show
                    // the closed message once.
                    Assert.Equal(before, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblOrder]")));
                    Ui.Get<Button>(form, "btnPOS").PerformClick();
                    Ui.Get<Button>(form, "btnSavePos").PerformClick();
                    Assert.Equal(new[] { "This Company Accounts are Closed !!!", "This Company Accounts are Closed !!!" }, Ui.Messages);
                });
            }
            finally
            {
                Db.Execute("DELETE FROM [tblRestaurantSettings] WHERE [RestaurantName]=@p0", "KP Closed");
            }
        }

        [Fact]
        public void TrialRefusesBillPast99()
        {
            Seed();
            // A bill with AutoNumber 99 is already present, so the next bill would be number 100.
            Db.Execute("INSERT INTO [tblSales]([SalesNo],[AutoNumber],[SalesType],[TotalAmount],[Cancelled]) VALUES ('KP99',99,'RBill',0,0)");
            try
            {
                Ui.Run(() =>
                {
                    frmKOTPOS form = Open();
                    int sales = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblSales]"));
                    Ui.Get<Button>(form, "btnPOS").PerformClick();
                    AddItem(form, "KP1", "1", "Pos");
                    // The item still reaches the POS grid; only the save is refused, with one
                    // message and no new sale row.
                    Assert.Single(Ui.Get<DataGridView>(form, "dgvPos").Rows);
                    Ui.Get<Button>(form, "btnSavePos").PerformClick();
                    Assert.Equal(new[] { "Trial version expired !!!" }, Ui.Messages);
                    Assert.Equal(sales, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblSales]")));
                });
            }
            finally
            {
                Db.Execute("DELETE FROM [tblSales] WHERE [SalesNo]='KP99'");
            }
        }
    }
}

/*
 * Sets up the shared master screen for the ledger table: the constructor names the table, key,
 * permission and edited columns and gives AccountGroupId a lookup list, and Values adds a derived
 * LedgerType.
 */
using System.Collections.Generic;

namespace Restaurant
{
    /// <summary>The ledgers with their account group; a customer ledger (group 10) gets LedgerType 1.</summary>
    public class frmLedger : frmMaster
    {
        public frmLedger()
        {
            Text = "Ledger";
            Table = "tblLedger"; Key = "LedgerId"; Permission = "Ledger"; NewKey = true;
            Columns = new[] { "LedgerName", "AliasName", "AccountGroupId", "Address", "PhoneNo", "MobileNo", "Website", "TRN", "Description", "Active" };
            Lookups["AccountGroupId"] = new[] { "AccountGroup", "SELECT [AccountGroupId],[AccountGroup] FROM [tblAccountGroup] ORDER BY [AccountGroup]" };
        }

        protected override Dictionary<string, object> Values()
        {
            var v = base.Values();
            // Equals compares boxed values, so only an int 10 matches; any other group gives
            // LedgerType 0.
            if (v != null) v["LedgerType"] = v["AccountGroupId"].Equals(10) ? 1 : 0;
            return v;
        }
    }
}

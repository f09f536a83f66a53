/*
 * Lists the tblLog entries dated within the From–To period, newest first by LogId, with each
 * entry's user name.
 */
using System.Data;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The activity log (tblLog) of a period with the user's name.</summary>
    public class frmActivity : frmList
    {
        public frmActivity()
        {
            Text = "Activity Monitor";
            Key = "Activity Monitor";
        }

        protected override DataTable List()
        {
            // The LEFT JOIN keeps log rows whose UserId matches no user; for those rows UserName
            // comes back null.
            return clsQuery.Select("SELECT L.[Date],L.[TrType],L.[TrNo],L.[Activity],U.[UserName] FROM [tblLog] L LEFT JOIN [tblUser] U ON L.[UserId]=U.[UserId] WHERE L.[Date] BETWEEN @p0 AND @p1 ORDER BY L.[LogId] DESC", From, To);
        }
    }
}

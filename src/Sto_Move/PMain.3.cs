/*
 * Runs a stored procedure with a date range, an include-sub flag and the current user ID, filling
 * the shared dataset with its results.
 */
using System.Data;
using System.Data.SqlClient;
using PluginInterface;

namespace Sto_Move
{
    public partial class PMain : FormPlugin
    {
        private void LoadData()
        {
            // Clears parameters left from an earlier call so they don't pile up before this call
            // adds its own.
            if (DBRes.Params != null)
            {
                DBRes.Params.Clear();
            }
            // Values are read from the form's controls at call time.
            DBRes.AddParam(new SqlParameter("@startDate", SqlDbType.DateTime)).Value = ps.EditValue;
            DBRes.AddParam(new SqlParameter("@endDate", SqlDbType.DateTime)).Value = pu.EditValue;
            DBRes.AddParam(new SqlParameter("@includeSub", SqlDbType.Bit)).Value = qz.Checked;
            DBRes.AddParam(new SqlParameter("@uid", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(ds, "Sto_MoveRep_GetData", ow, CommandType.StoredProcedure);
        }
    }
}

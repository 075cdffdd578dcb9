/*
 * Reads and updates rows of a Teacher table in an SQLite database under the app's App_Data folder
 * over ODBC. Both public methods send SQL with ? placeholders to one private helper, which binds
 * the values, runs the command and returns a filled table.
 */
using System.Data;
using System.Data.Odbc;
namespace DataSetTableAdapters
{
    public class TeacherTableAdapter
    {
        private DataTable Query(string sql, params string[] values)
        {
            OdbcDataAdapter da = new OdbcDataAdapter(sql, "Driver=SQLite3;Database=" + System.Web.HttpRuntime.AppDomainAppPath + "App_Data/db.sqlite");
            // ODBC binds parameters by position, so the empty names don't matter. Values fill the
            // ? marks in the order passed: in UpdatePassword, password fills the first and teId
            // the second.
            foreach (string v in values) da.SelectCommand.Parameters.AddWithValue("", v);
            DataTable dt = new DataTable();
            // Fill runs whatever command it is given, so the UPDATE also goes through here.
            da.Fill(dt);
            return dt;
        }
        public DataTable GetDatabyTeid(string teId)
        {
            return Query("SELECT * FROM Teacher WHERE Te_id = ?", teId);
        }
        public void UpdatePassword(string password, string teId)
        {
            Query("UPDATE Teacher SET Te_password = ? WHERE Te_id = ?", password, teId);
        }
    }
}

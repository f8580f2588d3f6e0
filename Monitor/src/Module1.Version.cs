/*
 * Records a database version number by inserting it as a new row in the Version table through a
 * parameterized SQL Server Compact command.
 */
using System.Data;
using System.Data.SqlServerCe;

internal partial class Module1
{
    internal static void add_entry_version(SqlCeConnection connection, uint db_version)
    {
        using (SqlCeCommand sqlCeCommand = new SqlCeCommand("INSERT INTO Version (Version) Values(@version);", connection))
        {
            SqlCeParameter sqlCeParameter = new SqlCeParameter("@version", SqlDbType.Int);
            sqlCeParameter.Value = db_version;
            sqlCeCommand.Parameters.Add(sqlCeParameter);
            // Each call adds another row, and nothing here checks whether that version is already
            // stored.
            sqlCeCommand.ExecuteNonQuery();
        }
    }
}

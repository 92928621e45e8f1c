using System.Collections;
using System.Collections.Specialized;
using System.Data;
using MySqlConnector;

namespace BusinessLogicLayer
{
    public class ReportExportBL
    {
        // Runs the procedure that "SPName" names with every other entry as a parameter, and returns its
        // result sets. SQL Server's "database..procedure" is "database.procedure" on MariaDB.
        public DataSet ExportExcelReport(ListDictionary paramsDictionary)
        {
            DataSet dataSet = new DataSet();
            using (MySqlConnection connection = new MySqlConnection(DBConnectionBL.SetConnectionString))
            using (MySqlCommand command = new MySqlCommand(paramsDictionary["SPName"].ToString().Replace("..", "."), connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                foreach (DictionaryEntry entry in paramsDictionary)
                {
                    if ((string)entry.Key != "SPName")
                    {
                        command.Parameters.AddWithValue((string)entry.Key, entry.Value);
                    }
                }
                new MySqlDataAdapter(command).Fill(dataSet);
            }
            return dataSet;
        }
    }
}

namespace BusinessLogicLayer
{
    public class DBConnectionBL
    {
        // The connection string that the report procedures run on.
        public static string SetConnectionString { get; set; }
    }
}

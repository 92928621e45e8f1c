public class Catalog
{
    // The reports database.
    public const string HighriseReports = "HighriseReports";
}

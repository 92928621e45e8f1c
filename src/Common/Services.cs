public class Services
{
    // The file Highrise_Report/102/Reports/<GUID>/<name> where it exists, else Highrise_Report/102/Reports/<name>.
    public static string ReportCall(string appId, string reportName, int guid)
    {
        return viewBrowseReport.ReportCall(reportName, guid);
    }
}

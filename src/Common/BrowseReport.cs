public class BrowseReport
{
    public enum REPORTTYPE
    {
        DEFAULT = 0,
        EXCEL = 1
    }

    public enum ConnactionType
    {
        // The index of a report's first page.
        CONTRACTING_GUID = 1
    }
}

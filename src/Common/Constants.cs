public class Constants
{
    public enum MODULE_LIST
    {
        CONTRACTING_ENTRY,
        MODULE_LIST_VIEW
    }

    public enum CONNECTION_FOR_REPORT
    {
        DEFAULT = 0,
        PDF = 2
    }
}

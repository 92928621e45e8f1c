/// <summary>
/// A report's PDF layout, as viewBrowseReport.XMLReportHeading reads it from the report's XML file.
/// </summary>
public class XMLReportProperties
{
    public int LeftMargin { get; set; }
    public int RightMargin { get; set; }
    public string PageSize { get; set; }
    public string ReportTitle { get; set; }
    public string[] strColumnHeadingsarray { get; set; }
    public string[] strColumnWidthsarray { get; set; }
    public int HeadingLevel { get; set; }
    public int HeadingFontSize { get; set; }
    public int HeadingFontWeight { get; set; }
    public string Font { get; set; }
    public int FooterFontSize { get; set; }
    public int FooterFontWeight { get; set; }
    public int Orientation { get; set; }
}

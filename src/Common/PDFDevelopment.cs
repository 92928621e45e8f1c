using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

/// <summary>
/// Prints one page of a browse report to PDF, on the layout that the report's XML file gives.
/// </summary>
public class PDFDevelopment
{
    private const double TopMargin = 36;
    private const double LineHeight = 1.5;

    private readonly int leftMargin;
    private readonly int rightMargin;
    private readonly string pageSize;
    private readonly string reportTitle;
    private readonly int pageIndex;
    private readonly int orientation;
    private readonly XFont titleFont;
    private readonly XFont headingFont;
    private readonly XFont rowFont;
    private readonly XFont footerFont;

    // The finished PDF.
    public byte[] DocumentBytes { get; private set; }

    public PDFDevelopment(int LeftMargin, int RightMargin, string PageSize, string ReportTitle, int PageIndex, string Font, int HeadingFontSize, int HeadingFontWeight, int FooterFontSize, int FooterFontWeight, int Orientation)
    {
        leftMargin = LeftMargin;
        rightMargin = RightMargin;
        pageSize = PageSize;
        reportTitle = ReportTitle;
        pageIndex = PageIndex;
        orientation = Orientation;
        titleFont = new XFont(Font, HeadingFontSize + 4, XFontStyle.Bold);
        headingFont = new XFont(Font, HeadingFontSize, FontStyle(HeadingFontWeight));
        rowFont = new XFont(Font, HeadingFontSize, XFontStyle.Regular);
        footerFont = new XFont(Font, FooterFontSize, FontStyle(FooterFontWeight));
    }

    // Weights as in CSS: 700 and above are bold.
    private static XFontStyle FontStyle(int weight)
    {
        return weight >= 700 ? XFontStyle.Bold : XFontStyle.Regular;
    }

    // The logo, the title, the first headingLevel heading lines (table 1), the column headings with their
    // relative widths and the rows of table 2, on as many sheets as they take, each with a page footer.
    public void HighrisePDFReports_Browsing(DataSet ds, string xmlPath, int headingLevel, string[] columnWidths, string[] columnHeadings, string xmlRootDirectoryName, string logoPath)
    {
        PdfDocument document = new PdfDocument();
        document.Info.Title = reportTitle;
        DataTable rows = ds.Tables[2];
        int columns = Math.Min(columnHeadings.Length, rows.Columns.Count);
        double[] shares = columnWidths.Take(columns).Select(width => double.Parse(width, CultureInfo.InvariantCulture)).ToArray();
        string footer = "Page " + pageIndex + " of " + ds.Tables[0].Rows[0]["Total_Pages"];

        XGraphics graphics = NewSheet(document, footer);
        double pageWidth = graphics.PageSize.Width - leftMargin - rightMargin;
        double total = shares.Sum();
        double[] widths = shares.Select(share => pageWidth * share / total).ToArray();
        double bottom = graphics.PageSize.Height - TopMargin - footerFont.Height * LineHeight;
        double y = TopMargin;
        if (File.Exists(logoPath))
        {
            using (XImage logo = XImage.FromFile(logoPath))
            {
                double height = Math.Min(40, logo.PointHeight);
                graphics.DrawImage(logo, leftMargin, y, logo.PointWidth * height / logo.PointHeight, height);
                y += height + 4;
            }
        }
        y = WriteCentred(graphics, reportTitle, titleFont, y, pageWidth);
        foreach (DataRow heading in ds.Tables[1].Rows.Cast<DataRow>().Take(headingLevel))
        {
            y = WriteCentred(graphics, Convert.ToString(heading[0]), headingFont, y, pageWidth);
        }
        y = WriteRow(graphics, columnHeadings, headingFont, y + headingFont.Height, widths);
        foreach (DataRow row in rows.Rows)
        {
            if (y + rowFont.Height * LineHeight > bottom)
            {
                graphics = NewSheet(document, footer);
                y = WriteRow(graphics, columnHeadings, headingFont, TopMargin, widths);
            }
            y = WriteRow(graphics, row.ItemArray.Select(value => Convert.ToString(value)).ToArray(), rowFont, y, widths);
        }
        using (MemoryStream stream = new MemoryStream())
        {
            document.Save(stream, false);
            DocumentBytes = stream.ToArray();
        }
    }

    private XGraphics NewSheet(PdfDocument document, string footer)
    {
        PdfPage page = document.AddPage();
        PageSize size;
        page.Size = Enum.TryParse(pageSize, true, out size) ? size : PdfSharpCore.PageSize.A4;
        page.Orientation = orientation == 1 ? PageOrientation.Landscape : PageOrientation.Portrait;
        XGraphics graphics = XGraphics.FromPdfPage(page);
        graphics.DrawString(footer, footerFont, XBrushes.Black, new XRect(leftMargin, page.Height - TopMargin - footerFont.Height, page.Width - leftMargin - rightMargin, footerFont.Height), XStringFormats.TopCenter);
        return graphics;
    }

    private double WriteCentred(XGraphics graphics, string text, XFont font, double y, double pageWidth)
    {
        graphics.DrawString(text, font, XBrushes.Black, new XRect(leftMargin, y, pageWidth, font.Height), XStringFormats.TopCenter);
        return y + font.Height * LineHeight;
    }

    private double WriteRow(XGraphics graphics, string[] cells, XFont font, double y, double[] widths)
    {
        double x = leftMargin;
        for (int i = 0; i < widths.Length; i++)
        {
            graphics.DrawString(cells[i], font, XBrushes.Black, new XRect(x, y, widths[i], font.Height), XStringFormats.TopLeft);
            x += widths[i];
        }
        return y + font.Height * LineHeight;
    }
}

using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web.Hosting;
using ClosedXML.Excel;

public class CustomSpreadsheetService
{
    // Writes Highrise_Report/<appId>/ExcelTemp/<fileName>.xlsx: the logo, the heading lines (table 1) and
    // the rows of table 2 under their column names. Returns { true, file name } or { false, the error }.
    public static ArrayList CreateExcelDocument(DataSet ds, string fileName, string logoFilePath, int appId)
    {
        try
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add("Report");
                int row = 1;
                if (File.Exists(logoFilePath))
                {
                    sheet.AddPicture(logoFilePath).MoveTo(sheet.Cell(row, 1));
                    row = 4;
                }
                foreach (DataRow heading in ds.Tables[1].Rows)
                {
                    sheet.Cell(row++, 1).Value = heading[0];
                }
                sheet.Cell(row + 1, 1).InsertTable(ds.Tables[2], false);
                workbook.SaveAs(Path.Combine(HostingEnvironment.ApplicationPhysicalPath, "Highrise_Report", appId.ToString(), "ExcelTemp", fileName + ".xlsx"));
            }
            return new ArrayList { true, fileName + ".xlsx" };
        }
        catch (Exception ex)
        {
            return new ArrayList { false, ex.Message };
        }
    }
}

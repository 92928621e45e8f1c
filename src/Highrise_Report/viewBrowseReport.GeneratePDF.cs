using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using System.Xml;
using BusinessLogicLayer;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

public partial class viewBrowseReport : System.Web.UI.Page
{
    private static ExportExcelResponse GeneratePDF(System.Collections.Specialized.ListDictionary paramsDictionary, string XMLFilePath, int PageIndex, string xmlrootdirectoryname, string ClientLogoPath)
    {
        string _FilePath;
        DataSet _ds;
        string _filename;

        ReportExportBL _ReportExportBL;
        ExportExcelResponse oResponse = new ExportExcelResponse();

        if (!System.IO.File.Exists(XMLFilePath))
        {
            oResponse.IsSuccess = false;
            oResponse.ClientMessage = "XML Not Configured !!";
            return oResponse;
        }

        XMLReportProperties _objXMLReportProperties = XMLReportHeading(XMLFilePath);
        _ReportExportBL = new ReportExportBL();

        _ds = _ReportExportBL.ExportExcelReport(paramsDictionary);

        if (_ds.Tables[2] != null && _ds.Tables[2].Rows.Count > 0)
        {
            try
            {
                PDFDevelopment pdfObj = new PDFDevelopment( _objXMLReportProperties.LeftMargin, _objXMLReportProperties.RightMargin, _objXMLReportProperties.PageSize, _objXMLReportProperties.ReportTitle, PageIndex,  _objXMLReportProperties.Font,  _objXMLReportProperties.HeadingFontSize,  _objXMLReportProperties.HeadingFontWeight,  _objXMLReportProperties.FooterFontSize,  _objXMLReportProperties.FooterFontWeight,  _objXMLReportProperties.Orientation);
                pdfObj.HighrisePDFReports_Browsing(_ds, XMLFilePath,  _objXMLReportProperties.HeadingLevel,  _objXMLReportProperties.strColumnWidthsarray,  _objXMLReportProperties.strColumnHeadingsarray, xmlrootdirectoryname, ClientLogoPath);

                _filename = _objXMLReportProperties.ReportTitle + "_" + HttpContext.Current.Session["BrowserFingerPrintKey"] + "_" + DateTime.Now.Ticks.ToString() +  "_" + PageIndex + ".pdf";

                _FilePath = HostingEnvironment.ApplicationPhysicalPath + "Highrise_Report\\" +  102 + "\\PdfTemp\\" + _filename;
                using (System.IO.FileStream _FileStream = new System.IO.FileStream(_FilePath, System.IO.FileMode.Create))
                {
                    _FileStream.Write(pdfObj.DocumentBytes, 0, pdfObj.DocumentBytes.Length);
                }
                oResponse.IsSuccess = true;
                oResponse.PDFFileName = "\\Highrise_Report\\" +  102 + "\\PdfTemp\\" + _filename;
                oResponse.TottalFileCount = System.Convert.ToInt32(_ds.Tables[0].Rows[0]["Total_Pages"].ToString());
                oResponse.TotalRecordCount = System.Convert.ToInt32(_ds.Tables[0].Rows[0]["TotalRows"].ToString());
                oResponse.CurrentFileIndex = PageIndex;
            }
            catch (Exception ex)
            {
                oResponse.IsSuccess = false;
                oResponse.ClientMessage = ex.Message;
            }
        }
        else
        {
            oResponse.IsSuccess = false;
            oResponse.ClientMessage = "No Records Found !!";
        }
        return oResponse;
    }

    public static XMLReportProperties XMLReportHeading(string xmlfilepath)
    {
        System.Xml.XmlElement RootNode;
        XMLReportProperties oXMLReportProperties = new XMLReportProperties();
        System.Xml.XmlElement ChildNode;

        System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
        xmldoc.XmlResolver = null;
        xmldoc.Load(xmlfilepath);

        RootNode = (System.Xml.XmlElement)xmldoc.SelectSingleNode("//document[@id='document']");
        ChildNode = (System.Xml.XmlElement)xmldoc.SelectSingleNode("//TableHeadings[@id='TableHeadings']");
        if (RootNode != null && ChildNode != null)
        {
            oXMLReportProperties.LeftMargin = System.Convert.ToInt32(RootNode.GetAttribute("LeftMargin"));
            oXMLReportProperties.RightMargin = System.Convert.ToInt32(RootNode.GetAttribute("RightMargin"));
            oXMLReportProperties.PageSize = RootNode.GetAttribute("PageSize");
            oXMLReportProperties.ReportTitle = RootNode.GetAttribute("ReportTitle");
            oXMLReportProperties.strColumnHeadingsarray = RootNode.GetAttribute("HeadingArray").Split(',');
            oXMLReportProperties.strColumnWidthsarray = ChildNode.GetAttribute("ColumnWidths").Split(',');
            oXMLReportProperties.HeadingLevel = System.Convert.ToInt32(ChildNode.GetAttribute("HeadingLevel"));
            oXMLReportProperties.HeadingFontSize = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RootNode.GetAttribute("HeadingFontSize"));
            oXMLReportProperties.HeadingFontWeight = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RootNode.GetAttribute("HeadingFontWeight"));
            oXMLReportProperties.Font = RootNode.GetAttribute("Font");
            oXMLReportProperties.FooterFontSize = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RootNode.GetAttribute("FooterFontSize"));
            oXMLReportProperties.FooterFontWeight = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RootNode.GetAttribute("FooterFontWeight"));
            oXMLReportProperties.Orientation = System.Convert.ToInt32(RootNode.GetAttribute("Orientation"));
        }
        return oXMLReportProperties;
    }

    [WebMethod]
    [ScriptMethod(ResponseFormat=ResponseFormat.Json)]
    public static ExportExcelResponse PDfDownload(string PageIndex)
    {
        ExportExcelResponse pdfStatus = new ExportExcelResponse();
        try
        {
            pdfStatus = DisplayPDF(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(PageIndex), Constants.MODULE_LIST.MODULE_LIST_VIEW.ToString());
            
        }
        catch (Exception ex)
        {
            pdfStatus.IsSuccess = false;
            pdfStatus.ClientMessage = ex.Message;
        }

        return pdfStatus;
    }

}

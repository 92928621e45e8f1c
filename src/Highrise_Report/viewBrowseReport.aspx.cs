using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Configuration;
using System.Text;
using System.IO;
using CrystalDecisions.Web;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using BusinessLogicLayer;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using System.Web.Profile;
using Newtonsoft.Json;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;


public partial class viewBrowseReport : System.Web.UI.Page
{
    protected Label lblMessage;
    protected Label lblrepotName;
    protected CrystalReportViewer CRReport;
    protected HtmlInputHidden hdParentPage;
    protected HiddenField hdfPageName;
    protected HiddenField hdfDev;
    protected HtmlGenericControl PDFReports;

    public viewBrowseReport()
    {
        this.Load += new EventHandler(Page_Load);
        this.Unload += new EventHandler(viewBrowseReport_Unload);
        this.Init += new EventHandler(viewBrowseReport_Init);
    }

    private void ExceptionHandler(Exception ex, String strAdditionalInfo)
    {

        try
        {
            StringBuilder strExceptionMessage = new StringBuilder();
            // Log User _LOGIN Details
            strExceptionMessage.Append("User=" + Session["username"]);

            if (strAdditionalInfo.Length > 0)
            {
                strExceptionMessage.Append("; Additional Info=" + strAdditionalInfo);
            }

            lblMessage.Visible = true;

        }
        catch (Exception)
        {
        }
    }

    private void viewBrowseReport_Init(object sender, EventArgs e)
    {
        ViewState["Querystring"] = Request.Url.Query.TrimStart('?');
        URLMessage._QueryStringValue = Convert.ToString(ViewState["Querystring"]);
        lblMessage.Visible = false;
        CRReport.Visible = true;
        URLMessage objUrlMessage = new URLMessage();

        int intReportType = Convert.ToInt32(Math.Round(Conversion.Val(objUrlMessage.GetParam("ReportResult", ""))));
        string strModuleName = Constants.MODULE_LIST.CONTRACTING_ENTRY.ToString();

        try
        {
            if (!(IsPostBack))
            {
                if (ConfigurationManager.ConnectionStrings["HighriseContractingWebConnectionString"] == null)
                {
                    throw new Exception("Connection String(HighriseContractingWebConnectionString) Missing");
                }
                if (ConfigurationManager.ConnectionStrings["HighriseReportConnectionString"] == null)
                {
                    throw new Exception("Connection String(HighriseReportConnectionString) Missing");
                }

                if (intReportType == (int)BrowseReport.REPORTTYPE.DEFAULT)
                {
                    this.PDFReports.Visible = false;
                    DBConnectionBL.SetConnectionString = ConfigurationManager.ConnectionStrings["HighriseContractingWebConnectionString"].ToString();
                    this.DisplayReport();
                }
                else if (intReportType == (int)BrowseReport.REPORTTYPE.EXCEL)
                {

                    AppPool.RecycleFiles(102, "ExcelTemp");
                    DBConnectionBL.SetConnectionString = ConfigurationManager.ConnectionStrings["HighriseReportConnectionString"].ToString();
                    this.CRReport.Visible = false;
                    lblMessage.Text = "";
                    lblMessage.Visible = true;
                    this.DisplayExcel();
                }
                //******** For Print to PDF
                else if (intReportType == (int)Constants.CONNECTION_FOR_REPORT.PDF)
                {

                    AppPool.RecycleFiles(102, "PdfTemp");
                    DBConnectionBL.SetConnectionString = ConfigurationManager.ConnectionStrings["HighriseReportConnectionString"].ToString();
                    this.CRReport.Visible = false;
                    lblMessage.Text = "";
                    lblMessage.Visible = true;

                    ExportExcelResponse PDFResult = DisplayPDF((int)BrowseReport.ConnactionType.CONTRACTING_GUID, strModuleName);
                    if (PDFResult.IsSuccess)
                    {
                        this.PDFReports.Visible = true;

                        // Call Java Script function to open pdf file...
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "ajax", "ShowPDFViwer(" + JsonConvert.SerializeObject(PDFResult) + ");", true);
                    }
                    else
                    {
                        this.PDFReports.Visible = false;
                        throw new Exception(PDFResult.ClientMessage);
                    }

                }

            }
            else
            {
                if (intReportType == (int)Constants.CONNECTION_FOR_REPORT.DEFAULT)
                {
                    // usign Session Instance to Print Report
                    if (!(Information.IsNothing(Session["AccountReportDocument"])))
                    {
                        ReportDocument myReport = (ReportDocument)Session["AccountReportDocument"];
                        this.ShowReport(myReport);
                    }
                    else
                    {
                        this.DisplayReport();
                    }
                }


            }

        }
        catch (Exception ex)
        {
            Logger LOG = new Logger();
            LOG.WriteToFile("Report Exception : " + ex.ToString());
            if (ex.Message.Trim().Contains("Load report"))
            {
                lblMessage.Text = "Please wait...";
                lblMessage.Visible = true;
                AppPool pool = new AppPool();
                pool.Recycle();
            }
            else if (ex.Message.Trim().Contains("Invalid index. (Exception from HRESULT:"))
            {
                lblMessage.Text = "Incorrect/Unsupported Report Format Found.";
                lblMessage.Visible = true;
            }
            else
            {
                lblMessage.Text = ex.Message;
                lblMessage.Visible = true;
            }
        }
    }

    #region New Report

    public static String ReportCall(String strReportName, Int32 intGUID)
    {
        String strPath;
        String strFilePath;

        strFilePath = HttpContext.Current.Server.MapPath(102 + "\\Reports\\" + intGUID + "\\" + strReportName);
        if (File.Exists(strFilePath))
        {
            strPath = HttpContext.Current.Server.MapPath(102 + "\\Reports\\" + intGUID + "\\" + strReportName);
        }
        else
        {
            strPath = HttpContext.Current.Server.MapPath(102 + "\\Reports\\" + strReportName);
        }
        return strPath;
    }
    #endregion
}

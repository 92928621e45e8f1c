using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Collections.Specialized;
using BusinessLogicLayer;
using Newtonsoft.Json;
using System.IO;
using CrystalDecisions.Web;

public partial class viewBrowseReport : System.Web.UI.Page
{
    private void CreateExcel(ListDictionary paramsDictionary, int GUID)
    {
        int j = 1;
        bool success = false;
        List<ExportExcelFileList> exportExcelFileList = new List<ExportExcelFileList>();
        Logger objlogger = Logger.GetInstance;
        ReportExportBL objReportExportBL = new ReportExportBL();
        DataSet dsReports;
        ExportExcelResponse exportExcelResponse = new ExportExcelResponse();
        string logoFilePath;
        try
        {
            dsReports = objReportExportBL.ExportExcelReport(paramsDictionary);
            if (dsReports.Tables[2] != null && dsReports.Tables[2].Rows.Count > 0)
            {
                int iTotalPages = Convert.ToInt32(dsReports.Tables[0].Rows[0]["Total_Pages"].ToString());
                ExportExcelFileList excelFileList = new ExportExcelFileList();

                ArrayList result;
                string currentTimeStamp = DateTime.Now.Ticks.ToString();
                if (iTotalPages == 1)
                {
                    if (dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim() == "")
                    {
                        logoFilePath = Services.ReportCall("102", "login-logo.PNG", GUID);
                    }
                    else if (!File.Exists(dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim()))
                    {
                        logoFilePath = Services.ReportCall("102", "login-logo.PNG", GUID);
                    }
                    else
                    {
                        logoFilePath = dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim();
                    }
                    objlogger.WriteToFile(logoFilePath);
                    result = CustomSpreadsheetService.CreateExcelDocument(dsReports, dsReports.Tables[0].Rows[0]["ReportFileName"].ToString() + currentTimeStamp + "_" + j.ToString("D5"), logoFilePath, 102);
                    if (Equals(result[0], true))
                    {
                        success = true;
                        excelFileList.FileName = @"\Highrise_Report\" + 102 + @"\ExcelTemp\" + result[1];
                        exportExcelFileList.Add(excelFileList);
                    }
                    else
                    {
                        success = false;
                    }
                }
                else
                {
                    for (j = 0; j <= iTotalPages - 1; j++)
                    {
                        excelFileList = new ExportExcelFileList();
                        paramsDictionary["@PageIndex"] = (j + 1);
                        dsReports = objReportExportBL.ExportExcelReport(paramsDictionary);
                        if (dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim() == "")
                        {
                            logoFilePath = Services.ReportCall("102", "login-logo.PNG", GUID);
                        }
                        else if (!File.Exists(dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim()))
                        {
                            logoFilePath = Services.ReportCall("102", "login-logo.PNG", GUID);
                        }
                        else
                        {
                            logoFilePath = dsReports.Tables[0].Rows[0]["LogoFilePath"].ToString().Trim();
                        }
                        result = CustomSpreadsheetService.CreateExcelDocument(dsReports, dsReports.Tables[0].Rows[0]["ReportFileName"].ToString() + currentTimeStamp + "_" + (j + 1).ToString("D5"), logoFilePath, 102);
                        if (dsReports.Tables[2] != null && dsReports.Tables[2].Rows.Count > 0)
                        {
                            if (Equals(result[0], true))
                            {
                                success = true;
                                excelFileList.FileName = @"\Highrise_Report\" + 102 + @"\ExcelTemp\" + result[1];
                                exportExcelFileList.Add(excelFileList);
                            }
                            else
                            {
                                success = false;
                                break;
                            }
                        }
                    }
                }
                if (success)
                {
                    exportExcelResponse.IsSuccess = true;
                    exportExcelResponse.ExportExcelFileList = exportExcelFileList;
                }
                else
                {
                    exportExcelResponse.IsSuccess = false;
                }
            }
            else
            {
                exportExcelResponse.ClientMessage = "No Record";
                exportExcelResponse.IsSuccess = false;
            }
        }
        catch (Exception ex)
        {
            objlogger.WriteToFile(ex.Message);
            exportExcelResponse.ClientMessage = ex.Message;
            exportExcelResponse.IsSuccess = false;
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ajax", "ExportExcel(" + JsonConvert.SerializeObject(exportExcelResponse) + ");", true);
    }
    public static void RecycleAppPool()
    {
        // attempt to recycle app pool
        using (var serverManager = new Microsoft.Web.Administration.ServerManager())
        {
            var appPool = serverManager.ApplicationPools[System.Configuration.ConfigurationManager.AppSettings["ReportingApplicationPool"]];
            if (appPool != null)
            {
                if (appPool.State == Microsoft.Web.Administration.ObjectState.Stopped)
                    appPool.Start();
                else
                    appPool.Recycle();
            }
        }
    }

    private void ShowReport(CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc)
    {
        ConnectionInfo ConnInfo = new ConnectionInfo();
        ConnInfo.DatabaseName = System.Configuration.ConfigurationManager.AppSettings["ReportsInitialCatalog"].ToString();
        ConnInfo.ServerName = System.Configuration.ConfigurationManager.AppSettings["ReportsDatasourceName"].ToString();
        ConnInfo.IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["ReportsIntegratedSecurity"].ToString());

        if ("FALSE" == System.Configuration.ConfigurationManager.AppSettings["ReportsIntegratedSecurity"].ToString().Trim().ToUpper())
        {
            ConnInfo.UserID = System.Configuration.ConfigurationManager.AppSettings["ReportsUserID"].ToString();
            ConnInfo.Password = System.Configuration.ConfigurationManager.AppSettings["ReportsPassword"].ToString();
        }

        CrystalDecisions.CrystalReports.Engine.Tables Tables = rptDoc.Database.Tables;
        foreach (CrystalDecisions.CrystalReports.Engine.Table Table in Tables)
        {
            CrystalDecisions.Shared.TableLogOnInfo TblLogOnInfo = Table.LogOnInfo;
            TblLogOnInfo.ConnectionInfo = ConnInfo;
            Table.ApplyLogOnInfo(TblLogOnInfo);
        }

        CRReport.HasCrystalLogo = false;
        CRReport.HasToggleGroupTreeButton = false;
        CRReport.ReportSource = rptDoc;
        CRReport.DataBind();

    }

    private void ReportDelay(CrystalDecisions.CrystalReports.Engine.ReportDocument objReportDocument)
    {
        for (int i = 0; i < Convert.ToDouble(System.Configuration.ConfigurationManager.AppSettings["ReportDelay"]); i++)
        {
            if (objReportDocument.HasRecords)
            {
                break;
            }
        }
    }
}

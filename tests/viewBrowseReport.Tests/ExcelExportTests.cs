using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using BusinessLogicLayer;
using ClosedXML.Excel;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Highrise.Report.Tests
{
    public class ExcelExportTests
    {
        [Fact]
        public async Task WritesOneFileForEachPageWithThatPagesRows()
        {
            Host browser = new Host();
            JObject response = JObject.Parse(Host.ScriptArgument(await browser.Get("FileName=AccDefination&ReportResult=1&GUID=1&Companyno=1&TreeID=T1"), "ExportExcel"));

            Assert.True((bool)response["IsSuccess"]);
            string[] files = response["ExportExcelFileList"].Select(file => (string)file["FileName"]).ToArray();
            Assert.Equal(3, files.Length);
            string[] firstAccounts = { "1", "6", "11" };
            for (int page = 0; page < 3; page++)
            {
                using (XLWorkbook workbook = new XLWorkbook(new MemoryStream(await browser.Download(files[page]))))
                {
                    IXLWorksheet sheet = workbook.Worksheet(1);
                    IXLCell heading = sheet.CellsUsed().First(cell => cell.GetString() == "Account_No");
                    Assert.Contains(sheet.Column(1).CellsUsed(), cell => cell.GetString() == "Highrise Builders Ltd");
                    Assert.Equal(firstAccounts[page], heading.CellBelow().GetString());
                }
            }
        }

        [Fact]
        public async Task SearchVoucherKeepsTheVouchersFromTheLowerToTheUpperAmount()
        {
            Host browser = new Host();
            JObject response = JObject.Parse(Host.ScriptArgument(await browser.Get("FileName=SearchVoucher&ReportResult=1&GUID=1&Companyno=1&FromDate=2024-04-01&ToDate=2025-03-31&intFromAmt=100&intToAmt=500"), "ExportExcel"));

            Assert.True((bool)response["IsSuccess"]);
            using (XLWorkbook workbook = new XLWorkbook(new MemoryStream(await browser.Download((string)response["ExportExcelFileList"][0]["FileName"]))))
            {
                string[] narrations = workbook.Worksheet(1).CellsUsed().Select(cell => cell.GetString()).ToArray();
                Assert.Contains("Cement for Tower A", narrations);
                Assert.Contains("Scaffolding hire", narrations);
                Assert.DoesNotContain("Site wages", narrations);
            }
        }

        [Fact]
        public async Task CompanyWithoutRowsGivesNoRecord()
        {
            JObject response = JObject.Parse(Host.ScriptArgument(await new Host().Get("FileName=AccDefination&ReportResult=1&GUID=1&Companyno=3&TreeID=T1"), "ExportExcel"));

            Assert.False((bool)response["IsSuccess"]);
            Assert.Equal("No Record", (string)response["ClientMessage"]);
        }

        [Fact]
        public void RunsTheProcedureUnderItsSqlServerNameOnePageAtATime()
        {
            DBConnectionBL.SetConnectionString = ConfigurationFile().ConnectionStrings.ConnectionStrings["HighriseReportConnectionString"].ConnectionString;
            ListDictionary parameters = new ListDictionary
            {
                { "@PageIndex", 3 },
                { "SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_AccountList" },
                { "@Company_No", "1" },
                { "@Tree_ID", "T1" }
            };

            DataSet report = new ReportExportBL().ExportExcelReport(parameters);

            Assert.Equal(3, report.Tables.Count);
            Assert.Equal("3", report.Tables[0].Rows[0]["Total_Pages"].ToString());
            Assert.Equal(new[] { 11, 12 }, report.Tables[2].Rows.Cast<DataRow>().Select(row => (int)row["Account_No"]));
        }

        private static Configuration ConfigurationFile()
        {
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(Host.Root, "src", "web.config") }, ConfigurationUserLevel.None);
        }
    }
}

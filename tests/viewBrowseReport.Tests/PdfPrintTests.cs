using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Highrise.Report.Tests
{
    public class PdfPrintTests
    {
        [Fact]
        public async Task PrintsPageOneThenPdfDownloadGivesPageTwo()
        {
            Host browser = new Host();
            JObject first = JObject.Parse(Host.ScriptArgument(await browser.Get("FileName=AccDefination&ReportResult=2&GUID=1&Companyno=1&TreeID=T1"), "ShowPDFViwer"));

            Assert.True((bool)first["IsSuccess"]);
            Assert.Equal(3, (int)first["TottalFileCount"]);
            Assert.Equal(1, (int)first["CurrentFileIndex"]);
            string pageOne = Host.PdfText(await browser.Download((string)first["PDFFileName"]));
            Assert.Contains("Highrise Builders Ltd", pageOne);
            Assert.Contains("Cash in Hand", pageOne);
            Assert.DoesNotContain("Staff Advances", pageOne);
            Assert.Contains("Page 1 of 3", pageOne);

            // Another user prints another report meanwhile: this user's page 2 is still of this user's report.
            await new Host().Get("FileName=CostCenter&ReportResult=2&GUID=1&Companyno=1&CategoryId=Site&UserName=u&HostName=h");

            HttpResponseMessage reply = await browser.Client.PostAsync(Host.Page + "/PDfDownload", new StringContent("{\"PageIndex\":\"2\"}", Encoding.UTF8, "application/json"));
            JObject second = (JObject)JObject.Parse(await reply.Content.ReadAsStringAsync())["d"];

            Assert.True((bool)second["IsSuccess"]);
            Assert.Equal(2, (int)second["CurrentFileIndex"]);
            string pageTwo = Host.PdfText(await browser.Download((string)second["PDFFileName"]));
            Assert.Contains("Staff Advances", pageTwo);
            Assert.DoesNotContain("Cash in Hand", pageTwo);
        }

        [Fact]
        public async Task SearchVoucherPrintsTheVouchersFromTheLowerToTheUpperAmount()
        {
            Host browser = new Host();
            JObject response = JObject.Parse(Host.ScriptArgument(await browser.Get("FileName=SearchVoucher&ReportResult=2&GUID=1&Companyno=1&FromDate=2024-04-01&ToDate=2025-03-31&intFromAmt=100&intToAmt=500"), "ShowPDFViwer"));

            Assert.True((bool)response["IsSuccess"]);
            string page = Host.PdfText(await browser.Download((string)response["PDFFileName"]));
            Assert.Contains("Cement for Tower A", page);
            Assert.Contains("Scaffolding hire", page);
            Assert.DoesNotContain("Site wages", page);
        }

        [Theory]
        [InlineData("FileName=AccDefination&ReportResult=2&GUID=1&Companyno=3&TreeID=T1", "No Records Found !!")]
        [InlineData("FileName=OPBal&ReportResult=2&GUID=1&Companyno=1", "SP_Acc_ExpRpt_OpeningBalance.xml Not Found")]
        public async Task SaysWhyNothingIsPrinted(string query, string message)
        {
            string html = await new Host().Get(query);

            Assert.Equal(message, Host.Message(html));
            Assert.Empty(Host.ScriptArgument(html, "ShowPDFViwer"));
        }

        [Fact]
        public void XMLReportHeadingReadsTheLayout()
        {
            XMLReportProperties layout = global::viewBrowseReport.XMLReportHeading(Path.Combine(Host.Root, "src", "Highrise_Report", "102", "Reports", "SP_Acc_ExpRpt_CostCentreList.xml"));

            Assert.Equal("Cost Centre List", layout.ReportTitle);
            Assert.Equal(new[] { 36, 36, 1 }, new[] { layout.LeftMargin, layout.RightMargin, layout.Orientation });
            Assert.Equal("A4", layout.PageSize);
            Assert.Equal(new[] { "Cost Centre No", "Cost Centre", "Category" }, layout.strColumnHeadingsarray);
            Assert.Equal(new[] { "20", "50", "30" }, layout.strColumnWidthsarray);
            Assert.Equal(new[] { 2, 10, 700, 8, 400 }, new[] { layout.HeadingLevel, layout.HeadingFontSize, layout.HeadingFontWeight, layout.FooterFontSize, layout.FooterFontWeight });
            Assert.Equal("DejaVu Sans", layout.Font);
        }
    }
}

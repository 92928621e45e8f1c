using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Highrise.Report.Tests
{
    public class ReportViewerTests
    {
        private const string LedgerList = "FileName=AccDefination&GUID=1&sbSelectionFormula=%7BAcc.Company_No%7DEQ1";

        [Fact]
        public async Task ShowsTheReportWithItsSelectionFormula()
        {
            string html = await new Host().Get(LedgerList);

            Assert.Contains("<h3 class=\"report\">Ledger_List.rpt</h3>", html);
            Assert.Contains("<p class=\"selection\">{Acc.Company_No}=1</p>", html);
        }

        [Fact]
        public async Task ShowsFormulaFieldsAndParameterValues()
        {
            string html = await new Host().Get("FileName=OPBal&GUID=1&companyno=2&Account_No=5&Accyear=2024&ShowDetails=1&OpStock=0&PL=1");

            Assert.Contains("<h3 class=\"report\">Opening_Balance.rpt</h3>", html);
            Assert.Contains("<tr><th>ShowDetails</th><td>1</td></tr><tr><th>OpStock</th><td>0</td></tr><tr><th>PL</th><td>1</td></tr>", html);
            Assert.Contains("<tr><th>Company_No</th><td>2</td></tr><tr><th>Account_No</th><td>5</td></tr><tr><th>Acc_year</th><td>2024</td></tr>", html);
        }

        [Fact]
        public async Task PostbackShowsTheReportKeptInTheSession()
        {
            Host browser = new Host();
            string html = await browser.Get(LedgerList);
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match field in Regex.Matches(html, "name=\"(__VIEWSTATE|__EVENTVALIDATION)\" id=\"\\w+\" value=\"([^\"]*)\""))
            {
                form[field.Groups[1].Value] = field.Groups[2].Value;
            }

            // Posted back under another report: only the session can show Ledger_List.
            HttpResponseMessage reply = await browser.Client.PostAsync(Host.Page + "?FileName=CashBook&GUID=1", new FormUrlEncodedContent(form));
            string postback = await reply.Content.ReadAsStringAsync();

            Assert.Contains("<h3 class=\"report\">Ledger_List.rpt</h3>", postback);
            Assert.Contains("{Acc.Company_No}=1", postback);
        }

        [Fact]
        public async Task BrowsLedgerDatesComeFromTheirOwnParameters()
        {
            string html = await new Host().Get("FileName=BrowsLedger&GUID=1&CompanyNo=1&FromDate=2024-04-01&ToDate=2025-03-31");

            Assert.Contains("<h3 class=\"report\">rpt_LedgerBrowse.rpt</h3>", html);
            Assert.Contains("<tr><th>from_date</th><td>Date( 2024, 4, 1)</td></tr><tr><th>to_date</th><td>Date( 2025, 3, 31)</td></tr>", html);
        }

        [Theory]
        [InlineData("FileName=Printer&GUID=1&Bank=HDFC&chequeAmt=1500&PartyName=O%27Brien%20%26%20Sons", "<tr><th>PartyName</th><td>&#39;O&#39;&#39;Brien &amp; Sons&#39;</td></tr>")]
        [InlineData("FileName=Mark_Payment&GUID=1&UserName=O%27Neil&HostName=PC1", "<p class=\"selection\">{Rpt_Temp.UserName}=&#39;O&#39;&#39;Neil&#39;  and {Rpt_Temp.HostName}=&#39;PC1&#39; ")]
        public async Task QuotesInValuesStayInsideTheirFormulaStrings(string query, string shown)
        {
            Assert.Contains(shown, await new Host().Get(query));
        }

        [Fact]
        public async Task MissingReportFileIsNamed()
        {
            string report = Path.Combine(Host.Root, "src", "Highrise_Report", "102", "Reports", "Rpt_CashBook.rpt");
            File.Move(report, report + ".aside");
            try
            {
                string html = await new Host().Get("FileName=CashBook&GUID=1");

                Assert.Equal("Rpt_CashBook.rpt Not Found", Host.Message(html));
                Assert.DoesNotContain("class=\"report\"", html);
            }
            finally
            {
                File.Move(report + ".aside", report);
            }
        }
    }
}

<%@ Page Language="C#" AutoEventWireup="false" Inherits="viewBrowseReport" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Browse Report</title>
    <script type="text/javascript">
        function ShowMessage(text) {
            var message = document.getElementById('lblMessage');
            message.style.display = '';
            message.innerText = text;
        }

        // One page of the printed report, and the way to the others.
        function ShowPDFViwer(response) {
            var area = document.getElementById('PDFReports');
            if (!response.IsSuccess) {
                ShowMessage(response.ClientMessage);
                return;
            }
            var page = response.CurrentFileIndex;
            area.innerHTML = '<div>Page ' + page + ' of ' + response.TottalFileCount + ' ' +
                (page > 1 ? '<button type="button" onclick="PDfDownload(' + (page - 1) + ')">Previous</button>' : '') +
                (page < response.TottalFileCount ? '<button type="button" onclick="PDfDownload(' + (page + 1) + ')">Next</button>' : '') +
                '</div><iframe src="' + response.PDFFileName.replace(/\\/g, '/') + '" style="width:100%;height:90vh"></iframe>';
        }

        function PDfDownload(page) {
            PageMethods.PDfDownload(String(page), ShowPDFViwer, function (error) { ShowMessage(error.get_message()); });
        }

        // Links to the Excel files, one a page of the report.
        function ExportExcel(response) {
            if (!response.IsSuccess) {
                ShowMessage(response.ClientMessage);
                return;
            }
            var message = document.getElementById('lblMessage');
            message.innerHTML = '';
            for (var i = 0; i < response.ExportExcelFileList.length; i++) {
                var link = document.createElement('a');
                link.href = response.ExportExcelFileList[i].FileName.replace(/\\/g, '/');
                link.innerText = 'Page ' + (i + 1);
                message.appendChild(link);
                message.appendChild(document.createElement('br'));
            }
        }

        function HidePrint() {
            var area = document.getElementById('PDFReports');
            if (area) {
                area.style.display = 'none';
            }
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <input type="hidden" id="hdParentPage" runat="server" />
        <asp:HiddenField ID="hdfPageName" runat="server" />
        <asp:HiddenField ID="hdfDev" runat="server" />
        <asp:Label ID="lblrepotName" runat="server" />
        <asp:Label ID="lblMessage" runat="server" />
        <div id="PDFReports" runat="server"></div>
        <CR:CrystalReportViewer ID="CRReport" runat="server" />
    </form>
</body>
</html>

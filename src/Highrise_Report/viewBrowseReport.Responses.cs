using System;
using System.Collections.Generic;
using System.Web;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


public partial class viewBrowseReport : System.Web.UI.Page
{

    protected void Page_Load(object sender, System.EventArgs e)
    {
        


    }
    protected void viewBrowseReport_Unload(object sender, System.EventArgs e)
    {
        CRReport.Dispose();
        GC.Collect();
    }
    public class ExportExcelResponse
    {
        private bool _IsSuccess;
        private string _ClientMessage;
        private string _Result;
        private List<ExportExcelFileList> _ExportExcelFileList;
        private int _TotalPages;
        private int _TottalFileCount;
        private int _TotalRecordCount;
        private int _CurrentFileIndex;
        private string _PDFFileName;

        public bool IsSuccess
        {
            get
            {
                return _IsSuccess;
            }
            set
            {
                _IsSuccess = value;
            }
        }
        public string ClientMessage
        {
            get
            {
                return _ClientMessage;
            }
            set
            {
                _ClientMessage = value;
            }
        }
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }
        public List<ExportExcelFileList> ExportExcelFileList
        {
            get
            {
                return _ExportExcelFileList;
            }
            set
            {
                _ExportExcelFileList = value;
            }
        }
        public int TotalPages
        {
            get
            {
                return _TotalPages;
            }
            set
            {
                _TotalPages = value;
            }
        }
        public int TottalFileCount
        {
            get
            {
                return _TottalFileCount;
            }
            set
            {
                _TottalFileCount = value;
            }
        }
        public int TotalRecordCount
        {
            get
            {
                return _TotalRecordCount;
            }
            set
            {
                _TotalRecordCount = value;
            }
        }
        public int CurrentFileIndex
        {
            get
            {
                return _CurrentFileIndex;
            }
            set
            {
                _CurrentFileIndex = value;
            }
        }
        public string PDFFileName
        {
            get
            {
                return _PDFFileName;
            }
            set
            {
                _PDFFileName = value;
            }
        }
    }
    public class ExportExcelFileList
    {
        private string _FileName;

        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }
    }
}

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using CrystalDecisions.Shared;
using System.IO;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using Microsoft.Web.Administration;
using Microsoft.VisualBasic;
using System.Web.Services;
using System.Web.SessionState;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;

public partial class viewBrowseReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Export Methods

    /// <summary>        
    /// Purpose                 : Export print view
    /// Function Name           : DisplayPDF
    /// </summary>
    private static ExportExcelResponse DisplayPDF(int PageIndex, string xmlrootdirectoryname)
    {
        URLMessage objURLMsg;
        string AccYear, CompNo, FromDate, ToDate, CCTID, GUID;
        string xmlString = "";
        ExportExcelResponse response;
        string RqReportFileName;
        string xmlfinalpath;
        ListDictionary ParameterCollection = new ListDictionary();

        objURLMsg = new URLMessage();

        RqReportFileName = objURLMsg.GetParam("FileName", "").ToString();
        GUID = objURLMsg.GetParam("GUID", "").ToString();
        CompNo = objURLMsg.GetParam("Companyno", "").ToString();
        AccYear = objURLMsg.GetParam("AccYear", "").ToString();
        string UserName = objURLMsg.GetParam("UserName", "").ToString();
        string HostName = objURLMsg.GetParam("HostName", "").ToString();

        FromDate = objURLMsg.GetParam("FromDate", "").ToString();
        ToDate = objURLMsg.GetParam("ToDate", "").ToString();
        CCTID = objURLMsg.GetParam("CCTID", "").ToString();
        int intBranchId = objURLMsg.GetParam("Branch_id", 0);
        int ULId = objURLMsg.GetParam("UL_Id", 0);

        ParameterCollection.Add("@PageIndex", PageIndex);

        switch (RqReportFileName)
        {
            #region Accounts
            case "AccDefination":
                string TreeID = objURLMsg.GetParam("TreeID", "").ToString();
                ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_AccountList");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Tree_ID", TreeID);
                xmlString = "SP_Acc_ExpRpt_AccountList.xml";
                break;

            case "CostCenter":
                string CategoryType = objURLMsg.GetParam("CategoryId", "").ToString();
                ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_CostCentreList");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@ReportName", RqReportFileName);
                ParameterCollection.Add("@CategoryType", CategoryType);
                xmlString = "SP_Acc_ExpRpt_CostCentreList.xml";
                break;

            case "OPBal":
                string OpStock = objURLMsg.GetParam("OpStock", "").ToString();
                string RqPL = objURLMsg.GetParam("PL", "").ToString();
                string RqDtl = objURLMsg.GetParam("ShowDetails", "").ToString();
                string RqShowAll = objURLMsg.GetParam("ShowAll", "").ToString();
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OpeningBalance");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@Show_All", RqShowAll);
                ParameterCollection.Add("@Show_Detail", RqDtl);
                ParameterCollection.Add("@PL", RqPL);
                ParameterCollection.Add("@Op_Stock", OpStock);
                if (Conversion.Val(RqDtl) == 0)
                    xmlString = "SP_Acc_ExpRpt_OpeningBalance.xml";
                else
                    xmlString = "SP_Acc_ExpRpt_OpeningBalance_Detail.xml";
                break;

            case "Stock":
                string showAll = objURLMsg.GetParam("Showall", "").ToString();
                string rqdtl = objURLMsg.GetParam("ShowDetails", "").ToString();
                ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_StockReport");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_year", AccYear);
                ParameterCollection.Add("@ReportName", RqReportFileName);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@Show_All", showAll);
                ParameterCollection.Add("@Show_Details", rqdtl);
                xmlString = "SP_Acc_ExpRpt_StockReport.xml";
                break;

            case "ChequeBookRegister":
                string ReportTitle = objURLMsg.GetParam("Title", "").ToString();
                string BankAcNo = objURLMsg.GetParam("BankAccountNo", "").ToString();
                ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_ChequeBookRegister");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Bank_Acount_No", BankAcNo);
                ParameterCollection.Add("@Report_Title", ReportTitle);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@Report_Name", RqReportFileName);
                xmlString = "SP_Acc_ExpRpt_ChequeBookRegister.xml";
                break;

            case "SearchVoucher":
                ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_SearchVoucher");
                string showDr = objURLMsg.GetParam("ShowDr", 0).ToString();
                string showCr = objURLMsg.GetParam("ShowCr", 0).ToString();
                string Fromamount = objURLMsg.GetParam("intFromAmt", "");
                string Toamount = objURLMsg.GetParam("intToAmt", "");
                string narration = objURLMsg.GetParam("Narration", "").ToString();
                int chktrantype = objURLMsg.GetParam("VoucherType", 0);
                string chequenumber = objURLMsg.GetParam("intCheque", "").ToString();
                int Accountno = objURLMsg.GetParam("searchAccount", 0);
                string Billnumber = objURLMsg.GetParam("BillNo", "");
                int Withdetails = objURLMsg.GetParam("WithDetails", 0);
                int Posted = objURLMsg.GetParam("Vourchestatus", 0);
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year ", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Chk_Dr", showDr);
                ParameterCollection.Add("@Chk_Cr", showCr);
                ParameterCollection.Add("@From_Amount", Conversion.Val(Fromamount));
                ParameterCollection.Add("@To_Amount", Conversion.Val(Toamount));
                ParameterCollection.Add("@Voucher_Type_no", chktrantype);
                ParameterCollection.Add("@Cheque_no", chequenumber);
                ParameterCollection.Add("@Account_No", Accountno);
                ParameterCollection.Add("@Narration", narration);
                ParameterCollection.Add("@Show_Details", Withdetails);
                ParameterCollection.Add("@BillNo", Billnumber);
                ParameterCollection.Add("@Posted", Posted);
                xmlString = "SP_Acc_ExpRpt_SearchVoucher.xml";
                break;

            case "Reco2":
                string bookbalance, bankbalance, notcredited, notdebited, Asondate, bankName;
                bookbalance = objURLMsg.GetParam("Book_Balance", "").ToString();
                bankbalance = objURLMsg.GetParam("Bank_Balance", "").ToString();
                notcredited = objURLMsg.GetParam("Not_Credited", "").ToString();
                notdebited = objURLMsg.GetParam("Not_Debited", "").ToString();
                Asondate = objURLMsg.GetParam("Asondate", "").ToString();
                bankName = objURLMsg.GetParam("bankName", "").ToString();
                if (objURLMsg.GetParam("ReconciliationStatus", 0).ToString() == "0")
                {
                    ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation_Pending");
                    ParameterCollection.Add("@Company_No", CompNo);
                    ParameterCollection.Add("@Bank_Account_No", bankName);
                    ParameterCollection.Add("@Acc_Year", AccYear);
                    ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                    ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                    ParameterCollection.Add("@Book_Balance", bookbalance);
                    ParameterCollection.Add("@Bank_Balance", bankbalance);
                    ParameterCollection.Add("@Not_Credited", notcredited);
                    ParameterCollection.Add("@Not_Debited", notdebited);
                    ParameterCollection.Add("@As_On_Date", Convert.ToDateTime(Asondate));
                    xmlString = "SP_Acc_ExpRpt_Reconcilation_Pending.xml";
                }
                else
                {
                    ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation");
                    ParameterCollection.Add("@Reco_Status", Conversion.Val(objURLMsg.GetParam("ReconciliationStatus", 0).ToString()));
                    ParameterCollection.Add("@Company_No", CompNo);
                    ParameterCollection.Add("@Bank_Account_No", bankName);
                    ParameterCollection.Add("@Acc_Year", AccYear);
                    ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                    ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                    ParameterCollection.Add("@As_On_Date", Convert.ToDateTime(ToDate));
                    xmlString = "SP_Acc_ExpRpt_Reconcilation.xml";
                }
                break;
            case "Reco1":
            case "Reco0":
                string rqBookBalance, rqBankBalance, rqNotCredited, rqNotDebited, rqAsOnDate, rqBankName;
                rqBookBalance = objURLMsg.GetParam("Book_Balance", "").ToString();
                rqBankBalance = objURLMsg.GetParam("Bank_Balance", "").ToString();
                rqNotCredited = objURLMsg.GetParam("Not_Credited", "").ToString();
                rqNotDebited = objURLMsg.GetParam("Not_Debited", "").ToString();
                rqAsOnDate = objURLMsg.GetParam("Asondate", "").ToString();
                rqBankName = objURLMsg.GetParam("bankName", "").ToString();
                if (objURLMsg.GetParam("ReconciliationStatus", 0).ToString() == "0")
                {
                    ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation_Pending");
                    ParameterCollection.Add("@Company_No", CompNo);
                    ParameterCollection.Add("@Bank_Account_No", rqBankName);
                    ParameterCollection.Add("@Acc_Year", AccYear);
                    ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                    ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                    ParameterCollection.Add("@Book_Balance", rqBookBalance);
                    ParameterCollection.Add("@Bank_Balance", rqBankBalance);
                    ParameterCollection.Add("@Not_Credited", rqNotCredited);
                    ParameterCollection.Add("@Not_Debited", rqNotDebited);
                    ParameterCollection.Add("@As_On_Date", Convert.ToDateTime(rqAsOnDate));
                    xmlString = "SP_Acc_ExpRpt_Reconcilation_Pending.xml";
                }
                else
                {
                    ParameterCollection.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation");
                    ParameterCollection.Add("@Reco_Status", Conversion.Val(objURLMsg.GetParam("ReconciliationStatus", 0).ToString()));
                    ParameterCollection.Add("@Company_No", CompNo);
                    ParameterCollection.Add("@Bank_Account_No", rqBankName);
                    ParameterCollection.Add("@Acc_Year", AccYear);
                    ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                    ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                    ParameterCollection.Add("@As_On_Date", Convert.ToDateTime(ToDate));
                    xmlString = "SP_Acc_ExpRpt_Reconcilation.xml";
                }
                break;
            case "TDS Deduction":
            case "TDS Payment":
            case "TDS OutStanding":
            case "TCS Deduction":
            case "TCS Payment":
            case "TCS OutStanding":
                string tdspartyac, tdsacno, costcentre;
                tdspartyac = objURLMsg.GetParam("PartyID", 0).ToString();
                tdsacno = objURLMsg.GetParam("AccID", 0).ToString();
                costcentre = objURLMsg.GetParam("CostcentreTreeId", "").ToString();
                if (objURLMsg.GetParam("rdoTdsReportType", 0).ToString() == "0")
                {
                    if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "0")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSDeduction"));
                        xmlString = "SP_Acc_ExpRpt_TDSDeduction.xml";
                    }
                    else if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "1")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TCSDeduction"));
                        xmlString = "SP_Acc_ExpRpt_TCSDeduction.xml";
                    }
                }
                else if (objURLMsg.GetParam("rdoTdsReportType", 0).ToString() == "1")
                {
                    if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "0")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSPayment"));
                        xmlString = "SP_Acc_ExpRpt_TDSPayment.xml";
                    }
                    else if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "1")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TCSPayment"));
                        xmlString = "SP_Acc_ExpRpt_TCSPayment.xml";
                    }
                }
                else if (objURLMsg.GetParam("rdoTdsReportType", 0).ToString() == "2")
                {
                    if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "0")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSOutstanding"));
                        xmlString = "SP_Acc_ExpRpt_TDSOutstanding.xml";
                    }
                    else if (objURLMsg.GetParam("rdbComplType", 0).ToString() == "1")
                    {
                        ParameterCollection.Add("SPName", (Catalog.HighriseReports + "..SP_Acc_ExpRpt_TCSOutstanding"));
                        xmlString = "SP_Acc_ExpRpt_TCSOutstanding.xml";
                    }
                }

                ParameterCollection.Add("@Account_Type", objURLMsg.GetParam("rdbComplType", 0).ToString());
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@TDS_Account_No", tdsacno);
                ParameterCollection.Add("@TDS_Party_AcNo", tdspartyac);
                ParameterCollection.Add("@CCTID", costcentre);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                break;
            case "Mark_Payment":
                if (Conversion.Val(objURLMsg.GetParam("ShowDet", 0)) == 0)
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Allow_Payment_Summary");
                    xmlString = "SP_Acc_ExpRpt_Allow_Payment_Summary.xml";
                }
                else
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Allow_Payment_Detail");
                    xmlString = "SP_Acc_ExpRpt_Allow_Payment_Detail.xml";
                }
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "Payment_Voucher":
                if (Conversion.Val(objURLMsg.GetParam("ShowDet", 0)) == 0)
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Payment_Voucher_Summary");
                    xmlString = "SP_Acc_ExpRpt_Payment_Voucher_Summary.xml";
                }
                else
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Payment_Voucher_Detail");
                    xmlString = "SP_Acc_ExpRpt_Payment_Voucher_Detail.xml";
                }
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "CashBook":
            case "BANKBOOK":
            case "PaymentReceipt":
                string Reportid = objURLMsg.GetParam("ReportId", 0).ToString();
                if (Convert.ToDouble(Reportid) == 79)
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_CashBook");
                    xmlString = "SP_Acc_ExpRpt_CashBook.xml";
                }
                else if (Convert.ToDouble(Reportid) == 80)
                {
                    xmlString = "SP_Acc_ExpRpt_BankBook.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankBook");
                }
                else if (Convert.ToDouble(Reportid) == 82)
                {
                    xmlString = "SP_Acc_ExpRpt_BankPayment.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankPayment");
                }
                else if (Convert.ToDouble(Reportid) == 81)
                {
                    xmlString = "SP_Acc_ExpRpt_BankReceipt.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankReceipt");
                }

                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Branch_id", intBranchId);
                ParameterCollection.Add("@UL_Id", ULId);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@Show_Detail", 0);
                break;

            case "Purchase":
            case "Sales":
            case "Journal":
            case "Expenses":
            case "DebitNote":
            case "CreditNote":
            case "Memo":
                string reportid = objURLMsg.GetParam("ReportId", 0).ToString();
                if (83 == Convert.ToDouble(reportid))
                {
                    xmlString = "SP_Acc_ExpRpt_PurchaseRegister.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_PurchaseRegister");
                }
                else if (84 == Convert.ToDouble(reportid))
                {
                    xmlString = "SP_Acc_ExpRpt_SalesRegister.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_SalesRegister");
                }
                else if (85 == Convert.ToDouble(reportid))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_JVRegister");
                    xmlString = "SP_Acc_ExpRpt_JVRegister.xml";
                }
                else if (86 == Convert.ToDouble(reportid))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_ExpenseRegister");
                    xmlString = "SP_Acc_ExpRpt_ExpenseRegister.xml";
                }
                else if (87 == Convert.ToDouble(reportid))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_DebitNoteRegister");
                    xmlString = "SP_Acc_ExpRpt_DebitNoteRegister.xml";

                }
                else if (88 == Convert.ToDouble(reportid))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_CreditNoteRegister");
                    xmlString = "SP_Acc_ExpRpt_CreditNoteRegister.xml";
                }
                else if (125 == Convert.ToDouble(reportid))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_MemorandumRegister");
                    xmlString = "SP_Acc_ExpRpt_MemorandumRegister.xml";
                }
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "DayBook":
                string vouchertypelist = objURLMsg.GetParam("Vouchertypelist", "").ToString();
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_DaybookRegister");
                xmlString = "SP_Acc_ExpRpt_DaybookRegister.xml";
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Voucher_Type", vouchertypelist);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "RPT_ACCOUNTS_LEDGER":
                string voucherDetails = objURLMsg.GetParam("VoucherDetails", 0).ToString();
                string RQReportId = objURLMsg.GetParam("ReportId", 0).ToString();
                if (90 == Convert.ToDouble(RQReportId))
                {
                    xmlString = "SP_Acc_ExpRpt_LedgerDebtor.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerDebtor");
                }
                else if (91 == Convert.ToDouble(RQReportId))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerCreditor");
                    xmlString = "SP_Acc_ExpRpt_LedgerCreditor.xml";
                }
                else if (92 == Convert.ToDouble(RQReportId))
                {
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerGeneral");
                    xmlString = "SP_Acc_ExpRpt_LedgerGeneral.xml";
                }
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@UL_Id", ULId);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@Show_Detail", voucherDetails);
                break;

            case "RPT_ACCOUNTS_TB":

                string RQReportId21 = objURLMsg.GetParam("ReportId", 0).ToString();
                if (102 == Convert.ToDouble(RQReportId21))
                {
                    xmlString = "SP_Acc_ExpRpt_TrialBalance_Debtors.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_Debtors");
                }
                else if (103 == Convert.ToDouble(RQReportId21))
                {
                    xmlString = "SP_Acc_ExpRpt_TrialBalance_Creditors.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_Creditors");
                }
                else if (104 == Convert.ToDouble(RQReportId21))
                {
                    xmlString = "SP_Acc_ExpRpt_TrialBalance_General.xml";
                    ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_General");
                }
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@UL_Id", ULId);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;

            case "RPT_ACCOUNTS_Catgory":
                string AccCatids = objURLMsg.GetParam("Acc_Cat_Ids", "").ToString();
                int Accountcatid = objURLMsg.GetParam("Category", 0);
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_AccountCategory");
                xmlString = "SP_Acc_ExpRpt_AccountCategory.xml";
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Acc_Cat_Type_Id", Accountcatid);
                ParameterCollection.Add("@Acc_Cat_Ids", AccCatids);
                ParameterCollection.Add("@UL_Id", ULId);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "WOAging":
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OutstandingWithoutAgeing");
                xmlString = "SP_Acc_ExpRpt_OutstandingWithoutAgeing.xml";
                string RQAccId = objURLMsg.GetParam("Account_no", "").ToString();
                int FixedGroupId = objURLMsg.GetParam("Fixed_group_no", 0);
                int Considerdate = objURLMsg.GetParam("Consider_Date", 0);
                string ParentGrpId = objURLMsg.GetParam("Parent_group_no", "").ToString();
                string RqDate = objURLMsg.GetParam("ASon", "").ToString();
                int Amtless = objURLMsg.GetParam("AmtLess", 0);
                int AmtMore = objURLMsg.GetParam("AmtMorethan", 0);
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@Account_no", RQAccId);
                ParameterCollection.Add("@Fixed_group_no", FixedGroupId);
                ParameterCollection.Add("@parent_group_no", ParentGrpId);
                ParameterCollection.Add("@ASon", Convert.ToDateTime(RqDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Consider_Date", Considerdate);
                ParameterCollection.Add("@AmtLess", Amtless);
                ParameterCollection.Add("@AmtMorethan", AmtMore);
                break;
            case "Aging":
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OutstandingAgeing");
                xmlString = "SP_Acc_ExpRpt_OutstandingAgeing.xml";
                string RQAccId1 = objURLMsg.GetParam("Account_no", "").ToString();
                int FixedGroupId1 = objURLMsg.GetParam("Fixed_group_no", 0);
                int Considerdate1 = objURLMsg.GetParam("Consider_Date", 0);
                string ParentGrpId1 = objURLMsg.GetParam("Parent_group_no", "").ToString();
                string RqDate1 = objURLMsg.GetParam("ASon", "").ToString();
                int Amtless1 = objURLMsg.GetParam("AmtLess", 0);
                int AmtMore1 = objURLMsg.GetParam("AmtMorethan", 0);
                int Fromdays1 = objURLMsg.GetParam("P1", 0);
                int Fromdays2 = objURLMsg.GetParam("P2", 0);
                int Fromdays3 = objURLMsg.GetParam("P3", 0);
                int Fromdays4 = objURLMsg.GetParam("P4", 0);
                int FromdaysGreater = objURLMsg.GetParam("P5", 0);
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@Account_no", RQAccId1);
                ParameterCollection.Add("@Fixed_group_no", FixedGroupId1);
                ParameterCollection.Add("@parent_group_no", ParentGrpId1);
                ParameterCollection.Add("@ASon", Convert.ToDateTime(RqDate1));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Consider_Date", Considerdate1);
                ParameterCollection.Add("@AmtLess", Amtless1);
                ParameterCollection.Add("@AmtMorethan", AmtMore1);
                ParameterCollection.Add("@P1", Fromdays1);
                ParameterCollection.Add("@P2", Fromdays2);
                ParameterCollection.Add("@P3", Fromdays3);
                ParameterCollection.Add("@P4", Fromdays4);
                ParameterCollection.Add("@P5", FromdaysGreater);
                break;
            case "AdvAging":
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Outstanding_Advance_Ageing");
                xmlString = "SP_Acc_ExpRpt_Outstanding_Advance_Ageing.xml";
                string RQAccId2 = objURLMsg.GetParam("Account_no", "").ToString();
                int FixedGroupId2 = objURLMsg.GetParam("Fixed_group_no", 0);
                int Considerdate2 = objURLMsg.GetParam("Consider_Date", 0);
                string ParentGrpId2 = objURLMsg.GetParam("Parent_group_no", "").ToString();
                string RqDate2 = objURLMsg.GetParam("ASon", "").ToString();
                int Amtless2 = objURLMsg.GetParam("AmtLess", 0);
                int AmtMore2 = objURLMsg.GetParam("AmtMorethan", 0);
                int Fromdays21 = objURLMsg.GetParam("P1", 0);
                int Fromdays22 = objURLMsg.GetParam("P2", 0);
                int Fromdays23 = objURLMsg.GetParam("P3", 0);
                int Fromdays24 = objURLMsg.GetParam("P4", 0);
                int FromdaysGreater2 = objURLMsg.GetParam("P5", 0);
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@Account_no", RQAccId2);
                ParameterCollection.Add("@Fixed_group_no", FixedGroupId2);
                ParameterCollection.Add("@parent_group_no", ParentGrpId2);
                ParameterCollection.Add("@ASon", Convert.ToDateTime(RqDate2));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Consider_Date", Considerdate2);
                ParameterCollection.Add("@AmtLess", Amtless2);
                ParameterCollection.Add("@AmtMorethan", AmtMore2);
                ParameterCollection.Add("@P1", Fromdays21);
                ParameterCollection.Add("@P2", Fromdays22);
                ParameterCollection.Add("@P3", Fromdays23);
                ParameterCollection.Add("@P4", Fromdays24);
                ParameterCollection.Add("@P5", FromdaysGreater2);
                break;
            case "BillPayment":
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Bill_Payment_Report");
                xmlString = "SP_Acc_ExpRpt_Bill_Payment_Report.xml";
                string RQAccId3 = objURLMsg.GetParam("Account_no", "").ToString();
                int FixedGroupId3 = objURLMsg.GetParam("Fixed_group_no", 0);
                int Considerdate3 = objURLMsg.GetParam("Consider_Date", 0);
                string ParentGrpId3 = objURLMsg.GetParam("Parent_group_no", "").ToString();
                string RqDate3 = objURLMsg.GetParam("ASon", "").ToString();
                int Amtless3 = objURLMsg.GetParam("AmtLess", 0);
                int AmtMore3 = objURLMsg.GetParam("AmtMorethan", 0);
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@Account_no", RQAccId3);
                ParameterCollection.Add("@Fixed_group_no", FixedGroupId3);
                ParameterCollection.Add("@parent_group_no", ParentGrpId3);
                ParameterCollection.Add("@ASon", Convert.ToDateTime(RqDate3));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@Consider_Date", Considerdate3);
                ParameterCollection.Add("@AmtLess", Amtless3);
                ParameterCollection.Add("@AmtMorethan", AmtMore3);
                break;
            case "inc_exp_ccwis":
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_IncomeExpense_Summary");
                xmlString = "SP_Acc_ExpRpt_IncomeExpense_Summary.xml";
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@CCTID", CCTID);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "interexternalAudit":
                string reportId = objURLMsg.GetParam("ReportId", 0).ToString();
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_AuditReport");
                xmlString = "SP_Acc_ExpRpt_AuditReport.xml";
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                if (127 == Convert.ToDouble(reportId))
                {
                    ParameterCollection.Add("@Audit_Type", 1);
                }
                else if (126 == Convert.ToDouble(reportId))
                {
                    ParameterCollection.Add("@Audit_Type", 2);
                }
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "AuditTrailBrowse":
                xmlString = "SP_Acc_ExpRpt_Audit_Trail_Detail.xml";
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Audit_Trail_Detail");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "AccountLedger":
                if (Conversion.Val(objURLMsg.GetParam("SingleDrCr", 0)) == 0)
                {
                    xmlString = "SP_Acc_ExpRpt_LedgerBrowse_AccountList_DrCrColumn.xml";
                }
                else
                {
                    xmlString = "SP_Acc_ExpRpt_LedgerBrowse_AccountList.xml";
                }
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_AccountList");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Cost_Centre_No", 0);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                ParameterCollection.Add("@SingleDrCr", objURLMsg.GetParam("SingleDrCr", 0));
                break;
            case "LedgerBrowse":
                xmlString = "SP_Acc_ExpRpt_LedgerBrowse.xml";
                int accountNo = objURLMsg.GetParam("Account_No", 0);
                int show_narr = objURLMsg.GetParam("ShowNarr", 0);
                int showdetails = objURLMsg.GetParam("ShowDetails", 0);
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Account_No", accountNo);
                ParameterCollection.Add("@Cost_Centre_No", 0);
                ParameterCollection.Add("@Show_Narration", show_narr);
                ParameterCollection.Add("@Show_Detail", showdetails);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "LedgerBrowseMonthly":
                xmlString = "SP_Acc_ExpRpt_LedgerBrowse_Monthwise.xml";
                int accountNo1 = objURLMsg.GetParam("Account_No", 0);
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_Monthwise");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Account_No", accountNo1);
                ParameterCollection.Add("@Cost_Centre_No", 0);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "LedgerBrowseDaily":
                xmlString = "SP_Acc_ExpRpt_LedgerBrowse_Daywise.xml";
                int accountNo2 = objURLMsg.GetParam("Account_No", 0);
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_Daywise");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Account_No", accountNo2);
                ParameterCollection.Add("@Cost_Centre_No", 0);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;
            case "GlobalLedgerBrowse":
                xmlString = "SP_Acc_ExpRpt_LedgerBrowse_GlobalView.xml";
                string accname1 = objURLMsg.GetParam("AccountName", "");
                ParameterCollection.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_GlobalView");
                ParameterCollection.Add("@Company_No", CompNo);
                ParameterCollection.Add("@Acc_Year", AccYear);
                ParameterCollection.Add("@From_Date", Convert.ToDateTime(FromDate));
                ParameterCollection.Add("@To_Date", Convert.ToDateTime(ToDate));
                ParameterCollection.Add("@Account_Name", accname1);
                ParameterCollection.Add("@UserName", UserName);
                ParameterCollection.Add("@HostName", HostName);
                break;


            #endregion Accounts





        }
        response = new ExportExcelResponse();
        try
        {
            xmlfinalpath = Services.ReportCall("102", xmlString, int.Parse(GUID));
            if (!File.Exists(xmlfinalpath))
                throw new IOException(xmlString + " Not Found");

            string imagepath = Services.ReportCall("102", "login-logo.PNG", int.Parse(objURLMsg.GetParam("GUID", "").ToString()));
            if (!File.Exists(imagepath))
            {
                imagepath = "http://www.vendor.example/images/vendor-logo.jpg";
            }

            response = GeneratePDF(ParameterCollection, xmlfinalpath, PageIndex, xmlrootdirectoryname, imagepath);
        }
        catch (Exception ex)
        {
            response.IsSuccess = false;
            response.ClientMessage = ex.Message;
        }
        return response;
    }
    #endregion
}

using System;
using System.Web.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// viewBrowseReport
/// </summary>
public partial class viewBrowseReport : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    private void DisplayExcel() {
        
        URLMessage objURL;
        string finyear;
        int BranchID;
        string ReportId, Companyno, Filename, strcctid, UserName, HostName, Fromdate, GUID;
        string Todate;
        System.Collections.Specialized.ListDictionary alParaval;
        alParaval = new System.Collections.Specialized.ListDictionary();
        //Query Strings

        objURL = new URLMessage();
        Filename = objURL.GetParam("FileName", "").ToString();
        GUID = objURL.GetParam("GUID", "").ToString();
        Companyno = objURL.GetParam("Companyno", "").ToString();
        finyear = objURL.GetParam("AccYear", "").ToString();
        int UL_Id;
        UserName = objURL.GetParam("UserName", "").ToString();
        HostName = objURL.GetParam("HostName", "").ToString();
        Fromdate = objURL.GetParam("FromDate", "").ToString();
        Todate = objURL.GetParam("ToDate", "").ToString();
        strcctid = objURL.GetParam("CCTID", "").ToString();
        BranchID = objURL.GetParam("Branch_id", 0);
        UL_Id = objURL.GetParam("UL_Id", 0);

        //optional paramters
        alParaval.Add("@PageIndex", 1);
        switch (Filename)
        {
            case "AccDefination":
                string TreeID;
                TreeID = objURL.GetParam("TreeID", "").ToString();
                alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_AccountList");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Tree_ID", TreeID);
                break;
            case "CostCenter":
                string CategoryID;
                CategoryID = objURL.GetParam("CategoryId", "").ToString();
                alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_CostCentreList");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@ReportName", Filename);
                alParaval.Add("@CategoryType", CategoryID);
                break;
            case "OPBal":
                string OPStock, PL, ShowAll, ShowDetails;
                OPStock = objURL.GetParam("OpStock", "").ToString();
                PL = objURL.GetParam("PL", "").ToString();
                ShowDetails = objURL.GetParam("ShowDetails", "").ToString();
                ShowAll = objURL.GetParam("ShowAll", "").ToString();
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OpeningBalance");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@Show_All", ShowAll);
                alParaval.Add("@Show_Detail", ShowDetails);
                alParaval.Add("@PL", PL);
                alParaval.Add("@Op_Stock", OPStock);
                break;
            case "Stock":
                string ShowallStock, ShowDetailsStock;
                ShowallStock = objURL.GetParam("Showall", "").ToString();
                ShowDetailsStock = objURL.GetParam("ShowDetails", "").ToString();
                alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_StockReport");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_year", finyear);
                alParaval.Add("@ReportName", Filename);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@Show_All", ShowallStock);
                alParaval.Add("@Show_Details", ShowDetailsStock);
                break;
            case "ChequeBookRegister":
                string ReportTitle, BankAccountNo;
                ReportTitle = objURL.GetParam("Title", "").ToString();
                BankAccountNo = objURL.GetParam("BankAccountNo", "").ToString();
                alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_ChequeBookRegister");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Bank_Acount_No", BankAccountNo);
                alParaval.Add("@Report_Title", ReportTitle);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@Report_Name", Filename);
                break;
            case "SearchVoucher":
                alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_SearchVoucher");
                string CrChkBox, DrChkBox, intTo, intFrm, strBillNo, Particulars, strCheque;
                int Accountsearch, WithDetails, Vourchestatus, Vouchertype;
                DrChkBox = objURL.GetParam("ShowDr", 0).ToString();
                CrChkBox = objURL.GetParam("ShowCr", 0).ToString();
                intTo = objURL.GetParam("intToAmt", "");
                intFrm = objURL.GetParam("intFromAmt", "");
                Particulars = objURL.GetParam("Narration", "").ToString();
                Vouchertype = objURL.GetParam("VoucherType", 0);
                strCheque = objURL.GetParam("intCheque", "").ToString();
                Accountsearch = objURL.GetParam("searchAccount", 0);
                strBillNo = objURL.GetParam("BillNo", "");
                WithDetails = objURL.GetParam("WithDetails", 0);
                Vourchestatus = objURL.GetParam("Vourchestatus", 0);
                //optional paramters
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year ", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Chk_Dr", DrChkBox);
                alParaval.Add("@Chk_Cr", CrChkBox);
                alParaval.Add("@From_Amount", Conversion.Val(intFrm));
                alParaval.Add("@To_Amount", Conversion.Val(intTo));
                alParaval.Add("@Voucher_Type_no", Vouchertype);
                alParaval.Add("@Cheque_no", strCheque);
                alParaval.Add("@Account_No", Accountsearch);
                alParaval.Add("@Narration", Particulars);
                alParaval.Add("@Show_Details", WithDetails);
                alParaval.Add("@BillNo", strBillNo);
                alParaval.Add("@Posted", Vourchestatus);
                break;
            case "Reco2":
            case "Reco1":
            case "Reco0":
  string Book_Balance, Bank_Balance, Not_Credited, Not_Debited, Asondate, BankName;
                Book_Balance = objURL.GetParam("Book_Balance", "").ToString();
                Bank_Balance = objURL.GetParam("Bank_Balance", "").ToString();
                Not_Credited = objURL.GetParam("Not_Credited", "").ToString();
                Not_Debited = objURL.GetParam("Not_Debited", "").ToString();
                Asondate = objURL.GetParam("Asondate", "").ToString();
                BankName = objURL.GetParam("bankName", "").ToString();
                if (objURL.GetParam("ReconciliationStatus", 0).ToString() == "0")
                {
                    alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation_Pending");
                    alParaval.Add("@Company_No", Companyno);
                    alParaval.Add("@Bank_Account_No", BankName);
                    alParaval.Add("@Acc_Year", finyear);
                    alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                    alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                    alParaval.Add("@Book_Balance", Book_Balance);
                    alParaval.Add("@Bank_Balance", Bank_Balance);
                    alParaval.Add("@Not_Credited", Not_Credited);
                    alParaval.Add("@Not_Debited", Not_Debited);
                    alParaval.Add("@As_On_Date", Convert.ToDateTime(Asondate));
                }

                else
                {
                    alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_Reconcilation");
                    alParaval.Add("@Reco_Status", Conversion.Val(objURL.GetParam("ReconciliationStatus", 0).ToString()));
                    alParaval.Add("@Company_No", Companyno);
                    alParaval.Add("@Bank_Account_No", BankName);
                    alParaval.Add("@Acc_Year", finyear);
                    alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                    alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                    alParaval.Add("@As_On_Date", Convert.ToDateTime(Todate));
                }
                break;
            case "TDS Deduction":
            case "TDS Payment":
            case "TDS OutStanding":
            case "TCS Deduction":
            case "TCS Payment":
            case "TCS OutStanding":
 string PartyHeadId, TDSAccountID;

                PartyHeadId = objURL.GetParam("PartyID", 0).ToString();
                TDSAccountID = objURL.GetParam("AccID", 0).ToString();
                strcctid = objURL.GetParam("CostcentreTreeId", "").ToString();
                if (objURL.GetParam("rdoTdsReportType", 0).ToString() == "0")
                {alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSDeduction");
                }
                else if (objURL.GetParam("rdoTdsReportType", 0).ToString() == "1")
                {
                    alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSPayment");
                }
                else if (objURL.GetParam("rdoTdsReportType", 0).ToString() == "2")
                {
                    alParaval.Add("SPName", Catalog.HighriseReports + "..SP_Acc_ExpRpt_TDSOutstanding");
                }
                alParaval.Add("@Account_Type", objURL.GetParam("rdbComplType", 0).ToString());
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@TDS_Account_No", TDSAccountID);
                alParaval.Add("@TDS_Party_AcNo", PartyHeadId);
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                break;
            case "Mark_Payment":
                if (Conversion.Val(objURL.GetParam("ShowDet", 0)) == 0.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Allow_Payment_Summary");
                }
                else
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Allow_Payment_Detail");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "Payment_Voucher":
                if (Conversion.Val(objURL.GetParam("ShowDet", 0)) == 0.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Payment_Voucher_Summary");
                }
                else
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Payment_Voucher_Detail");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "LedgerBrowse":
                string ShowDetailbrowse, AccNobrowse, NarrationCompare;
                ShowDetailbrowse = objURL.GetParam("ShowDetails", 0).ToString();
                AccNobrowse = objURL.GetParam("Account_No", 0).ToString();
                NarrationCompare = objURL.GetParam("ShowNarr", 0).ToString();
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Account_No", AccNobrowse);
                alParaval.Add("@Show_Narration", NarrationCompare);
                alParaval.Add("@Show_Detail", ShowDetailbrowse);
                alParaval.Add("@Cost_Centre_No", 0);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "CashBook":
            case "BANKBOOK":
case "PaymentReceipt":

                ReportId = objURL.GetParam("ReportId", 0).ToString();
                if (Conversions.ToDouble(ReportId) == 79.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_CashBook");
                }
                else if (Conversions.ToDouble(ReportId) == 80.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankBook");
                }
                else if (Conversions.ToDouble(ReportId) == 82.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankPayment");
                }
                else if (Conversions.ToDouble(ReportId) == 81.0)
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_BankReceipt");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Branch_id", BranchID);
                alParaval.Add("@UL_Id", UL_Id);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@Show_Detail", 0);
                break;
            case "Purchase":
            case "Sales":
            case "Journal":
            case "Expenses":
            case "DebitNote":
            case "CreditNote":
            case "Memo":
                string TradingID;
                TradingID = objURL.GetParam("ReportId", 0).ToString();
                if (83.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_PurchaseRegister");
                }
                else if (84.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_SalesRegister");
                }
                else if (85.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_JVRegister");
                }
                else if (86.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_ExpenseRegister");
                }
                else if (87.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_DebitNoteRegister");
                }
                else if (88.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_CreditNoteRegister");
                }
                else if (125.0 == Conversions.ToDouble(TradingID))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_MemorandumRegister");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "DayBook":
                string VoucherType;
                VoucherType = objURL.GetParam("Vouchertypelist", "").ToString();
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_DaybookRegister");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Voucher_Type", VoucherType);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "RPT_ACCOUNTS_LEDGER":
                string ShowDetail, TradingIDPL;
                ShowDetail = objURL.GetParam("VoucherDetails", 0).ToString();
                TradingIDPL = objURL.GetParam("ReportId", 0).ToString();
                if (90.0 == Conversions.ToDouble(TradingIDPL))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerDebtor");
                }
                else if (91.0 == Conversions.ToDouble(TradingIDPL))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerCreditor");
                }
                else if (92.0 == Conversions.ToDouble(TradingIDPL))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerGeneral");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@UL_Id", UL_Id);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@Show_Detail", ShowDetail);
                break;
            case "RPT_ACCOUNTS_TB":
                string Tradingtb;
                Tradingtb = objURL.GetParam("ReportId", 0).ToString();
                if (102.0 == Conversions.ToDouble(Tradingtb))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_Debtors");
                }
                else if (103.0 == Conversions.ToDouble(Tradingtb))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_Creditors");
                }
                else if (104.0 == Conversions.ToDouble(Tradingtb))
                {
                    alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_TrialBalance_General");
                }
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@UL_Id", UL_Id);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                
                break;
            case "RPT_ACCOUNTS_Catgory":
                string CategoryIds;
                int acc_cat_type_id;
                CategoryIds = objURL.GetParam("Acc_Cat_Ids", "").ToString();
                acc_cat_type_id = objURL.GetParam("Category", 0);
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_AccountCategory");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Acc_Cat_Type_Id", acc_cat_type_id);
                alParaval.Add("@Acc_Cat_Ids", CategoryIds);
                alParaval.Add("@UL_Id", UL_Id);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "WOAging":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OutstandingWithoutAgeing");
                string AccNo, Asondate2, ParentNo;
                int amtlessthan, AmtMorethan;
                int FixedGroupno;
                int ConsiderFixed;
                AccNo = objURL.GetParam("Account_no", "").ToString();
                FixedGroupno = objURL.GetParam("Fixed_group_no", 0);
                ConsiderFixed = objURL.GetParam("Consider_Date", 0);
                ParentNo = objURL.GetParam("Parent_group_no", "").ToString();
                Asondate2 = objURL.GetParam("ASon", "").ToString();
                amtlessthan = objURL.GetParam("AmtLess", 0);
                AmtMorethan = objURL.GetParam("AmtMorethan", 0);
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@Account_no", AccNo);
                alParaval.Add("@Fixed_group_no", FixedGroupno);
                alParaval.Add("@parent_group_no", ParentNo);
                alParaval.Add("@ASon", Convert.ToDateTime(Asondate2));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Consider_Date", ConsiderFixed);
                alParaval.Add("@AmtLess", amtlessthan);
                alParaval.Add("@AmtMorethan", AmtMorethan);
                break;
            case "Aging":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_OutstandingAgeing");
                string AccNoAgeing, Asondateageing, parnetGrp;
                int amtlessthanageing, AmtMorethanageing, fixedgrpno, consideradate;
                int Period1, Period2, Period3, Period4, Period5;
                AccNoAgeing = objURL.GetParam("Account_no", "").ToString();
                fixedgrpno = objURL.GetParam("Fixed_group_no", 0);
                consideradate = objURL.GetParam("Consider_Date", 0);
                parnetGrp = objURL.GetParam("Parent_group_no", "").ToString();
                Asondateageing = objURL.GetParam("ASon", "").ToString();
                amtlessthanageing = objURL.GetParam("AmtLess", 0);
                AmtMorethanageing = objURL.GetParam("AmtMorethan", 0);
                Period1 = objURL.GetParam("P1", 0);
                Period2 = objURL.GetParam("P2", 0);
                Period3 = objURL.GetParam("P3", 0);
                Period4 = objURL.GetParam("P4", 0);
                Period5 = objURL.GetParam("P5", 0);
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@Account_no", AccNoAgeing);
                alParaval.Add("@Fixed_group_no", fixedgrpno);
                alParaval.Add("@parent_group_no", parnetGrp);
                alParaval.Add("@ASon", Convert.ToDateTime(Asondateageing));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Consider_Date", consideradate);
                alParaval.Add("@AmtLess", amtlessthanageing);
                alParaval.Add("@AmtMorethan", AmtMorethanageing);
                alParaval.Add("@P1", Period1);
                alParaval.Add("@P2", Period2);
                alParaval.Add("@P3", Period3);
                alParaval.Add("@P4", Period4);
                alParaval.Add("@P5", Period5);

                break;
            case "AdvAging":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Outstanding_Advance_Ageing");
                string AccNoAdv, AsondateAdv, parnetGrpAdv;
                int amtlessthanAdv, AmtMorethanAdv, fixedgrpnoAdv, considerdateAdv;
                int Period1Adv, Period2Adv, Period3Adv, Period4Adv, Period5Adv;
                AccNoAdv = objURL.GetParam("Account_no", "").ToString();
                fixedgrpnoAdv = objURL.GetParam("Fixed_group_no", 0);
                considerdateAdv = objURL.GetParam("Consider_Date", 0);
                parnetGrpAdv = objURL.GetParam("Parent_group_no", "").ToString();
                AsondateAdv = objURL.GetParam("ASon", "").ToString();
                amtlessthanAdv = objURL.GetParam("AmtLess", 0);
                AmtMorethanAdv = objURL.GetParam("AmtMorethan", 0);
                Period1Adv = objURL.GetParam("P1", 0);
                Period2Adv = objURL.GetParam("P2", 0);
                Period3Adv = objURL.GetParam("P3", 0);
                Period4Adv = objURL.GetParam("P4", 0);
                Period5Adv = objURL.GetParam("P5", 0);
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@Account_no", AccNoAdv);
                alParaval.Add("@Fixed_group_no", fixedgrpnoAdv);
                alParaval.Add("@parent_group_no", parnetGrpAdv);
                alParaval.Add("@ASon", Convert.ToDateTime(AsondateAdv));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Consider_Date", considerdateAdv);
                alParaval.Add("@AmtLess", amtlessthanAdv);
                alParaval.Add("@AmtMorethan", AmtMorethanAdv);
                alParaval.Add("@P1", Period1Adv);
                alParaval.Add("@P2", Period2Adv);
                alParaval.Add("@P3", Period3Adv);
                alParaval.Add("@P4", Period4Adv);
                alParaval.Add("@P5", Period5Adv);

                break;
            case "BillPayment":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Bill_Payment_Report");
                string AccBillpay, AsondateBillPay, parnetGrpBillPay;
                int amtlessthanBillPay, AmtMorethanBillPay, fixedgrpnoBillPay, considerdateBillPay;
                AccBillpay = objURL.GetParam("Account_no", "").ToString();
                fixedgrpnoBillPay = objURL.GetParam("Fixed_group_no", 0);
                considerdateBillPay = objURL.GetParam("Consider_Date", 0);
                parnetGrpBillPay = objURL.GetParam("Parent_group_no", "").ToString();
                AsondateBillPay = objURL.GetParam("ASon", "").ToString();
                amtlessthanBillPay = objURL.GetParam("AmtLess", 0);
                AmtMorethanBillPay = objURL.GetParam("AmtMorethan", 0);
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@Account_no", AccBillpay);
                alParaval.Add("@Fixed_group_no", fixedgrpnoBillPay);
                alParaval.Add("@parent_group_no", parnetGrpBillPay);
                alParaval.Add("@ASon", Convert.ToDateTime(AsondateBillPay));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@Consider_Date", considerdateBillPay);
                alParaval.Add("@AmtLess", amtlessthanBillPay);
                alParaval.Add("@AmtMorethan", AmtMorethanBillPay);
                break;
            case "inc_exp_ccwis":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_IncomeExpense_Summary");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@CCTID", strcctid);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "interexternalAudit":
                string Audittype;
                Audittype = objURL.GetParam("ReportId", 0).ToString();
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_AuditReport");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                if (127.0 == Conversions.ToDouble(Audittype))
                {
                    alParaval.Add("@Audit_Type", 1);
                }
                else if (126.0 == Conversions.ToDouble(Audittype))
                {
                    alParaval.Add("@Audit_Type", 2);
                }
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "AuditTrailBrowse":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_Audit_Trail_Detail");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "AccountLedger":
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_AccountList");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Cost_Centre_No", 0);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                alParaval.Add("@SingleDrCr", objURL.GetParam("SingleDrCr", 0));
                break;
            case "LedgerBrowseMonthly":
                int Account_No;
                Account_No = objURL.GetParam("Account_No", 0);
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_Monthwise");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Account_No", Account_No);
                alParaval.Add("@Cost_Centre_No", 0);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "LedgerBrowseDaily":
                int AccNoDaily;
                AccNoDaily = objURL.GetParam("Account_No", 0);
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_Daywise");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Account_No", AccNoDaily);
                alParaval.Add("@Cost_Centre_No", 0);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "GlobalLedgerBrowse":
                string AccName;
                AccName = objURL.GetParam("AccountName", "");
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_LedgerBrowse_GlobalView");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@Acc_Year", finyear);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Account_Name", AccName);
                alParaval.Add("@UserName", UserName);
                alParaval.Add("@HostName", HostName);
                break;
            case "GSTVoucherBrowse":
                string Gststatus, GSTAcno, AmountSign, VoucherType1, voucherStatus;
                string TransType, PortalStatus, StateId, PartyAccount, ChargesType, Supplytype, SupplyItemType, GstDetail;
                string FixedGroupNo;
                int PartyStatus;
                Gststatus = objURL.GetParam("GSTConfigStatus", "");
                GSTAcno = objURL.GetParam("GSTAccount", "");
                AmountSign = objURL.GetParam("amtSign", "");
                VoucherType1 = objURL.GetParam("voucherType", "");
                TransType = objURL.GetParam("TransactionType", "");
                voucherStatus = objURL.GetParam("VoucherStatus", "");
                PortalStatus = objURL.GetParam("PortalStatus", "");
                StateId = objURL.GetParam("StateGSTIN", "");
                PartyAccount = objURL.GetParam("PartyAccount", "");
                ChargesType = objURL.GetParam("ChargeType", "");
                Supplytype = objURL.GetParam("SupplyType", "");
                SupplyItemType = objURL.GetParam("SupplyItemType", "");
                GstDetail = objURL.GetParam("GSTDetail", "");
                FixedGroupNo = objURL.GetParam("FixedGroupno", "");
                PartyStatus = objURL.GetParam("PartyStatus", 0);
                alParaval.Add("SPName", "HighriseReports..SP_Acc_ExpRpt_GST_Voucher_Browse");
                alParaval.Add("@Company_No", Companyno);
                alParaval.Add("@From_Date", Convert.ToDateTime(Fromdate));
                alParaval.Add("@To_Date", Convert.ToDateTime(Todate));
                alParaval.Add("@Config_Status", Gststatus);
                alParaval.Add("@Voucher_Type", VoucherType1);
                alParaval.Add("@Account_no", GSTAcno);
                alParaval.Add("@Amount_Sign", AmountSign);
                alParaval.Add("@Transaction_Type", TransType);
                alParaval.Add("@Voucher_Posting_Status", voucherStatus);
                alParaval.Add("@User_Name", UserName);
                alParaval.Add("@Portal_Status", PortalStatus);
                alParaval.Add("@State_Id", StateId);
                alParaval.Add("@Party_Account_no", PartyAccount);
                alParaval.Add("@Charge_Type", ChargesType);
                alParaval.Add("@Supply_Type", Supplytype);
                alParaval.Add("@Supply_item_type", SupplyItemType);
                alParaval.Add("@Fixed_Group_no", FixedGroupNo);
                alParaval.Add("@GSTDetail", GstDetail);
                alParaval.Add("@PartyStatus", PartyStatus);
                break;
        }
        try
        {
            CreateExcel(alParaval, Conversions.ToInteger(GUID));
        }
        catch (Exception ex)
        {
            Logger objlogger;
            objlogger = Logger.GetInstance;
            objlogger.WriteToFile(ex.Message);
            ScriptManager.RegisterStartupScript(this, GetType(), "ajax", "HidePrint();", true);
            throw new Exception(ex.Message);
        }
    }
}

using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class viewBrowseReport : System.Web.UI.Page
{

    private void DisplayReport()
    {
        URLMessage objURL;
        CrystalDecisions.CrystalReports.Engine.ReportDocument objRptDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        string fileName;
        objURL = new URLMessage();
        string path, selectionFormula, param;
        StringBuilder SbSelectionFormula;
        CrystalDecisions.Shared.ParameterField paramField;
        CrystalDecisions.Shared.ParameterFields paramFields;
        CrystalDecisions.Shared.ParameterDiscreteValue paramdiscreteValue;
        string CostCenterName;
        DateTime _Fromdt, _ToDt;
        string _Head;
        string _AsOn;
        string _fromDate;
        string _toDate;
        string ShowDetail;
        string ShowNarration;
        double userAction;
        string From;
        string To;
        StringBuilder sqlBuff;
        int _Company_No;
        int _Account_No;
        int _Acc_year;
        int _ShowDet;
        int _OpStock;
        int _PL;
        string _selectionFe;
        string strFromDt;
        string strToDt;
        DateTime d1;
        DateTime d2;

        param = objURL.GetParam("FileName", "").ToString();

        if (Operators.CompareString(param, "Printer", false) == 0)
        {
            fileName = Services.ReportCall("102", objURL.GetParam("Bank", "").ToString() + ".rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = objURL.GetParam("Bank", "").ToString() + ".rpt";
            if (!System.IO.File.Exists(fileName))
            {
                fileName = Services.ReportCall("102", "ChequePrint.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "ChequePrint.rpt";
            }
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            objRptDoc.DataDefinition.FormulaFields["ACPayee"].Text = "'" + objURL.GetParam("accountPayee", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["PartyName"].Text = "'" + objURL.GetParam("PartyName", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["ChkAmt"].Text = Conversions.ToString(Math.Abs(Convert.ToDecimal(objURL.GetParam("chequeAmt", ""))));
            if (Operators.CompareString(objURL.GetParam("Cheque_Date", "").ToString(), "", false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["ChkDate"].Text = "'" + Strings.Format(objURL.GetParam("Cheque_Date", "").ToString(), "short date") + "'";
            }

            path = objURL.GetParam("sbSelectionFormula", "").ToString();
            path = path.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = path;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BalanceConfirmation", false) == 0)
        {
            fileName = Services.ReportCall("102", "BalanceConfirmation_All.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "BalanceConfirmation_All.rpt";

            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Company_Name"].Text = "'" + Session["CompanyName"].ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["Heading"].Text = "'Balance Confirmation Letter'";
            _fromDate = Request.QueryString["FromDate"];
            _toDate = Request.QueryString["ToDate"];
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_fromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_toDate))) + ")";
            objRptDoc.RecordSelectionFormula = Session["sbSelectionFormula"].ToString();
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Mark_Payment", false) == 0)
        {
            if (Operators.CompareString(objURL.GetParam("ShowDet", "").ToString(), "1", false) == 0)
            {
                fileName = Services.ReportCall("102", "Rpt_Mark_Payment_Detail.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Mark_Payment_Detail.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }
            else
            {
                fileName = Services.ReportCall("102", "Rpt_Mark_Payment.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Mark_Payment.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }

            objRptDoc.Load(fileName);

            objRptDoc.DataDefinition.FormulaFields["CompanyNM"].Text = "'" + objURL.GetParam("CompanyNM", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["AccYear"].Text = "'" + objURL.GetParam("AccYearDesc", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "'" + objURL.GetParam("FromDate", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "'" + objURL.GetParam("ToDate", "").ToString().Replace("'", "''") + "'";
            SbSelectionFormula = new StringBuilder();
            SbSelectionFormula.Append("{Rpt_Temp.UserName}='" + objURL.GetParam("UserName", "").ToString().Replace("'", "''") + "' ");
            SbSelectionFormula.Append(" and {Rpt_Temp.HostName}='" + objURL.GetParam("HostName", "").ToString().Replace("'", "''") + "' ");
            SbSelectionFormula.Append(" and {Rpt_Temp.ReportName}='Mark_Payment' ");
            objRptDoc.RecordSelectionFormula = SbSelectionFormula.ToString();

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Payment_Voucher", false) == 0)
        {
            if (Operators.CompareString(objURL.GetParam("ShowDet", "").ToString(), "1", false) == 0)
            {
                fileName = Services.ReportCall("102", "Rpt_Payment_Voucher_Detail.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Payment_Voucher_Detail.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }
            else
            {
                fileName = Services.ReportCall("102", "Rpt_Payment_Voucher.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Payment_Voucher.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }

            objRptDoc.Load(fileName);

            objRptDoc.DataDefinition.FormulaFields["CompanyNM"].Text = "'" + objURL.GetParam("CompanyNM", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["AccYear"].Text = "'" + objURL.GetParam("AccYearDesc", "").ToString().Replace("'", "''") + "'";
            SbSelectionFormula = new StringBuilder();
            SbSelectionFormula.Append("{Rpt_Temp.UserName}='" + objURL.GetParam("UserName", "").ToString().Replace("'", "''") + "' ");
            SbSelectionFormula.Append(" and {Rpt_Temp.HostName}='" + objURL.GetParam("HostName", "").ToString().Replace("'", "''") + "' ");
            SbSelectionFormula.Append(" and {Rpt_Temp.ReportName}='Payment_Voucher' ");
            objRptDoc.RecordSelectionFormula = SbSelectionFormula.ToString();

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BalanceConfirmationLedgerWise", false) == 0)
        {
            fileName = Services.ReportCall("102", "BalanceConfirmation.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "BalanceConfirmation.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            _Fromdt = Conversions.ToDate(objURL.GetParam("FromDate", "").ToString());
            _ToDt = Conversions.ToDate(objURL.GetParam("ToDate", "").ToString());
            objRptDoc.DataDefinition.FormulaFields["From"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, _Fromdt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, _Fromdt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, _Fromdt)) + ")";
            objRptDoc.DataDefinition.FormulaFields["To"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, _ToDt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, _ToDt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, _ToDt)) + ")";


            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", -1);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Account_No";
            paramdiscreteValue.Value = objURL.GetParam("Account_No", -1);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;

            if (Conversion.Val(objURL.GetParam("OpBalance", "")) > 0D)
            {
                objRptDoc.DataDefinition.FormulaFields["DrOp"].Text = Conversions.ToString(Math.Abs(Conversion.Val(objURL.GetParam("OpBalance", ""))));
                objRptDoc.DataDefinition.FormulaFields["CrOp"].Text = "0";
            }
            else
            {
                objRptDoc.DataDefinition.FormulaFields["DrOp"].Text = "0";
                objRptDoc.DataDefinition.FormulaFields["CrOp"].Text = Conversions.ToString(Math.Abs(Conversion.Val(objURL.GetParam("OpBalance", ""))));
            }

            path = objURL.GetParam("sbSelectionFormula", "").ToString();
            path = path.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = path;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "GSTDealerDeclartionLetter", false) == 0)
        {
            fileName = Services.ReportCall("102", "GST_Dealer_Declartion_Letter.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "GST_Dealer_Declartion_Letter.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);


            objRptDoc.DataDefinition.FormulaFields["From"].Text = "'" + objURL.GetParam("FromDate", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["To"].Text = "'" + objURL.GetParam("ToDate", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["CompNM"].Text = "'" + objURL.GetParam("Company_Name", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["AcNM"].Text = "'" + objURL.GetParam("Account_Name", "").ToString().Replace("'", "''") + "'";

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", -1);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Account_No";
            paramdiscreteValue.Value = objURL.GetParam("Account_No", -1);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Acc_year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_year", -1);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "InterestCal", false) == 0)
        {
            fileName = Services.ReportCall("102", "account_Interest.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "account_Interest.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Account"].Text = "'" + objURL.GetParam("AccountNo", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["InterestRate"].Text = "'" + objURL.GetParam("InterestRate", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + objURL.GetParam("FromDate", "").ToString().Replace("'", "''") + "'";
            SbSelectionFormula = new StringBuilder();
            SbSelectionFormula.Append("{Interest.login_Name}='" + objURL.GetParam("login_Name", "").ToString().Replace("'", "''") + "'");
            SbSelectionFormula.Append("and {Interest.Comp_Name}='" + objURL.GetParam("Comp_Name", "").ToString().Replace("'", "''") + "'");

            objRptDoc.RecordSelectionFormula = SbSelectionFormula.ToString();

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "CashBook", false) == 0)
        {
            fileName = Services.ReportCall("102", "Rpt_CashBook.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_CashBook.rpt";

            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            path = objURL.GetParam("sbSelectionFormula", "").ToString();
            path = path.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = path;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BANKBOOK", false) == 0)
        {

            fileName = Services.ReportCall("102", "Rpt_BankBook1.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_BankBook1.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            path = objURL.GetParam("sbSelectionFormula", "").ToString();
            path = path.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = path;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "RPT_ACCOUNTS_LEDGER", false) == 0)
        {
            if (Convert.ToBoolean(objURL.GetParam("param", "")))
            {
                fileName = Services.ReportCall("102", "Rpt_DailyBalance.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_DailyBalance.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }
            else
            {
                fileName = Services.ReportCall("102", "Rpt_Ledger.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Ledger.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Heading"].Text = objURL.GetParam("HeaderText", "").ToString();
            if (Convert.ToBoolean(objURL.GetParam("db", "")))
            {
                objRptDoc.DataDefinition.FormulaFields["SingleLedger"].Text = objURL.GetParam("rowCount", "").ToString();
            }

            objRptDoc.DataDefinition.FormulaFields["CC_TID"].Text = "'" + objURL.GetParam("CCTID", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["ShowNarration"].Text = objURL.GetParam("ShowDetails", 0).ToString();
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "RPT_ACCOUNTS_TB", false) == 0)
        {
            fileName = Services.ReportCall("102", "Rpt_TB.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_TB.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Company_Name"].Text = "'" + objURL.GetParam("CompanyName", "").ToString().Trim().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["Heading"].Text = objURL.GetParam("HeaderText", "").ToString();
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "RPT_ACCOUNTS_Catgory", false) == 0)
        {
            if (Operators.CompareString(objURL.GetParam("AccouuntCategory", "").ToString(), "3", false) == 0)
            {
                fileName = Services.ReportCall("102", "Rpt_Ledger_AccCat.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Ledger_AccCat.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }
            else
            {
                fileName = Services.ReportCall("102", "Rpt_Ledger.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "Rpt_Ledger.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
            }

            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Heading"].Text = objURL.GetParam("HeaderText", "").ToString();
            if (Operators.CompareString(objURL.GetParam("AccouuntCategory", "").ToString(), "3", false) == 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Show_Consolidated"].Text = "1";
            }
            else
            {
                objRptDoc.DataDefinition.FormulaFields["ShowDetails"].Text = "0";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "PaymentReceipt", false) == 0)
        {
            fileName = Services.ReportCall("102", "BankPaymentReceipt.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "BankPaymentReceipt.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Heading"].Text = objURL.GetParam("HeaderText", "").ToString();
            _Fromdt = Conversions.ToDate(objURL.GetParam("FromDate", "").ToString());
            _ToDt = Conversions.ToDate(objURL.GetParam("ToDate", "").ToString());
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, _Fromdt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, _Fromdt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, _Fromdt)) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, _ToDt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, _ToDt)) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, _ToDt)) + ")";

            objRptDoc.DataDefinition.FormulaFields["Type"].Text = "'" + objURL.GetParam("Type", "").ToString().Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Journal", false) == 0)
        {
            fileName = Services.ReportCall("102", "JVRegister.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "JVRegister.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Purchase", false) == 0)
        {
            fileName = Services.ReportCall("102", "purchase Register Ledger.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "purchase Register Ledger.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ShowNarration"].Text = "'" + objURL.GetParam("ShowNarration", "0").ToString().Replace("'", "''") + "'";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Sales", false) == 0)
        {
            fileName = Services.ReportCall("102", "sales_Reg.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "sales_Reg.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Expenses", false) == 0)
        {
            fileName = Services.ReportCall("102", "expense_reg.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "expense_reg.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Memo", false) == 0)
        {
            fileName = Services.ReportCall("102", "Register.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Register.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["Title"].Text = "'Memorandum Register'";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "DebitNote", false) == 0)
        {
            fileName = Services.ReportCall("102", "Register.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Register.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["Title"].Text = "'Debit Note Register'";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "CreditNote", false) == 0)
        {
            fileName = Services.ReportCall("102", "Register.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Register.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["Title"].Text = "'Credit Note Register'";
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "0").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "DayBook", false) == 0)
        {
            fileName = Services.ReportCall("102", "DayBook.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "DayBook.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            strFromDt = objURL.GetParam("FromDate", "").ToString();
            strToDt = objURL.GetParam("ToDate", "").ToString();
            ShowDetail = objURL.GetParam("ShowDetail", "").ToString();
            ShowNarration = objURL.GetParam("ShowNarration", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["ShowNarration"].Text = ShowNarration;
            objRptDoc.DataDefinition.FormulaFields["ShowDetail"].Text = ShowDetail;
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(strFromDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(strFromDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(strFromDt))) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(strToDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(strToDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(strToDt))) + ")";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AuditTrailBrowse", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "m_Period";
            paramdiscreteValue.Value = objURL.GetParam("FromDate", "").ToString() + " TO " + objURL.GetParam("ToDate", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "rptAuditTrail.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rptAuditTrail.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TDSChallen", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "AssYear";
            paramdiscreteValue.Value = objURL.GetParam("AssYear", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "TDS Challan.Rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "TDS Challan.Rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TDSBlankChallen", false) == 0)
        {
            fileName = Services.ReportCall("102", "TDS Challan Blank.Rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "TDS Challan Blank.Rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "VoucherEditPrint", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Acc_Year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_Year", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "rpt_voucher_edit_trail.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rpt_voucher_edit_trail.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "GlobalLedgerBrowse", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "Ledger_Browse_Global.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_Global.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["fromdate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(From))) + ")";
            objRptDoc.DataDefinition.FormulaFields["todate"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(To))) + ")";
            objRptDoc.DataDefinition.FormulaFields["AccountName"].Text = "'" + objURL.GetParam("db", "").ToString().Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "LedgerBrowse", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "Ledger_Browse_ver4.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_ver4.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.SetParameterValue("Company_No", objURL.GetParam("Company_No", "").ToString());
            objRptDoc.SetParameterValue("Group_No", objURL.GetParam("Group_No", "").ToString());
            objRptDoc.SetParameterValue("Account_No", objURL.GetParam("Account_No", "").ToString());
            d1 = Convert.ToDateTime(From);
            d2 = Convert.ToDateTime(To);
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "'" + d1.ToString("dd/MM/yyyy") + "'";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "'" + d2.ToString("dd/MM/yyyy") + "'";
            objRptDoc.DataDefinition.FormulaFields["CrTotal"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("CrTotal", "").ToString()));
            objRptDoc.DataDefinition.FormulaFields["DrTotal"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("DrTotal", "").ToString()));
            objRptDoc.DataDefinition.FormulaFields["OPBal"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("OPBal", "").ToString()));
            objRptDoc.DataDefinition.FormulaFields["ClBal"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("ClBal", "").ToString()));
            objRptDoc.DataDefinition.FormulaFields["ShowNarr"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("ShowNarr", "").ToString()));
            objRptDoc.DataDefinition.FormulaFields["ShowDetails"].Text = Conversions.ToString(Conversion.Val(objURL.GetParam("ShowDetails", "").ToString()));
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BrowseMonthly", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            fileName = Services.ReportCall("102", "Ledger_Browse_MonthView_ver4.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_MonthView_ver4.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_no";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "");
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Group_No";
            paramdiscreteValue.Value = 0;
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Account_No";
            paramdiscreteValue.Value = 0;
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(From))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(To))) + ")";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BrowseDaily", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            fileName = Services.ReportCall("102", "Ledger_Browse_ver4.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_ver4.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_no";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(From))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(From))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(To))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(To))) + ")";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "LedgerBrowseMonthly", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "Ledger_Browse_MonthView_ver4.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_MonthView_ver4.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.SetParameterValue("Company_No", objURL.GetParam("Company_No", "").ToString());
            objRptDoc.SetParameterValue("Group_No", objURL.GetParam("Group_No", "").ToString());
            objRptDoc.SetParameterValue("Account_No", objURL.GetParam("Account_No", "").ToString());
            d1 = Convert.ToDateTime(From);
            d2 = Convert.ToDateTime(To);
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "'" + d1.ToString("MMM-yyyy") + "'";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "'" + d2.ToString("MMM-yyyy") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "LedgerBrowseDaily", false) == 0)
        {
            From = objURL.GetParam("FromDate", "").ToString();
            To = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "Ledger_Browse_DaywiseView_ver4.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Browse_DaywiseView_ver4.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.SetParameterValue("Company_No", objURL.GetParam("Company_No", "").ToString());
            objRptDoc.SetParameterValue("Group_No", objURL.GetParam("Group_No", "").ToString());
            objRptDoc.SetParameterValue("Account_No", objURL.GetParam("Account_No", "").ToString());
            d1 = Convert.ToDateTime(From);
            d2 = Convert.ToDateTime(To);
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "'" + d1.ToString("dd/MM/yyyy") + "'";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "'" + d2.ToString("dd/MM/yyyy") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "inc_exp_ccwis", false) == 0)
        {
            fileName = Services.ReportCall("102", "Inc_Exp_CCwise.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Inc_Exp_CCwise.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "interexternalAudit", false) == 0)
        {
            fileName = Services.ReportCall("102", "Audit_IE.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Audit_IE.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "FBT", false) == 0)
        {
            fileName = Services.ReportCall("102", "FBTReport.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "FBTReport.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["Show_Details"].Text = objURL.GetParam("ShowDetails", "").ToString();
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Budget", false) == 0)
        {
            fileName = Services.ReportCall("102", "Budgetary_Statement.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Budgetary_Statement.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            string YM = objURL.GetParam("Heading", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Month_Year"].Text = "'" + YM.Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "PrintInterest", false) == 0)
        {
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "Rpt_Interest_Browse.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_Interest_Browse.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "PrintAccountInfo", false) == 0)
        {
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "LoanConfirmation.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "LoanConfirmation.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["from"].Text = "'" + FromDate.Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["To"].Text = "'" + ToDate.Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["ShowDetails"].Text = Conversions.ToString(0);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "WCT", false) == 0)
        {
            fileName = Services.ReportCall("102", "WCT_Report.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "WCT_Report.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "WCTPayment", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = objURL.GetParam("FromDate", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = objURL.GetParam("ToDate", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "WCT_AcNo";
            paramdiscreteValue.Value = objURL.GetParam("WctAccNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Acc_Year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_Year", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "WCT_Deduction.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "WCT_Deduction.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "WCT Challan", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = objURL.GetParam("FromDate", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = objURL.GetParam("ToDate", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "WCT_AcNo";
            paramdiscreteValue.Value = objURL.GetParam("WctAccNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "WCT_Challan_details.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "WCT_Challan_details.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "WCT Certificate", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Party_AcNo";
            paramdiscreteValue.Value = objURL.GetParam("PartyAcNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "C_Cert_No";
            paramdiscreteValue.Value = objURL.GetParam("C_Cert_No", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Acc_Year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_Year", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Party_BillNo_Date";
            paramdiscreteValue.Value = objURL.GetParam("Party_BillNo_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "DateOfTaxDeposited";
            paramdiscreteValue.Value = objURL.GetParam("DateOfTaxDeposited", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "WCT_Certificate.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "WCT_Certificate.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AccountBrowseTrial", false) == 0)
        {
            fileName = Services.ReportCall("102", "tb_group.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "tb_group.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            _Head = objURL.GetParam("Heading", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Company_Name"].Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("'", Session["CompanyName"]), "'"));
            objRptDoc.DataDefinition.FormulaFields["Group_Name"].Text = "'" + _Head.Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AccountBrowseMulti", false) == 0)
        {
            fileName = Services.ReportCall("102", "ledger_columner.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "ledger_columner.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AccountBrowseLedger", false) == 0)
        {
            fileName = Services.ReportCall("102", "ledger.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "ledger.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BillPayment", false) == 0)
        {
            fileName = Services.ReportCall("102", "bill_adjustment1.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "bill_adjustment1.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "Einvoice", false) == 0)
        {
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            fileName = Services.ReportCall("102", "Rpt_eInvoice.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_eInvoice.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Acc_year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_year", 0).ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Voucher_Type_No";
            paramdiscreteValue.Value = objURL.GetParam("Voucher_Type_No", 0).ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Voucher_No";
            paramdiscreteValue.Value = objURL.GetParam("Voucher_No", 0).ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "WOAging", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            fileName = Services.ReportCall("102", "Rpt_outstanding_bills1V3.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_outstanding_bills1V3.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            paramField.ParameterFieldName = "@Acc_Year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_year", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("Account_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = objURL.GetParam("Account_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Fixed_group_no";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Fixed_group_no", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("Parent_group_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@parent_group_no";
                paramdiscreteValue.Value = objURL.GetParam("Parent_group_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@parent_group_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            _AsOn = objURL.GetParam("ASon", "").ToString().Trim();
            string yyyy = _AsOn.Split('/')[2].Substring(0, 4);
            string mm = _AsOn.Split('/')[1];
            string dd = _AsOn.Split('/')[0];
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@ASon";
            paramdiscreteValue.Value = yyyy + "-" + mm + "-" + dd;
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("CostCentreTreeId", ""), "", false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = objURL.GetParam("CostCentreTreeId", "");
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Consider_Date";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Consider_Date", ""));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtLess";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtLess", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtMorethan";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtMorethan", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Aging", false) == 0)
        {
            fileName = Services.ReportCall("102", "Rpt_outstanding_bills_ageing1V3.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Rpt_outstanding_bills_ageing1V3.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Acc_Year";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Acc_year", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("Account_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = objURL.GetParam("Account_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Fixed_group_no";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Fixed_group_no", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("Parent_group_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@parent_group_no";
                paramdiscreteValue.Value = objURL.GetParam("Parent_group_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@parent_group_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            _AsOn = objURL.GetParam("ASon", "").ToString().Trim();
            string yyyy = _AsOn.Split('/')[2].Substring(0, 4);
            string mm = _AsOn.Split('/')[1];
            string dd = _AsOn.Split('/')[0];
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@ASon";
            paramdiscreteValue.Value = yyyy + "-" + mm + "-" + dd;
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("CostCentreTreeId", ""), "", false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = objURL.GetParam("CostCentreTreeId", "");
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Consider_Date";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Consider_Date", ""));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);


            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtLess";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtLess", ""));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtMorethan";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtMorethan", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P1";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P1", 30));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P2";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P2", 60));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P3";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P3", 90));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P4";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P4", 120));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P5";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P5", 180));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AdvAging", false) == 0)
        {
            fileName = Services.ReportCall("102", "rpt_outstanding_bills_ageing_AdvanceV3.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rpt_outstanding_bills_ageing_AdvanceV3.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Acc_year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_year", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            if (Operators.CompareString(objURL.GetParam("Account_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = objURL.GetParam("Account_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Account_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Fixed_group_no";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Fixed_group_no", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("Parent_group_no", "").ToString(), string.Empty, false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Parent_group_no";
                paramdiscreteValue.Value = objURL.GetParam("Parent_group_no", "").ToString();
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@Parent_group_no";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }

            _AsOn = objURL.GetParam("ASon", "").ToString().Trim();
            string yyyy = _AsOn.Split('/')[2].Substring(0, 4);
            string mm = _AsOn.Split('/')[1];
            string dd = _AsOn.Split('/')[0];
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@ASon";
            paramdiscreteValue.Value = yyyy + "-" + mm + "-" + dd;
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            if (Operators.CompareString(objURL.GetParam("CostCentreTreeId", ""), "", false) != 0)
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = objURL.GetParam("CostCentreTreeId", "");
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            else
            {
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                paramField.ParameterFieldName = "@CCTID";
                paramdiscreteValue.Value = "";
                paramField.CurrentValues.Add(paramdiscreteValue);
                paramFields.Add(paramField);
            }
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@Consider_Date";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("Consider_Date", ""));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtLess";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtLess", ""));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "@AmtMorethan";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("AmtMorethan", 0));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P1";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P1", 30));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P2";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P2", 60));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P3";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P3", 90));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P4";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P4", 120));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "P5";
            paramdiscreteValue.Value = Conversion.Val(objURL.GetParam("P5", 180));
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Stock", false) == 0)
        {
            fileName = Services.ReportCall("102", "rpt_Stock.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rpt_Stock.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["ShowDetails"].Text = objURL.GetParam("ShowDetails", "").ToString();
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_No";
            paramdiscreteValue.Value = objURL.GetParam("Company_No", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Acc_year";
            paramdiscreteValue.Value = objURL.GetParam("Acc_year", 0);
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            sqlBuff = new StringBuilder();
            sqlBuff.Append("{Rpt_Temp.UserName}='" + objURL.GetParam("UserName", "").ToString().Replace("'", "''") + "' ");
            sqlBuff.Append(" and {Rpt_Temp.HostName}='" + objURL.GetParam("HostName", "").ToString().Replace("'", "''") + "' ");
            sqlBuff.Append(" and {Rpt_Temp.ReportName}='Stock'");
            sqlBuff.Append(" and {Rpt_Temp.GUID} = " + Conversions.ToString(objURL.GetParam("GUID", 0)));
            if (Operators.CompareString(objURL.GetParam("Showall", "").ToString(), "0", false) == 0)
            {
                sqlBuff.Append(" and ( {rpt_Temp.amt01} <> 0 OR {rpt_Temp.amt02} <> 0)");
            }
            objRptDoc.RecordSelectionFormula = sqlBuff.ToString();

            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "VoucherPrintReport", false) == 0)
        {
            userAction = Conversion.Val(objURL.GetParam("VType", "").ToString());
            if (userAction == 11d)
            {
                fileName = Services.ReportCall("102", "voucher_dn.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_dn.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else if (userAction == 12d)
            {
                fileName = Services.ReportCall("102", "voucher_cn.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_cn.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else if (userAction == 4d)
            {
                fileName = Services.ReportCall("102", "voucher_BP.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_BP.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
                objRptDoc.DataDefinition.FormulaFields["Amt"].Text = objURL.GetParam("Amount", "");
            }
            else if (userAction == 5d)
            {
                fileName = Services.ReportCall("102", "voucher_Contra.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_Contra.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else
            {
                fileName = Services.ReportCall("102", "voucher.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                objRptDoc.Load(fileName);
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            selectionFormula = selectionFormula + " and {voucher.Posted} <> 3";
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "STReports", false) == 0)
        {
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "CompanyId";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = objURL.GetParam("From_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = objURL.GetParam("To_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "ST_Ledger_Details.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "ST_Ledger_Details.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TaxInvoiceDetails", false) == 0)
        {
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = Strings.Format(objURL.GetParam("From_Date", "").ToString(), "short date");
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = Strings.Format(objURL.GetParam("To_Date", "").ToString(), "short date");
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "CompanyId";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "Tax_Invoice_Details.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Tax_Invoice_Details.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "True", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "CompanyId";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = objURL.GetParam("From_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = objURL.GetParam("To_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Bill_Amt_From";
            paramdiscreteValue.Value = objURL.GetParam("Bill_Amt_From", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Bill_Amt_To";
            paramdiscreteValue.Value = objURL.GetParam("Bill_Amt_To", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "Ledger_Details.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_Details.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "False", false) == 0)
        {
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Comp_Name";
            paramdiscreteValue.Value = objURL.GetParam("CompanyName", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "From_Date";
            paramdiscreteValue.Value = objURL.GetParam("From_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "To_Date";
            paramdiscreteValue.Value = objURL.GetParam("To_Date", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);

            CRReport.ParameterFieldInfo = paramFields;
            fileName = Services.ReportCall("102", "VAT_Report.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "VAT_Report.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "TDS Deduction", false) == 0)
        {
            fileName = Services.ReportCall("102", "tdsdeduction.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "tdsdeduction.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("FromDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("ToDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TDS DEDUCTION DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);

        }
        else if (Operators.CompareString(param, "TDS Payment", false) == 0)
        {
            fileName = Services.ReportCall("102", "TdsPayment.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "TdsPayment.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("FromDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("ToDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TDS PAYMENT DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TDS OutStanding", false) == 0)
        {
            fileName = Services.ReportCall("102", "Tdsoutstanding.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Tdsoutstanding.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("FromDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("ToDate", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TDS OUTSTANDING DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TCS Deduction", false) == 0)
        {
            fileName = Services.ReportCall("102", "tdsdeduction.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "tdsdeduction.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("From_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("To_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TCS DEDUCTION DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TCS Payment", false) == 0)
        {
            fileName = Services.ReportCall("102", "TdsPayment.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "TdsPayment.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("From_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("To_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TCS PAYMENT DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "TCS OutStanding", false) == 0)
        {
            fileName = Services.ReportCall("102", "Tdsoutstanding.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Tdsoutstanding.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + Strings.Format(objURL.GetParam("From_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + Strings.Format(objURL.GetParam("To_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["ReportTitle"].Text = "'TCS OUTSTANDING DETAILS'";
            CostCenterName = "";
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(Session["costCenter"], "", false))))
            {
                CostCenterName = objURL.GetParam("CostCenterName", "").ToString();
            }
            if (Operators.CompareString(CostCenterName, string.Empty, false) != 0)
            {
                objRptDoc.DataDefinition.FormulaFields["Cost_Centre"].Text = "'" + CostCenterName.Replace("'", "''") + "'";
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Reco2", false) == 0)
        {
            fileName = Services.ReportCall("102", "reconcilation_Cleared.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "reconcilation_Cleared.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            _fromDate = objURL.GetParam("FromDate", "").ToString();
            _toDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["BankNm"].Text = "'" + objURL.GetParam("bankAccountName", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_fromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_toDate))) + ")";

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_no";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Reco1", false) == 0)
        {
            fileName = Services.ReportCall("102", "reconcilation_Cleared.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "reconcilation_Cleared.rpt";

            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            strFromDt = objURL.GetParam("FromDate", "").ToString();
            strToDt = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["BankNm"].Text = "'" + objURL.GetParam("bankAccountName", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(strFromDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(strFromDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(strFromDt))) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(strToDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(strToDt))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(strToDt))) + ")";

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_no";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;


            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Reco0", false) == 0)
        {
            fileName = Services.ReportCall("102", "reconcilation.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "reconcilation.rpt";

            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Book_Balance"].Text = objURL.GetParam("Book_Balance", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Bank_balance"].Text = objURL.GetParam("Bank_balance", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Not_credited"].Text = objURL.GetParam("Not_credited", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Not_Debited"].Text = objURL.GetParam("Not_Debited", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["Acc_year"].Text = objURL.GetParam("AccYear", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["As_on_date"].Text = objURL.GetParam("As_on_date", "").ToString();
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "Dishoner", false) == 0)
        {
            fileName = Services.ReportCall("102", "Dishonored_Cheques.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Dishonored_Cheques.rpt";

            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "'" + Strings.Format(objURL.GetParam("From_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "'" + Strings.Format(objURL.GetParam("To_Date", "").ToString(), "short date") + "'";
            objRptDoc.DataDefinition.FormulaFields["Banknm"].Text = "'" + objURL.GetParam("bankAccountName", "").ToString().Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "SearchVoucher", false) == 0)
        {

            paramFields = new CrystalDecisions.Shared.ParameterFields();
            fileName = Services.ReportCall("102", "Search_Voucher.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Search_Voucher.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            _fromDate = objURL.GetParam("FromDate", "").ToString();
            _toDate = objURL.GetParam("ToDate", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["From_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_fromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_fromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["To_Date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(_toDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(_toDate))) + ")";

            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "ShowDetails";
            paramdiscreteValue.Value = objURL.GetParam("WithDetails", 0).ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;

            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "VoucherReceipt", false) == 0)
        {
            fileName = Services.ReportCall("102", "receipt.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "receipt.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "PaymentAdvice", false) == 0)
        {
            fileName = Services.ReportCall("102", "PaymentAdvice.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "PaymentAdvice.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "VoucherPrint", false) == 0)
        {
            userAction = Conversion.Val(objURL.GetParam("VType", "").ToString());
            if (userAction == 11d)
            {
                fileName = Services.ReportCall("102", "voucher_dn.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_dn.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else if (userAction == 12d)
            {
                fileName = Services.ReportCall("102", "voucher_cn.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_cn.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else if (userAction == 4d)
            {
                fileName = Services.ReportCall("102", "voucher_BP.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_BP.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
                objRptDoc.DataDefinition.FormulaFields["Amt"].Text = objURL.GetParam("Amount", "");
            }
            else if (userAction == 5d)
            {
                fileName = Services.ReportCall("102", "voucher_Contra.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher_Contra.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            else
            {
                fileName = Services.ReportCall("102", "voucher.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
                lblrepotName.Text = "voucher.rpt";
                if (!System.IO.File.Exists(fileName))
                {
                    throw new System.IO.IOException(lblrepotName.Text + " Not Found");
                }
                objRptDoc.Load(fileName);
            }
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "ChequeBookRegister", false) == 0)
        {
            fileName = Services.ReportCall("102", "ChequeBookRegister.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "ChequeBookRegister.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Title"].Text = "'" + objURL.GetParam("Title", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["CompanyName"].Text = "'" + objURL.GetParam("CompanyName", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["BankName"].Text = "'" + objURL.GetParam("Bank", "").ToString().Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "OPBal", false) == 0)
        {
            fileName = Services.ReportCall("102", "Opening_Balance.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Opening_Balance.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);

            _Company_No = Conversions.ToInteger(objURL.GetParam("companyno", 0).ToString());
            _Account_No = Conversions.ToInteger(objURL.GetParam("Account_No", "").ToString());
            _Acc_year = Conversions.ToInteger(objURL.GetParam("Accyear", 0).ToString());
            _ShowDet = Conversions.ToInteger(objURL.GetParam("ShowDetails", "").ToString());
            _OpStock = Conversions.ToInteger(objURL.GetParam("OpStock", "").ToString());
            _PL = Conversions.ToInteger(objURL.GetParam("PL", "").ToString());
            objRptDoc.DataDefinition.FormulaFields["ShowDetails"].Text = Conversions.ToString(_ShowDet);
            objRptDoc.DataDefinition.FormulaFields["OpStock"].Text = Conversions.ToString(_OpStock);
            objRptDoc.DataDefinition.FormulaFields["PL"].Text = Conversions.ToString(_PL);
            objRptDoc.SetParameterValue("Company_No", _Company_No);
            objRptDoc.SetParameterValue("Account_No", _Account_No);
            objRptDoc.SetParameterValue("Acc_year", _Acc_year);

            _selectionFe = objURL.GetParam("sbSelectionFormula", "").ToString();
            _selectionFe = _selectionFe.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = _selectionFe;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "CostCenter", false) == 0)
        {
            fileName = Services.ReportCall("102", "CostCentre_List.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "CostCentre_List.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "AccDefination", false) == 0)
        {
            fileName = Services.ReportCall("102", "Ledger_List.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Ledger_List.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "PanRequired", false) == 0)
        {
            fileName = Services.ReportCall("102", "Pan_Letter.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "Pan_Letter.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
        else if (Operators.CompareString(param, "BrowsLedger", false) == 0)
        {
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "rpt_LedgerBrowse.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rpt_LedgerBrowse.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            paramField = new CrystalDecisions.Shared.ParameterField();
            paramdiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField.ParameterFieldName = "Company_no";
            paramdiscreteValue.Value = objURL.GetParam("CompanyNo", "").ToString();
            paramField.CurrentValues.Add(paramdiscreteValue);
            paramFields.Add(paramField);
            CRReport.ParameterFieldInfo = paramFields;
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["AccountName"].Text = "'" + objURL.GetParam("AccountName", "").ToString().Replace("'", "''") + "'";
            objRptDoc.DataDefinition.FormulaFields["CostCenttreName"].Text = "'" + objURL.GetParam("CostCenttreName", "").ToString().Replace("'", "''") + "'";
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }

        else if (Operators.CompareString(param, "AccountLedger", false) == 0)
        {
            string FromDate = objURL.GetParam("FromDate", "").ToString();
            string ToDate = objURL.GetParam("ToDate", "").ToString();
            fileName = Services.ReportCall("102", "rpt_AccountBrowse.rpt", Conversions.ToInteger(objURL.GetParam("GUID", "").ToString()));
            lblrepotName.Text = "rpt_AccountBrowse.rpt";
            if (!System.IO.File.Exists(fileName))
            {
                throw new System.IO.IOException(lblrepotName.Text + " Not Found");
            }
            objRptDoc.Load(fileName);
            objRptDoc.DataDefinition.FormulaFields["Company_No"].Text = objURL.GetParam("CompanyNo", "").ToString();
            objRptDoc.DataDefinition.FormulaFields["from_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(FromDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(FromDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["to_date"].Text = "Date(" + Conversion.Str(DateAndTime.DatePart(DateInterval.Year, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Month, Conversions.ToDate(ToDate))) + "," + Conversion.Str(DateAndTime.DatePart(DateInterval.Day, Conversions.ToDate(ToDate))) + ")";
            objRptDoc.DataDefinition.FormulaFields["SingleDrCr"].Text = objURL.GetParam("SingleDrCr", "").ToString();
            selectionFormula = objURL.GetParam("sbSelectionFormula", "").ToString();
            selectionFormula = selectionFormula.Replace("EQ", "=");
            objRptDoc.RecordSelectionFormula = selectionFormula;
            Session["AccountReportDocument"] = objRptDoc;
            ShowReport(objRptDoc);
        }
    }
}

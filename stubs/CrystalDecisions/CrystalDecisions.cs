// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine, .Shared and .Web), a report
// renderer that can't be had here. It keeps what the page hands it (the report file, formula fields,
// parameter values, selection formula, log-on details) and its viewer renders that as plain HTML;
// it reads no data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string DatabaseName { get; set; }
        public string ServerName { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterField
    {
        public string ParameterFieldName { get; set; }
        public List<ParameterDiscreteValue> CurrentValues { get; } = new List<ParameterDiscreteValue>();
    }

    public class ParameterFields : List<ParameterField>
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition
    {
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions : Dictionary<string, FormulaFieldDefinition>
    {
        public new FormulaFieldDefinition this[string name]
        {
            get
            {
                if (!TryGetValue(name, out FormulaFieldDefinition field))
                {
                    field = new FormulaFieldDefinition();
                    Add(name, field);
                }
                return field;
            }
        }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class Table
    {
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();

        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
        {
            LogOnInfo = logOnInfo;
        }
    }

    public class Tables : List<Table>
    {
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class ReportDocument
    {
        internal string FileName { get; private set; }
        internal Dictionary<string, object> ParameterValues { get; } = new Dictionary<string, object>();

        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Database Database { get; } = new Database();
        public string RecordSelectionFormula { get; set; }

        // The stand-in reads no records.
        public bool HasRecords
        {
            get { return false; }
        }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new IOException("Load report failed: " + filename);
            }
            FileName = filename;
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterValues[name] = val;
        }
    }
}

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer : WebControl
    {
        public object ReportSource { get; set; }
        public ParameterFields ParameterFieldInfo { get; set; } = new ParameterFields();
        public bool HasCrystalLogo { get; set; }
        public bool HasToggleGroupTreeButton { get; set; }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ReportDocument report = ReportSource as ReportDocument;
            if (report == null)
            {
                return;
            }
            writer.Write("<h3 class=\"report\">" + HttpUtility.HtmlEncode(Path.GetFileName(report.FileName)) + "</h3>");
            writer.Write("<table class=\"formulas\">");
            foreach (KeyValuePair<string, FormulaFieldDefinition> field in report.DataDefinition.FormulaFields)
            {
                WriteRow(writer, field.Key, field.Value.Text);
            }
            writer.Write("</table><table class=\"parameters\">");
            foreach (KeyValuePair<string, object> parameter in report.ParameterValues)
            {
                WriteRow(writer, parameter.Key, parameter.Value);
            }
            foreach (ParameterField parameter in ParameterFieldInfo)
            {
                foreach (ParameterDiscreteValue value in parameter.CurrentValues)
                {
                    WriteRow(writer, parameter.ParameterFieldName, value.Value);
                }
            }
            writer.Write("</table><p class=\"selection\">" + HttpUtility.HtmlEncode(report.RecordSelectionFormula) + "</p>");
        }

        private static void WriteRow(HtmlTextWriter writer, string name, object value)
        {
            writer.Write("<tr><th>" + HttpUtility.HtmlEncode(name) + "</th><td>" + HttpUtility.HtmlEncode(Convert.ToString(value)) + "</td></tr>");
        }
    }
}

// Stand-in for the Crystal Reports runtime, which is not available here: renders reports as plain text.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    // Shows the report's plain rendering in a read-only text box.
    public class CrystalReportViewer : TextBox
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9f);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument relatorio = value as ReportDocument;
                Lines = relatorio == null ? new string[0] : relatorio.Renderizar().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            }
        }
    }
}

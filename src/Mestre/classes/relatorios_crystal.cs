/*
 * Opens a report in a non-modal window filled by a Crystal viewer.
 */
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace Mestre.classes
{
    public static class relatorios_crystal
    {
        // Shows the report in a viewer window without blocking the caller.
        public static void AbreTela(ReportDocument rpt)
        {
            Form tela = new Form();
            // The report's class name, such as Et_15_10, becomes the window title.
            tela.Text = rpt.GetType().Name;
            tela.Size = new Size(900, 650);
            tela.StartPosition = FormStartPosition.CenterScreen;

            CrystalReportViewer visualizador = new CrystalReportViewer();
            visualizador.Dock = DockStyle.Fill;
            visualizador.ReportSource = rpt;
            tela.Controls.Add(visualizador);

            // Show returns at once, and the window has no MDI parent, so it floats outside the
            // main window.
            tela.Show();
        }
    }
}

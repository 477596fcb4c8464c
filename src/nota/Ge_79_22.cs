/*
 * Opens a centered window, titled with the nota number, that lists that nota's items from
 * nota_item for the company in the current settings. The items are shown in a read-only grid that
 * fills the form.
 */
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    // Mostra os itens de uma nota da empresa.
    public class Ge_79_22 : Meus_Controles.Form_pai2
    {
        protected Meus_Controles.Grid3 grid31 = new Meus_Controles.Grid3();

        public Ge_79_22(string tela, int nota)
        {
            Name = "Ge_79_22";
            Text = label_Controles.Text = "NOTA " + nota;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(760, 420);
            grid31.Dock = DockStyle.Fill;
            grid31.ReadOnly = true;
            grid31.AllowUserToAddRows = false;
            grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The query runs only once, at construction, so the grid does not refresh later; the
            // cfo column is shown under the name cfop.
            grid31.DataSource = new comandos_sql().RetornaDataSet("SELECT item, codigo, quantidade, unitario, cfo AS cfop FROM nota_item " +
                "WHERE empresa_id = @p0 AND nota = @p1 ORDER BY item", Mestre.Properties.Settings.Default.SettingEmpresa, nota).Tables[0];
            Controls.Add(grid31);
            grid31.BringToFront();
        }
    }
}

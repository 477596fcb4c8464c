/*
 * Exports a grid to a semicolon-separated UTF-8 file. exportar asks for a file name, and Gravar
 * writes a header line of visible column titles followed by one line per row. Columns follow the
 * on-screen order, and each cell contributes its displayed text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Exporta as colunas visíveis da grade para um .csv (separado por ";") que a planilha abre.
    public class Excel
    {
        public void exportar(DataGridView grid)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            dialogo.Filter = "Planilha (*.csv)|*.csv";
            if (dialogo.ShowDialog() == DialogResult.OK)
                Gravar(grid, dialogo.FileName);
        }

        public void Gravar(DataGridView grid, string arquivo)
        {
            // Columns are ordered by DisplayIndex but cells are read through Index, so reordered
            // columns still get the right values.
            DataGridViewColumn[] colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            StringBuilder texto = new StringBuilder();
            texto.AppendLine(string.Join(";", colunas.Select(c => Campo(c.HeaderText))));
            // The empty placeholder row at the bottom of an editable grid is skipped.
            foreach (DataGridViewRow linha in grid.Rows)
                if (!linha.IsNewRow)
                    texto.AppendLine(string.Join(";", colunas.Select(c => Campo(Convert.ToString(linha.Cells[c.Index].FormattedValue)))));
            File.WriteAllText(arquivo, texto.ToString(), Encoding.UTF8);
        }

        private static string Campo(string valor)
        {
            // A field containing ';', '"' or a line break is wrapped in quotes, with inner quotes
            // doubled. For example, ab"c;d becomes "ab""c;d".
            return valor.IndexOfAny(new[] { ';', '"', '\n' }) < 0 ? valor : "\"" + valor.Replace("\"", "\"\"") + "\"";
        }
    }
}

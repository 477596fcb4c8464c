/*
 * Lists a DataTable in a read-only grid under a text box and narrows the rows as the user types.
 * Mostra binds the grid to the table's default view, and each text change rebuilds that view's
 * RowFilter, so Mostra must run before any typing.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{
    // Janela de pesquisa: grade grid31 com a lista e, acima, uma caixa cujo texto filtra a lista
    // pelas colunas de texto.
    public class Pesquisa : Meus_Controles.Form_pai2
    {
        public Meus_Controles.Grid3 grid31 = new Meus_Controles.Grid3();
        protected Meus_Controles.TextBox_global txtPesquisa = new Meus_Controles.TextBox_global();
        private DataView lista;

        public Pesquisa(string titulo)
        {
            Text = label_Controles.Text = titulo;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(760, 520);
            txtPesquisa.Dock = DockStyle.Top;
            txtPesquisa.CharacterCasing = CharacterCasing.Upper;
            txtPesquisa.TextChanged += (s, e) => Filtra();
            grid31.Dock = DockStyle.Fill;
            grid31.ReadOnly = true;
            grid31.AllowUserToAddRows = false;
            grid31.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid31.AlternateRowColor = Color.AliceBlue;
            Controls.Add(txtPesquisa);
            Controls.Add(grid31);
            // Docking runs from the back of the z-order forward, so raising the grid last lets the
            // text box take the top edge before the grid fills the rest.
            txtPesquisa.BringToFront();
            grid31.BringToFront();
        }

        protected void Mostra(DataTable dados)
        {
            lista = dados.DefaultView;
            grid31.DataSource = lista;
        }

        private void Filtra()
        {
            // Quotes are doubled for the string literal, and [, % and * are bracketed so they
            // match literally: 50% becomes 50[%].
            string texto = txtPesquisa.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filtro = "";
            // Only string columns take part. With string columns codigo and nome, typing AR gives
            // codigo LIKE '%AR%' OR nome LIKE '%AR%'. With no string column the filter stays empty
            // and every row shows.
            foreach (DataColumn coluna in lista.Table.Columns)
                if (coluna.DataType == typeof(string))
                    filtro += (filtro == "" ? "" : " OR ") + coluna.ColumnName + " LIKE '%" + texto + "%'";
            lista.RowFilter = filtro;
        }
    }
}

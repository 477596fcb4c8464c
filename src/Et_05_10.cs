/*
 * Lists the company's stock items so the user can mark which ones to include, using two tables and
 * a filtered grid. On load, each product is read once and merged into both dt_todos_estoque and
 * dt_lista with every row marked. The quantity combo re-marks both tables and sets a matching
 * filter on produtos_listaBindingSource. A client list built through a dialog can replace those
 * marks in dt_todos_estoque with only the products found in those clients' orders. The remaining
 * handlers swap panels and recolour labels to show which radio option is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using padrao;
using Mestre;
using dataset;
using Mestre.classes;
using System.Windows.Forms;
using Meus_Controles;


namespace estoque
{
    public partial class Et_05_10 : Meus_Controles.Form_pai2
    {
        private void Et_05_10_Load(object sender, EventArgs e)
        {
            // Os produtos da empresa, todos marcados.
            DataTable dt = new comandos_sql().RetornaDataSet("SELECT codigo, nome, quantidade, true AS selecionado FROM estoque WHERE empresa_id = @p0 ORDER BY codigo", Empresa_id).Tables[0];
            // Both tables get the same rows. Each of them is later re-marked on its own.
            dt_todos_estoque.Merge(dt);
            dt_lista.Merge(dt);
            // Set after the merges, so if this raises SelectedIndexChanged, both tables already
            // hold rows to mark.
            cbFiltroRel.SelectedIndex = 0;
        }

        private void label15_Click(object sender, EventArgs e)
        {
            // This shows the controls view and hides the column panel. btn_colunas_Click does the
            // reverse.
            painelGradiente_Controles.Visible = true;
            panelColunas.Visible = false;
            panel_form.Visible = true;
        }

        private void btn_colunas_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = false;
            panelColunas.Visible = true;
            panel_form.Visible = false;
        }

        private void radioOrientacao_Click(object sender, EventArgs e)
        {
            // The checked option's label turns Maroon and the other turns RoyalBlue.
            if (radioPaisagem.Checked)
            {
                lbl_paisagem.ForeColor = Color.Maroon;
                lbl_retrato.ForeColor  = Color.RoyalBlue;
            }
            else if (radioRetrato.Checked)
            {
                lbl_paisagem.ForeColor = Color.RoyalBlue;
                lbl_retrato.ForeColor  = Color.Maroon;
            }
        }

        private void pic_retrato_Click(object sender, EventArgs e)
        {
            radioRetrato.Checked = true;
            // Setting Checked in code does not raise the radio's Click event, so the colour
            // handler is called directly.
            radioOrientacao_Click(sender, e);
        }

        private void pic_paisagem_Click(object sender, EventArgs e)
        {
            radioPaisagem.Checked = true;
            radioOrientacao_Click(sender, e);
        }

        private void btnSelCli_Click(object sender, EventArgs e)
        {
            Ge_63_00 sel = new Ge_63_00(Name);
            sel.ShowDialog();

            // drRetorno stays null when nothing was picked, and then no row is added. Picking the
            // same client twice adds a second row.
            if (sel.drRetorno != null)
            {
                DataRow linha = dtClientes.NewRow();
                linha["record_id"]      = sel.drRetorno["record_id"];
                linha["cnpj"]           = sel.drRetorno["cgc_cic"];
                linha["nome"]           = sel.drRetorno["nome"];
                dtClientes.Rows.Add(linha);
            }
            // The dialog is disposed by hand because a form shown with ShowDialog is not disposed
            // when it closes.
            sel.Dispose();
        }

        private void grid32_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a cell of the remove column deletes; its header (row -1) does not.
            // bsClientes.Current is assumed to be the clicked row, since clicking a cell moves the
            // binding position to it.
            if (e.ColumnIndex == colRemCliente.Index && e.RowIndex >= 0)
            {
                ((DataRowView)bsClientes.Current).Delete();
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
            pnFornecedores.Visible = false;
        }

        private void rbSelecionarForn_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void btnVerificarProdutos_Click(object sender, EventArgs e)
        {
            List<int> lista_clientes = new List<int>();

            for (int i = 0; i < dtClientes.Rows.Count; i++)
            {
                // Rows deleted from the grid can stay in the collection in the Deleted state, and
                // reading their fields would throw, so they are skipped.
                if (dtClientes.Rows[i].RowState != DataRowState.Deleted &&
                    dtClientes.Rows[i].RowState != DataRowState.Detached)
                {
                    lista_clientes.Add(Convert.ToInt32(dtClientes.Rows[i]["record_id"]));
                }
            }

            if (lista_clientes.Count == 0)
            {
                MessageBox.Show("Selecione pelo menos um fornecedor!", "Atenção!",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if(dt_todos_estoque.Rows.Count == 0)
            {
                // This branch is only reached when the stock table loaded no rows at all.
                MessageBox.Show("Marque a opção ''Selecionar'' em Produtos.", "Atenção!",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // For example, clients 12 and 40 give " AND p.cliente_id in(12,40)".
                string where = " AND p.cliente_id in(" + string.Join(",", lista_clientes) + ")";

                comandos_sql executar = new comandos_sql();

                DataTable dt;

                // DISTINCT returns each product code once, even when several orders contain it.
                dt = executar.RetornaDataSet("SELECT DISTINCT pi.codigo FROM pedido_item pi, pedido p, estoque e, diversos d, tabelasitens ti " +
                                                        "WHERE p.empresa_id = " + Empresa_id.ToString() + where +
                                                        " AND e.empresa_id = p.empresa_id " +
                                                        "  AND pi.empresa_id = e.empresa_id " +
                                                        "  AND pi.pedido = p.pedido " +
                                                        "  AND p.uso = pi.uso " +
                                                        " AND pi.codigo = e.codigo " +
                                                        " AND d.record_id = p.cliente_id " +
                                                        " AND ti.tabela_id = " + ("16") + " AND ti.item = pi.uso")
                                                        .Tables[0];

                // Every mark is cleared first, including marks set by the quantity filter. Only
                // products ordered by the listed clients end up marked. dt_lista is not touched.
                for (int i = 0; i < dt_todos_estoque.Rows.Count; i++)
                {
                    dt_todos_estoque.Rows[i]["selecionado"] = false;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Single quotes are doubled for the Select expression, so a code O'1 is
                    // matched as 'O''1'.
                    DataRow[] row = dt_todos_estoque.Select("codigo = '" + Convert.ToString(dt.Rows[i]["codigo"]).Replace("'", "''") + "'");

                    // Codes with no row in the stock table are ignored. When a code matches more
                    // than one row, only the first match is marked.
                    if (row.Length != 0)
                    {
                        row[0]["selecionado"] = true;
                    }
                }

                // The panel closes only after a successful run. On either warning, it stays open.
                pnFornecedores.Visible = false;
            }
        }

        private void rbSelecionarForn_Click(object sender, EventArgs e)
        {
            // The panel follows the radio button: it is shown while checked and hidden otherwise.
            pnFornecedores.Visible = rbSelecionarForn.Checked;
        }

        private void cbFiltroRel_SelectedIndexChanged(object sender, EventArgs e)
        {           
            for (int i = 0; i < dt_lista.Rows.Count; i++)
            {
                // 0 marks every row. 1, 2 and 3 mark only rows whose quantity is above, below or
                // equal to zero. For example, a quantity of 3 is marked under 1 and unmarked under
                // 2 and 3. An index of -1 matches no case and leaves the marks as they were.
                switch (cbFiltroRel.SelectedIndex)
                {
                    case 0:
                        dt_lista.Rows[i]["selecionado"] = true;
                        break;
                    case 1:
                        if (Convert.ToDouble(dt_lista.Rows[i]["quantidade"]) > 0)
                            dt_lista.Rows[i]["selecionado"] = true;
                        else
                            dt_lista.Rows[i]["selecionado"] = false;
                        break;
                    case 2:
                        if (Convert.ToDouble(dt_lista.Rows[i]["quantidade"]) < 0)
                            dt_lista.Rows[i]["selecionado"] = true;
                        else
                            dt_lista.Rows[i]["selecionado"] = false;
                        break;
                    case 3:
                        if (Convert.ToDouble(dt_lista.Rows[i]["quantidade"]) == 0)
                            dt_lista.Rows[i]["selecionado"] = true;
                        else
                            dt_lista.Rows[i]["selecionado"] = false;
                        break;
                }
            }

            // The same rule is applied to dt_todos_estoque, so both tables agree until
            // btnVerificarProdutos_Click overwrites its marks.
            for (int i = 0; i < dt_todos_estoque.Rows.Count; i++)
            {
                switch (cbFiltroRel.SelectedIndex)
                {
                    case 0:
                        dt_todos_estoque.Rows[i]["selecionado"] = true;
                        break;
                    case 1:
                        if (Convert.ToDouble(dt_todos_estoque.Rows[i]["quantidade"]) > 0)
                            dt_todos_estoque.Rows[i]["selecionado"] = true;
                        else
                            dt_todos_estoque.Rows[i]["selecionado"] = false;
                        break;
                    case 2:
                        if (Convert.ToDouble(dt_todos_estoque.Rows[i]["quantidade"]) < 0)
                            dt_todos_estoque.Rows[i]["selecionado"] = true;
                        else
                            dt_todos_estoque.Rows[i]["selecionado"] = false;
                        break;
                    case 3:
                        if (Convert.ToDouble(dt_todos_estoque.Rows[i]["quantidade"]) == 0)
                            dt_todos_estoque.Rows[i]["selecionado"] = true;
                        else
                            dt_todos_estoque.Rows[i]["selecionado"] = false;
                        break;
                }
            }

            // The grid only shows rows that meet the same condition used for the marks. Hidden
            // rows are still in dt_lista.
            switch (cbFiltroRel.SelectedIndex)
            {
                case 0:
                    // An empty filter removes filtering, so all rows are shown.
                    produtos_listaBindingSource.Filter = "";
                    break;
                case 1:
                    produtos_listaBindingSource.Filter = "quantidade > 0";
                    break;
                case 2:
                    produtos_listaBindingSource.Filter = "quantidade < 0";
                    break;
                case 3:
                    produtos_listaBindingSource.Filter = "quantidade = 0";
                    break;
            }
        }

        private void ck_movimentacao_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_filtro_movimentacao_Click(object sender, EventArgs e)
        {
            // All three are reset first, so a label chosen earlier does not stay Maroon after the
            // choice changes.
            rb_movimentacao.ForeColor       = Color.RoyalBlue;
            rb_sem_movimentacao.ForeColor   = Color.RoyalBlue;
            rb_tudo.ForeColor               = Color.RoyalBlue;

            if (rb_movimentacao.Checked)
                rb_movimentacao.ForeColor = Color.Maroon;

            if (rb_sem_movimentacao.Checked)
                rb_sem_movimentacao.ForeColor = Color.Maroon;

            if (rb_tudo.Checked)
                rb_tudo.ForeColor = Color.Maroon;
        }

        private void group_por_produto_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so it is only disposed
            // when present and disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handlers for a stock-movement screen rebuild the movimentacaoBindingSource filter and then
 * repaint the grid with pinta_grid. The filter combines the date range, the movement radio buttons
 * and an optional four-character CFOP. Both filter handlers build the same date and movement
 * clauses, so a change to one should be mirrored in the other. Another handler writes the last
 * grid row's average cost back to the estoque table after a confirmation. Closing the form saves
 * the column checkbox states through config.SalvarCofig, and smaller handlers toggle the filters
 * panel and discard grid data errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace estoque
{
    public partial class Et_05_00 : Meus_Controles.Form_pai2
    {
        #region Filtros de movimentação
        /// <summary>
        /// Altera o filtro de movimentação (com, sem ou todas)
        /// </summary>
        private void rb_filtro_movimentacao_Click(object sender, EventArgs e)
        {
            // All three radio buttons are reset before the clicked one is recoloured, so only the
            // sender ends up maroon.
            rb_movimentacao.ForeColor = Color.RoyalBlue;
            rb_sem_movimentacao.ForeColor = Color.RoyalBlue;
            rb_tudo.ForeColor = Color.RoyalBlue;
            ((RadioButton)sender).ForeColor = Color.Maroon;

            // The movement panel and label are shown for every choice except "with movement".
            panel_movimentacao.Visible = !rb_movimentacao.Checked;
            lbl_movimentacao.Visible = !rb_movimentacao.Checked;

            // Each radio button maps to an atualizou_estoque condition, and "all" adds no
            // condition.
            string filtroMovimentacao = "";
            if (rb_movimentacao.Checked)
                filtroMovimentacao = " AND atualizou_estoque = true";
            else if (rb_sem_movimentacao.Checked)
                filtroMovimentacao = " AND atualizou_estoque = false";
            else if (rb_tudo.Checked)
                filtroMovimentacao = "";
            // A CFOP typed in the filters panel stays applied, as txtFiltroCFOP_TextChanged applies it.
            if (txtFiltroCFOP.Text.Trim().Length == 4)
                filtroMovimentacao += " AND cfop = '" + txtFiltroCFOP.Text.Trim().Replace("'", "''") + "'";

            DateTime inicio = data_inicial.Value.Date;
            // fim is the last second of the final day. For example, a final date of the 10th gives
            // the 10th at 23:59:59, so entries made later that day still pass the <= comparison.
            DateTime fim = data_final.Value.Date.AddDays(1d).AddSeconds(-1d);

            movimentacaoBindingSource.Filter = " lancamento >= '" + inicio.ToString()
                + "' AND lancamento <='" + fim.ToString() + "'" + filtroMovimentacao;
            // The grid is repainted after every filter change because the visible rows have
            // changed.
            pinta_grid();
        }

        /// <summary>
        /// Filtra a movimentação pelo CFOP informado
        /// </summary>
        private void txtFiltroCFOP_TextChanged(object sender, EventArgs e)
        {
            string filtroMovimentacao = "";
            if (rb_movimentacao.Checked)
                filtroMovimentacao = " AND atualizou_estoque = true";
            else if (rb_sem_movimentacao.Checked)
                filtroMovimentacao = " AND atualizou_estoque = false";
            else if (rb_tudo.Checked)
                filtroMovimentacao = "";

            DateTime inicio = data_inicial.Value.Date;
            DateTime fim = data_final.Value.Date.AddDays(1d).AddSeconds(-1d);

            // filtro holds the date range plus the movement clause. The CFOP clause is appended
            // below only when the trimmed text has exactly four characters.
            string filtro = " lancamento >= '" + inicio.ToString()
                + "' AND lancamento <='" + fim.ToString() + "'" + filtroMovimentacao;

            // Any exception from applying the filter or repainting is caught and discarded, so
            // typing never raises an error dialog.
            try
            {
                string cfopFiltro = txtFiltroCFOP.Text.Trim();
                // Any other length, including empty or partly typed text, drops the CFOP clause,
                // so the grid shows the whole date range while the user is still typing.
                if (cfopFiltro.Length == 4)
                {
                    movimentacaoBindingSource.Filter = filtro + " AND cfop = '" + cfopFiltro.Replace("'", "''") + "'";
                    pinta_grid();
                }
                else
                {
                    movimentacaoBindingSource.Filter = filtro;
                    pinta_grid();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Custo médio
        /// <summary>
        /// Alinha o custo médio do produto com o custo médio calculado
        /// </summary>
        private void btnAlinharCusto_Click(object sender, EventArgs e)
        {
            // With no rows there is no calculated cost to read.
            if (grid31.Rows.Count == 0)
                return;

            // The last grid row is taken as the running average cost at the end of the period,
            // which is why the prompt asks for today as the final date.
            decimal custo = Convert.ToDecimal(grid31.Rows[grid31.Rows.Count - 1].Cells["custo_medio"].Value);
            // The product code comes from the first row of dt_produto_estoque. A null value
            // becomes an empty string in the WHERE clause below.
            string codigo = dt_produto_estoque.Rows[0]["codigo"]?.ToString();

            DialogResult resposta = MessageBox.Show("Deseja alinhar o custo médio calculado com o custo médio do produto " + codigo
                + " para o valor " + custo.ToString() + "?\n\rCertifique que a data final da pesquisa seja o dia de hoje.",
                "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resposta == DialogResult.Yes)
            {
                Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
                // The cost is formatted with InvariantCulture so the SQL always gets a dot as
                // decimal separator, and single quotes in the code are doubled.
                sql.RetornaUpdate("UPDATE estoque SET custo_medio =" + custo.ToString(CultureInfo.InvariantCulture)
                    + " WHERE empresa_id =" + Empresa_id.ToString()
                    + " AND codigo='" + (codigo ?? "").Replace("'", "''") + "'");
            }
        }
        #endregion

        #region Documentações
        /// <summary>
        /// Exibir filtros
        /// </summary>
        private void btnFiltros_Click(object sender, EventArgs e)
        {
            // The panel stays open until picFecharFiltros hides it.
            pnFiltros.Visible = true;
        }

        /// <summary>
        /// Fecha os filtros
        /// </summary>
        private void picFecharFiltros_Click(object sender, EventArgs e)
        {
            pnFiltros.Visible = false;
        }
        #endregion

        #region Configurações e grid
        /// <summary>
        /// Salva as colunas selecionadas ao fechar a tela
        /// </summary>
        private void Et_05_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each entry pairs a checkbox name with its state; some states are stored as
                // strings and others as booleans.
                List<DictionaryEntry> colunas = new List<DictionaryEntry>();
                colunas.Add(new DictionaryEntry("cklancamento", cklancamento.Checked.ToString()));
                colunas.Add(new DictionaryEntry("ckhora", ckhora.Checked));
                colunas.Add(new DictionaryEntry("ckpedido", ckpedido.Checked));
                colunas.Add(new DictionaryEntry("ck_nota", ck_nota.Checked));
                colunas.Add(new DictionaryEntry("ck_cfop", ck_cfop.Checked.ToString()));
                colunas.Add(new DictionaryEntry("cktipo_movimentacao", cktipo_movimentacao.Checked));
                colunas.Add(new DictionaryEntry("ckquantidade_pedido", ckquantidade_pedido.Checked));
                colunas.Add(new DictionaryEntry("ckqtde_atual", ckqtde_atual.Checked));
                colunas.Add(new DictionaryEntry("ckvalor", ckvalor.Checked.ToString()));
                colunas.Add(new DictionaryEntry("ckcliente_nome", ckcliente_nome.Checked));
                colunas.Add(new DictionaryEntry("ckcusto_medio", ckcusto_medio.Checked));
                colunas.Add(new DictionaryEntry("ckobservacao", ckobservacao.Checked));
                colunas.Add(new DictionaryEntry("ckUn", ckUn.Checked));
                colunas.Add(new DictionaryEntry("ckRecebido", ckRecebido.Checked));
                colunas.Add(new DictionaryEntry("ckLote", ckLote.Checked));
                // Save failures are swallowed so the form still closes.
                config.SalvarCofig(colunas);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignora erros de dados do grid
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

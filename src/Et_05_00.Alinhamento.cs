/*
 * Handles the extra actions of a product movement screen: aligning the stored stock quantity with
 * the running movement balance, toggling grid columns and panels, opening linked invoices, and
 * exporting movement to a pipe-separated text file. Alignment reads the loaded product from
 * dt_produto_estoque and dt_produto_movimentacao. It takes a new order number from company
 * parameter item 43, builds one header through Pedido_ and one item through Item into dts4, and
 * sends them with commands from sql_padrao1 in a single RetornaUpdate call. Pedido_ must run
 * before Item, because Item copies the order number from dts4.pedido.Rows[0], so both tables are
 * cleared first and that row is the new one. The export loops over every product with orders in
 * the chosen period, rebuilds its movement rows, fills in invoice, CFOP and value details, and
 * merges them into dt_produto_exportacao before writing the file.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace estoque
{
    public partial class Et_05_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Opens the invoice screen Ge_79_22 as a modal dialog for the selected row, passing this
        /// form's Name and the row's nota number. It reacts only to clicks in the nota column, and
        /// only when nota is positive and uso is 1. The values come from CurrentRow and are cast
        /// straight to int, so both cells must hold integers.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == nota.Index)
            {
                if ((int)grid31.CurrentRow.Cells["nota"].Value > 0 && (int)grid31.CurrentRow.Cells["uso"].Value == 1)
                {
                    if ((int)grid31.CurrentRow.Cells["nota"].Value > 0 && !String.IsNullOrEmpty(grid31.CurrentRow.Cells["nota"].Value.ToString()))
                    {
                        global::nota.Ge_79_22 tela = new global::nota.Ge_79_22(this.Name, (int)grid31.CurrentRow.Cells["nota"].Value);
                        tela.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the alignment chosen in group_alinhar. With rb_mov_correta, the stock quantity is
        /// overwritten by the last movement row's qtde_atual, and a zero-quantity alignment order
        /// with tabela 5 is stored. With rb_estoque_correto, stock stays as it is, and an alignment
        /// order carrying the difference, with tabela 6, is stored so the movement balance meets
        /// the stock. With neither option checked nothing happens.
        /// </summary>
        private void btn_atualiza_alinhamento_Click(object sender, EventArgs e)
        {

            // Switched off here and reactivated only on success, so a failed run shows no success
            // tooltip.
            toolTip1.Active = false;
            if (rb_mov_correta.Checked == true)
            {
                Boolean finalizou = false;

                DataTable dadosPedido;
                // Both tables must be empty before Pedido_ and Item add rows. Item reads the order
                // number from dts4.pedido.Rows[0], and the tables are later handed whole to
                // UpdatePedido and UpdatePedido_item.
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();

                long nro = 0;
                int nroPedido = 0;

                comandos_sql sql_ = new comandos_sql();
                try
                {
                    // The new order number is the highest uso-5 order for this company plus one,
                    // and that value is written back into company parameter item 43. Example: if
                    // the largest uso-5 order is 120, campo_valor becomes 121 and nroPedido is
                    // 121. This parameter update runs on its own, before the order batch below.
                    nro = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa_id.ToString() + ") ");

                    dadosPedido = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    dadosPedido.Rows[0]["campo_valor"] = nro + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + dadosPedido.Rows[0]["campo_valor"].ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    nroPedido = (int)dadosPedido.Rows[0]["campo_valor"];
                }
                catch
                {
                    // If any step above throws, the stored counter is used instead: a campo_valor
                    // of 121 becomes 122 in the parameter and in nroPedido. The cast to int
                    // requires campo_valor to hold an int.
                    dadosPedido = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    nro = (int)dadosPedido.Rows[0]["campo_valor"];
                    dadosPedido.Rows[0]["campo_valor"] = nro + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + dadosPedido.Rows[0]["campo_valor"].ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    nroPedido = (int)dadosPedido.Rows[0]["campo_valor"];
                }
            
                // Pedido_ must run first, because it creates the header row that Item reads its
                // pedido number from. Quantity 0 with tabela 5 marks the alignment where stock,
                // not movement, is corrected; for 0, Item sets operacao to false.
                Pedido_(nroPedido);
                Item(nroPedido, 5, 0);
            
                sql_padrao1 db = new sql_padrao1();

                List<string> comando = new List<string>();
                try
                {
                    // Stock is set to the last movement row's qtde_atual. That value is formatted
                    // with the invariant culture so the SQL gets a dot as decimal separator
                    // whatever the machine's locale, and single quotes in the product code are
                    // doubled. The command shares one list with the order inserts, so all of them
                    // go out in one RetornaUpdate call.
                    comando.Add("UPDATE estoque SET quantidade =" + Convert.ToString(dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"], System.Globalization.CultureInfo.InvariantCulture) + " WHERE empresa_id =" + Empresa_id.ToString() + " AND codigo='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");
                    comando.AddRange(db.UpdatePedido(dts4.pedido));
                    comando.AddRange(db.UpdatePedido_item(dts4.pedido_item));

                    long inserir = sql_.RetornaUpdate(comando);
                    // A result above zero counts as success. The label and the in-memory stock row
                    // are then set to the new quantity, so the screen matches the database without
                    // a reload.
                    if (inserir > 0)
                    {
                        finalizou  = true;
                        lblEstoque.Text = dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"].ToString();
                        dt_produto_estoque.Rows[0]["quantidade"] = (double)dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"];
                    }
                    else
                    {
                        finalizou = false; 
                    }
                }
                catch (Exception ex)
                {
                    finalizou = false;
                    MessageBox.Show(ex.Message);
                }

                // On success the main panels come back and the filter button's handler is called
                // directly, as if it had been clicked. The second Show then keeps the message on
                // pic_info for 60000 ms, one minute.
                if (finalizou == true)
                {
                    painelGradiente_Controles.Visible = true;
                    panel_form.Visible = true;
                    group_alinhar.Visible = false;
                    btnFiltrar_Click(sender, e);

                    toolTip1.ToolTipTitle = "MOVIMENTAÇÂO ATUALIZADA!";
                    toolTip1.Active = true;
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 0);

                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 60000);
                }
            }
            else if (rb_estoque_correto.Checked == true)
            {
                Boolean finalizou = false;

                double atualizar = 0.00;
                double estoque = 0.00;
                double movimentacao = 0.00;

                // Stock comes from the loaded product row, and the movement balance from the last
                // movement row's qtde_atual. Both casts require double columns, and at least one
                // movement row must be loaded.
                estoque = (double)dt_produto_estoque.Rows[0]["quantidade"];
                movimentacao = (double)dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"];

                // The adjustment is stock minus balance. Example: stock 10 and balance 12 give -2,
                // so Item sets operacao false; stock 15 and balance 12 give 3, operacao true. The
                // estoque == 0 branch gives the same value, -movimentacao.
                if (estoque != 0)
                    atualizar = (movimentacao - estoque) * -1;
                else if (estoque == 0)
                    atualizar = -movimentacao;

                DataTable dadosPedido;
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();

                long nro = 0;
                int nroPedido = 0;

                comandos_sql sql_ = new comandos_sql();
                try
                {
                    // Same numbering as the other branch: the highest uso-5 order plus one is
                    // saved to parameter item 43. If anything throws, the stored counter plus one
                    // is used instead.
                    nro = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa_id.ToString() + ") ");

                    dadosPedido = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    dadosPedido.Rows[0]["campo_valor"] = nro + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + dadosPedido.Rows[0]["campo_valor"].ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    nroPedido = (int)dadosPedido.Rows[0]["campo_valor"];
                }
                catch
                {
                    dadosPedido = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    nro = (int)dadosPedido.Rows[0]["campo_valor"];
                    dadosPedido.Rows[0]["campo_valor"] = nro + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + dadosPedido.Rows[0]["campo_valor"].ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    nroPedido = (int)dadosPedido.Rows[0]["campo_valor"];
                }

                // Pedido_ must run first. Tabela 6 tells this alignment apart from the
                // stock-overwriting one; the export labels both as alignment because it tests
                // tabela >= 5.
                Pedido_(nroPedido);
                Item(nroPedido, 6, atualizar);

                sql_padrao1 db = new sql_padrao1();

                try
                {
                    // No estoque UPDATE is sent here, only the order header and the adjustment
                    // item. The stock figure stays as it is, and the movement balance moves by
                    // atualizar.
                    List<string> comando = new List<string>();
                    comando.AddRange(db.UpdatePedido(dts4.pedido));
                    comando.AddRange(db.UpdatePedido_item(dts4.pedido_item));

                    long inserir = sql_.RetornaUpdate(comando);
                    if (inserir > 0)
                    {
                        finalizou = true;
                    }
                    else
                    {
                        finalizou = false;
                    }
                }
                catch (Exception ex)
                {
                    finalizou = false;
                    MessageBox.Show(ex.Message);
                }

                // Same success handling as the other branch. lblEstoque and dt_produto_estoque are
                // left alone because the stock did not change.
                if (finalizou == true)
                {
                    painelGradiente_Controles.Visible = true;
                    panel_form.Visible = true;
                    group_alinhar.Visible = false;
                    btnFiltrar_Click(sender, e);

                    toolTip1.ToolTipTitle = "MOVIMENTAÇÂO ATUALIZADA!";
                    toolTip1.Active = true;
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 0);

                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 60000);
                }
            }
        }

        /// <summary>
        /// Adds one alignment order header through pedidoBindingSource, with uso 5, tipo 10, one
        /// item, and the company as its own client. The current date and time go into emissao,
        /// entrega, lancamento and hora. situacao is assigned twice, and the later true is the
        /// value committed.
        /// </summary>
        private void Pedido_(int numero)
        {
            pedidoBindingSource.AddNew();
            ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = Empresa_id;
            ((DataRowView)pedidoBindingSource.Current)["uso"] = 5;
            ((DataRowView)pedidoBindingSource.Current)["situacao"] = false;
            ((DataRowView)pedidoBindingSource.Current)["pedido"] = numero;
            ((DataRowView)pedidoBindingSource.Current)["itens"] = 1;
            ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = Empresa_id;
            ((DataRowView)pedidoBindingSource.Current)["situacao"] = true;
            ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
            ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
            ((DataRowView)pedidoBindingSource.Current)["vendedor"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
            ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["status"] = true;
            ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
            ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
            ((DataRowView)pedidoBindingSource.Current)["tipo"] = 10;
            ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
            ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
            ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
            ((DataRowView)pedidoBindingSource.Current)["nrocomum"] = -1;
            ((DataRowView)pedidoBindingSource.Current)["n_os"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["atualizou_estoque"] = true;
            ((DataRowView)pedidoBindingSource.Current)["plano_pagamento_id"] = 0;
            ((DataRowView)pedidoBindingSource.Current)["hora"] = DateTime.Now.ToString("HH:mm:ss");
            // Until EndEdit, a row added through AddNew is not yet part of the table's Rows.
            // Without this call, Item's read of Rows[0] and the commands built from dts4.pedido
            // would not see it.
            pedidoBindingSource.EndEdit();
        }

        /// <summary>
        /// Adds the single alignment item, numbered 1, to the order Pedido_ just created. Product
        /// details are copied from dt_produto_estoque.Rows[0] and unidade from the first movement
        /// row. quantidade_ is stored with its sign, and tabela_ (5 or 6 from the caller) records
        /// which alignment produced it.
        /// </summary>
        private void Item(int numero, int tabela_, double quantidade_)
        {
            // operacao is true only for a positive quantity; zero and negative both leave it
            // false. Example: 3 gives true, while -2 and the 0 of the stock-overwrite case give
            // false.
            Boolean operacao = false;
            if (quantidade_ > 0)
                operacao = true;
            else if (quantidade_ < 0)
                operacao = false;

            pedido_itemBindingSource.AddNew();
            ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = Empresa_id;
            ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 5;
            ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = dts4.pedido.Rows[0]["pedido"];
            ((DataRowView)pedido_itemBindingSource.Current)["item"] = 1;
            ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = dt_produto_estoque.Rows[0]["codigo"];
            ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = quantidade_;
            ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = dt_produto_movimentacao.Rows[0]["unidade"];
            ((DataRowView)pedido_itemBindingSource.Current)["produto"] = dt_produto_estoque.Rows[0]["nome"].ToString().TrimEnd();
            ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = dt_produto_estoque.Rows[0]["tipo"];
            ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["marca"] = dt_produto_estoque.Rows[0]["marca"];
            ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = dt_produto_estoque.Rows[0]["unidade"];
            ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = "0,00";
            ((DataRowView)pedido_itemBindingSource.Current)["teto"] = dt_produto_estoque.Rows[0]["teto"];
            ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = dt_produto_estoque.Rows[0]["record_id"];
            ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 10;
            ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = operacao;
            ((DataRowView)pedido_itemBindingSource.Current)["custo"] = false;
            ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = dt_produto_estoque.Rows[0]["decimaisq"];
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = dt_produto_estoque.Rows[0]["decimaisu"];
            ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = tabela_;
            ((DataRowView)pedido_itemBindingSource.Current)["grade"] = dt_produto_estoque.Rows[0]["grade"];
            ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 1;
            ((DataRowView)pedido_itemBindingSource.Current)["observacao"] = "ATUALIZAÇÂO DE ALINHAMENTO(MOVIMENTACAO POR PRODUTO)";
            // Commits the pending item row into the bound table before the caller builds its
            // commands.
            pedido_itemBindingSource.EndEdit();
        }

        /// <summary>
        /// Opens the alignment panel with neither option checked and both captions back in
        /// RoyalBlue. It shows the two figures being compared: the stock as displayed in lblEstoque
        /// and the last movement row's qtde_atual. An empty movement table throws on the last-row
        /// index.
        /// </summary>
        private void btn_alinhar_Click(object sender, EventArgs e)
        {
            rb_estoque_correto.Checked = false;
            rb_mov_correta.Checked = false;
            rb_estoque_correto.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_mov_correta.ForeColor = System.Drawing.Color.RoyalBlue;

            painelGradiente_Controles.Visible = false;
            panel_form.Visible = false;
            group_alinhar.Visible = true;

            lbl_alinhamento_estoque.Text = lblEstoque.Text;
            lbl_alinhamento_mov.Text = dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"].ToString();
        }

        /// <summary>
        /// Closes the alignment panel without saving anything and brings the main panels back.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = true;
            panel_form.Visible = true;
            group_alinhar.Visible = false;
        }

        /// <summary>
        /// Enter moves focus to the next control by sending a Tab key. Keys.Return and Keys.Enter
        /// are the same value, so either test covers it.
        /// </summary>
        private void txtCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Marks the chosen option in Maroon and the other text in RoyalBlue: "movement correct"
        /// marks txt_atualiza_estoque, and "stock correct" marks txt_atualiza_mov. It only
        /// recolors; btn_atualiza_alinhamento_Click reads the choice later from the radio buttons.
        /// </summary>
        private void rb_alinhamento_Click(object sender, EventArgs e)
        {
            if (rb_mov_correta.Checked == true)
            {
                rb_mov_correta.ForeColor = System.Drawing.Color.Maroon;
                txt_atualiza_estoque.ForeColor = System.Drawing.Color.Maroon;
                txt_atualiza_mov.ForeColor = System.Drawing.Color.RoyalBlue;
            }
            else if (rb_estoque_correto.Checked == true)
            {
                rb_mov_correta.ForeColor = System.Drawing.Color.RoyalBlue;
                txt_atualiza_estoque.ForeColor = System.Drawing.Color.RoyalBlue;
                txt_atualiza_mov.ForeColor = System.Drawing.Color.Maroon;
            }
        }

        /// <summary>
        /// Opens Et_05_10 as a modal dialog; nothing from this form is passed to it.
        /// </summary>
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            Et_05_10 imprimir = new Et_05_10();
            imprimir.ShowDialog();
        }

        /// <summary>
        /// Each grid column's visibility follows its checkbox. All fifteen pairs are reapplied on
        /// every call, whichever checkbox raised it.
        /// </summary>
        private void ck_colunas_Click(object sender, EventArgs e)
        {
            lancamento.Visible = cklancamento.Checked;
            hora.Visible = ckhora.Checked;
            pedido.Visible = ckpedido.Checked;
            cliente_nome.Visible = ckcliente_nome.Checked;
            quantidade_pedido.Visible = ckquantidade_pedido.Checked;
            qtde_atual.Visible = ckqtde_atual.Checked;
            valor.Visible = ckvalor.Checked;
            tipo_movimentacao.Visible = cktipo_movimentacao.Checked;
            custo_medio.Visible = ckcusto_medio.Checked;
            observacao.Visible = ckobservacao.Checked;
            nota.Visible = ck_nota.Checked;
            cfop.Visible = ck_cfop.Checked;
            unidade.Visible = ckUn.Checked;
            colRecebido.Visible = ckRecebido.Checked;
            colLote.Visible = ckLote.Checked;
        }

        /// <summary>
        /// Shows the column chooser in place of the main panels; lbl_fechar_colunas_Click reverses
        /// this.
        /// </summary>
        private void btn_colunas_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = false;
            panel_form.Visible = false;
            panelColunas.Visible = true;
        }

        private void lbl_fechar_colunas_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = true;
            panel_form.Visible = true;
            panelColunas.Visible = false;
        }
        /// <summary>
        /// Clicking this text selects the movement-is-correct option, the branch that overwrites
        /// stock, and recolors as a radio click would.
        /// </summary>
        private void txt_atualiza_estoque_Click(object sender, EventArgs e)
        {
            rb_mov_correta.Checked = true;
            rb_alinhamento_Click(sender, e);
        }

        /// <summary>
        /// Clicking this text selects the stock-is-correct option, the branch that stores an
        /// adjustment order, and recolors as a radio click would.
        /// </summary>
        private void txt_atualiza_mov_Click(object sender, EventArgs e)
        {
            rb_estoque_correto.Checked = true;
            rb_alinhamento_Click(sender, e);
        }

        /// <summary>
        /// Exports the movement of every product that had orders in the chosen period to a text
        /// file in a folder the user picks. Nothing happens if the folder dialog is not confirmed.
        /// </summary>
        private void btn_txt_Click(object sender, EventArgs e)
        {
            DialogResult pasta = folderBrowserDialog1.ShowDialog();
            if (pasta == DialogResult.OK)
            {
                comandos_sql sql = new comandos_sql();

                // The period bounds run from the start date at midnight to midnight after the end
                // date, so the whole end day counts. Example: choosing the 1st to the 10th selects
                // emissao from the 1st 00:00 up to, but not including, the 11th 00:00.
                DataTable dtProdutos = sql.RetornaDataSet("SELECT e.codigo FROM estoque e, pedido p, pedido_item pi "+
                    "WHERE e.empresa_id = "+ Empresa_id.ToString() +" AND e.codigo = pi.codigo " +
                    " AND pi.empresa_id = e.empresa_id "+
                    " AND p.empresa_id = pi.empresa_id AND p.pedido = pi.pedido AND p.uso = pi.uso " +
                    " AND p.emissao >= @p0 AND p.emissao < @p1", data_inicial.Value.Date, data_final.Value.Date.AddDays(1)).Tables[0];
                dtProdutos = dtProdutos.DefaultView.ToTable(true, "codigo"); // um produto uma vez só: a consulta traz um por item

                // Both tables are emptied once per export; dt_produto_exportacao collects the rows
                // of every product across the loop below.
                dt_produto_movimentacao.Clear();
                dt_produto_exportacao.Clear();

                if (dtProdutos.Rows.Count > 0)
                {
                    for (int i = 0; i < dtProdutos.Rows.Count; i++)
                    {
                        // Loads this product's uso-15 items for MontaListaPedidosDi, which runs
                        // before the movement rows are built.
                        dtProdutos_di.Clear();
                        dtProdutos_di = sql.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi " +
                                                    " WHERE pi.empresa_id = " + Empresa_id.ToString() + " AND pi.codigo ='" + dtProdutos.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND pi.uso = 15").Tables[0];
                        MontaListaPedidosDi();

                        dt_produto_movimentacao.Clear();
                        // There is no emissao filter here: the period only picks which products
                        // are exported, and each one's rows cover all its stock-updating orders,
                        // ordered by emissao, hora and record_id. nota, cfop and tipo_movimentacao
                        // start as 0, 0 and '' for every row, to be filled below. valor is
                        // pi.unitario in both CASE branches, and qtde_atual starts as a copy of
                        // pi.quantidade. quantidade_pedido is negated when operacao is false,
                        // except for uso-5 alignment items, which already carry their sign.
                        dt_produto_movimentacao = sql.RetornaDataSet("SELECT p.venda_dia,p.emissao as lancamento, pi.*, e.custo_mercadoria,d.nome AS cliente_nome,e.custo_medio,pi.quantidade AS qtde_atual ,e.abc, ti.descricao, " +
                                                    "CASE WHEN p.hora is null then '00:00' else p.hora END AS hora, " +
                                                    "  CASE WHEN p.uso >0 then 0 else 0 END AS nota, " +
                                                    "  CASE WHEN p.uso >0 then 0 else 0 END AS cfop, " +
                                                    "  CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao, " +
                                                    "  CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor, " +
                                                    " CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido " +
                                                    "FROM pedido_item pi, pedido p, estoque e, diversos d, tabelasitens ti " +
                                                    "WHERE p.empresa_id = " + Empresa_id.ToString() + " AND e.empresa_id = p.empresa_id " +
                                                    "  AND pi.empresa_id = e.empresa_id " +
                                                    "  AND pi.pedido = p.pedido " +
                                                    "  AND p.atualizou_estoque = true " +
                                                    "  AND p.uso = pi.uso " +
                                                    " AND pi.codigo = e.codigo " +
                                                    " AND e.codigo = '" + dtProdutos.Rows[i]["codigo"].ToString().Replace("'", "''") + "'" +
                                                    "AND d.record_id = p.cliente_id  " +
                                                    "  AND ti.tabela_id = 16 AND ti.item = pi.uso ORDER by p.emissao,hora,pi.record_id").Tables[0];
                        if (dt_produto_movimentacao.Rows.Count > 0)
                        {
                            // Fetches invoice details for the product: cash movements with a
                            // positive nota, joined to the invoice item and its CFOP, with
                            // cfo.codigo compared as text against nota_item.cfo. It is fetched
                            // once per product and searched for each movement row below.
                            DataTable dtNotas = sql.RetornaDataSet("SELECT DISTINCT ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.unitario,ni.qtd_estocagem,ni.quantidade " +
                                " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                "  WHERE ca.empresa_id = " + Empresa_id.ToString() + " AND pi.empresa_id = ca.empresa_id " +
                                "  AND pi.uso = ca.uso " +
                                "  AND pi.pedido= ca.pedido " +
                                "  AND pi.codigo ='" + dtProdutos.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND ca.nota > 0 " +
                                " AND ni.empresa_id = ca.empresa_id " +
                                " AND ni.modelo_nota = ca.modelo_nota " +
                                " AND ni.nota = ca.nota " +
                                " AND ni.codigo = pi.codigo AND CAST(cfo.codigo AS varchar) = ni.cfo ").Tables[0];

                            for (int b = 0; b < dt_produto_movimentacao.Rows.Count; b++)
                            {
                                // Matches an invoice row by pedido, uso and item, and uses only
                                // the first match. pedido and item are concatenated into the
                                // filter unquoted, so they must be numeric.
                                DataRow[] drNota = dtNotas.Select("pedido=" + dt_produto_movimentacao.Rows[b]["pedido"] + " AND uso=" + dt_produto_movimentacao.Rows[b]["uso"] + " AND item=" + dt_produto_movimentacao.Rows[b]["item"]);
                                if (drNota.Count() > 0)
                                {
                                    dt_produto_movimentacao.Rows[b]["nota"] = drNota[0]["nota"];
                                    dt_produto_movimentacao.Rows[b]["cfop"] = drNota[0]["codigo_cfo"];
                                    dt_produto_movimentacao.Rows[b]["tipo_movimentacao"] = drNota[0]["descricao"];

                                    // Incoming uso-1 items with operacao true take valor plus the
                                    // item's despesa minus PIS and COFINS as plain amounts.
                                    // Example: 10 + 1 - 0.165 - 0.76 = 10.075.
                                    if ((int)drNota[0]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[b]["operacao"])
                                    {
                                        dt_produto_movimentacao.Rows[b]["valor"] = (double)dt_produto_movimentacao.Rows[b]["valor"] + (double)dt_produto_movimentacao.Rows[b]["despesa"] - (double)drNota[0]["pis"] - (double)drNota[0]["cofins"];
                                    }
                                    else if ((int)drNota[0]["uso"] == 7)
                                    {
                                        try
                                        {
                                            // For uso 7 with venda_dia 0, PIS and COFINS are
                                            // percentages taken off valor, rounded to
                                            // et_05_00.decimais_valor. Example: valor 100 with
                                            // 1.65 and 7.6 gives 100 - (1.65 + 7.6) = 90.75.
                                            if ((short)dt_produto_movimentacao.Rows[b]["venda_dia"] == 0)
                                            {
                                                dt_produto_movimentacao.Rows[b]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[b]["valor"] - ((double)dt_produto_movimentacao.Rows[b]["valor"] * (double)drNota[0]["pis"] / 100 + (double)dt_produto_movimentacao.Rows[b]["valor"] * (double)drNota[0]["cofins"] / 100), et_05_00.decimais_valor);
                                            }
                                            else
                                            {
                                                // Otherwise a positive peso replaces valor, rounded
                                                // to two places. With no peso, despesa times
                                                // quantidade is added, since multiplication binds
                                                // first. Example: 10 + 0.5 * 4 = 12.
                                                if ((double)dt_produto_movimentacao.Rows[b]["peso"] > 0)
                                                    dt_produto_movimentacao.Rows[b]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[b]["peso"], 2);
                                                else
                                                    dt_produto_movimentacao.Rows[b]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[b]["valor"] + (double)dt_produto_movimentacao.Rows[b]["despesa"] * (double)dt_produto_movimentacao.Rows[b]["quantidade"], et_05_00.decimais_valor);
                                            }
                                        }
                                        catch
                                        {
                                            // Any cast failure above lands here. An empty PIS or
                                            // COFINS, which is how a DBNull cell prints, is set to
                                            // 0 in the dtNotas row itself, so later rows matching
                                            // it also see 0. The percentage formula is then
                                            // applied.
                                            if (String.IsNullOrEmpty(drNota[0]["pis"].ToString()))
                                                drNota[0]["pis"] = 0;
                                            if (String.IsNullOrEmpty(drNota[0]["cofins"].ToString()))
                                                drNota[0]["cofins"] = 0;
                                            dt_produto_movimentacao.Rows[b]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[b]["valor"] - ((double)dt_produto_movimentacao.Rows[b]["valor"] * (double)drNota[0]["pis"] / 100 + (double)dt_produto_movimentacao.Rows[b]["valor"] * (double)drNota[0]["cofins"] / 100), et_05_00.decimais_valor);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an invoice, alignment orders (uso 5 with the tabela
                                    // 5 or 6 that Item writes) get a fixed description. Every
                                    // other row keeps the tabelasitens description for its uso,
                                    // and nota and cfop are 0 either way.
                                    if ((int)dt_produto_movimentacao.Rows[b]["uso"] == 5 && (short)dt_produto_movimentacao.Rows[b]["tabela"] >= 5)
                                    {
                                        dt_produto_movimentacao.Rows[b]["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                                        dt_produto_movimentacao.Rows[b]["nota"] = 0;
                                        dt_produto_movimentacao.Rows[b]["cfop"] = 0;
                                    }
                                    else
                                    {
                                        dt_produto_movimentacao.Rows[b]["nota"] = 0;
                                        dt_produto_movimentacao.Rows[b]["cfop"] = 0;
                                        dt_produto_movimentacao.Rows[b]["tipo_movimentacao"] = dt_produto_movimentacao.Rows[b]["descricao"];
                                    }
                                }
                            }

                            // Runs on this product's fully labeled rows, before they are merged
                            // into the export table.
                            CalculaCustoMedio_Quantidade();

                            // dt_produto_movimentacao is replaced by a fresh query result on each
                            // pass, so each product's rows are merged here before the next product
                            // loads.
                            dt_produto_exportacao.Merge(dt_produto_movimentacao);
                        }

                    }
                    // The file is written only when at least one product yielded rows; otherwise a
                    // notice is shown and no file is created.
                    if (dt_produto_exportacao.Rows.Count > 0)
                    {
                        String codigo1 = "";

                        // The file name uses day-month-year hour-minute without zero padding. Two
                        // exports to one folder in the same minute share a name, and this
                        // StreamWriter constructor overwrites an existing file. The file is closed
                        // even when writing a row throws.
                        using (StreamWriter w1 = new StreamWriter(folderBrowserDialog1.SelectedPath + "\\importacao_mov_produtos("
                            + DateTime.Now.Date.Day + "-" + DateTime.Now.Date.Month + "-" + DateTime.Now.Date.Year + " " + DateTime.Now.TimeOfDay.Hours + "-" + DateTime.Now.Minute + ").txt"))
                        for (int i = 0; i < dt_produto_exportacao.Rows.Count; i++)
                        {

                            // The last field depends on the codigo1 column and the sign of
                            // quantidade, not of quantidade_pedido. With codigo1 "6", a positive
                            // quantity writes 1679; otherwise a positive quantity writes 483. Zero
                            // or negative quantities write 91 in both cases.
                            if (dt_produto_exportacao.Rows[i]["codigo1"].ToString() == "6")
                            {
                                if ((double)dt_produto_exportacao.Rows[i]["quantidade"] > 0)
                                {
                                    codigo1 = "1679";
                                }
                                else
                                    codigo1 = "91";
                            }
                            else
                            {
                                if ((double)dt_produto_exportacao.Rows[i]["quantidade"] > 0)
                                {
                                    codigo1 = "483";
                                }
                                else
                                    codigo1 = "91";
                            }
                            // Writes one line per row with thirteen fields separated by "|". valor
                            // and custo_medio use the current culture's "n2" format, which adds
                            // group separators: 1234.5 becomes 1,234.50 under en-US and 1.234,50
                            // under pt-BR. The other fields use their default ToString, so dates
                            // follow the current culture too.
                            w1.WriteLine(dt_produto_exportacao.Rows[i]["produto"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["lancamento"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["hora"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["pedido"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["nota"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["cliente_nome"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["quantidade_pedido"].ToString() + "|" +
                                 dt_produto_exportacao.Rows[i]["qtde_atual"].ToString() + "|" +
                                 Convert.ToDouble(dt_produto_exportacao.Rows[i]["valor"]).ToString("n2") + "|" +
                                 dt_produto_exportacao.Rows[i]["tipo_movimentacao"].ToString() + "|" +
                                 Convert.ToDouble(dt_produto_exportacao.Rows[i]["custo_medio"]).ToString("n2") + "|" +
                                 dt_produto_exportacao.Rows[i]["codigo"].ToString() + "|" +
                                 codigo1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Período sem movimentação dos produtos !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Shown when no product had orders in the period.
                    MessageBox.Show("Produtos sem movimentação !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Lets the user pick the movement color; a cancelled dialog changes nothing. The panel's
        /// BackColor is set before pinta_grid is called.
        /// </summary>
        private void panel_movimentacao_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                panel_movimentacao.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
    }
}

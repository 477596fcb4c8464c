/*
 * Stock-adjustment screen. The user fills a grid with products by typed code, the search dialog, a
 * group tree or an imported list, then edits four values per row: new quantity with an operation,
 * sale price, cost and average cost. pinta_grid compares each edited value with the original copy
 * loaded beside it, sets the hidden atualizou_* flags and counts the changes. The Atualizar button
 * turns the flagged rows into one order header and its items, queues the stock and price UPDATE
 * statements in strConsultas, and runs them all in one RetornaUpdate call. It then emails a
 * summary of the changes. Et_19_00_Shown must run first, because it creates dt_produtos_acerto
 * with the editing columns that every other method reads.
 */
using dataset;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace estoque
{
    public partial class Et_19_00 : Form_pai2
    {
        /// <summary>
        /// Company id read from settings when the form is built. Every query and every queued
        /// statement on this screen is filtered by it.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Decimal places for price and cost values. The default of 2 is replaced in Et_19_00_Shown
        /// by parameter item 29 when it exists, and is used both to round the values written to SQL
        /// and to format the grid.
        /// </summary>
        int decimais_valor = 2;
        /// <summary>
        /// Decimal places for quantities, taken from parameter item 53 in Et_19_00_Shown. Item
        /// rounds with it, and pinta_grid compares quantities as strings formatted with it.
        /// </summary>
        int decimais_qtde = 2;

        /// <summary>
        /// Set to this instance in Et_19_00_Shown and again when the search dialog is opened, so it
        /// refers to the last instance that did either.
        /// </summary>
        public static Et_19_00 et_19_00;

        /// <summary>
        /// Root node of the group tree, built from row 0 of dtEmpresaGrupo.
        /// </summary>
        private TreeNode nodeMestre;
        /// <summary>
        /// Scratch node reused by CarregaGrupos and Buscar; it holds only the node created last.
        /// </summary>
        private TreeNode nodeItem;
        /// <summary>
        /// Search dialog kept in a field so the key and double-click handlers attached to its grid
        /// can read its current row.
        /// </summary>
        private Re_05_00 re_05_00;
        /// <summary>
        /// Index of the dtEmpresaGrupo row being placed in the tree. It is a field rather than a
        /// loop variable because Buscar reads it to build the text of the node it adds.
        /// </summary>
        int indice = 0;

        /// <summary>
        /// SQL statements queued by gera_pedido_conclui_atualizacao and Item. They reach the
        /// database only in the single RetornaUpdate call, and the list is cleared at the start of
        /// each Atualizar click.
        /// </summary>
        List<string> strConsultas = new List<string>();
        /// <summary>
        /// False until the first Shown event has built the grid table and read the parameters, so
        /// that setup runs once.
        /// </summary>
        private bool primeira_vez = false;
        /// <summary>
        /// Grid data. It is replaced in Et_19_00_Shown by a table with the estoque columns, the
        /// joined query columns added by Merge, and the editing columns operacao, nova_qtde,
        /// observacao and the four atualizou_* flags.
        /// </summary>
        DataTable dt_produtos_acerto = new DataTable();
        /// <summary>
        /// Company groups used to build the tree and to look up a group's description by its
        /// numero.
        /// </summary>
        DataTable dtEmpresaGrupo = new DataTable();
        /// <summary>
        /// Company parameters 29, 53 and 63, filled by carrega_parametros.
        /// </summary>
        DataTable dt_parametros = new DataTable();

        /// <summary>
        /// Sizes the form from the main window: for example, a 1280×800 main window gives 1225×710.
        /// Price, cost and average-cost columns are editable only when TipoUsuario is 2; for any
        /// other user they stay read-only until btnAutorizar_Click unlocks them.
        /// </summary>
        public Et_19_00()
        {
            InitializeComponent();
           
            this.Size = new System.Drawing.Size(Ge_00_00.mestre.Width - 55, Ge_00_00.mestre.Height - 90);
            this.Location = new Point(20, 0);

            valor_venda.ReadOnly = Ge_00_00.mestre.TipoUsuario != 2;
            custo_mercadoria.ReadOnly = Ge_00_00.mestre.TipoUsuario != 2;
            custo_medio.ReadOnly = Ge_00_00.mestre.TipoUsuario != 2;

            // A type 2 user already has those columns unlocked, so the authorization panel is
            // hidden.
            if(Ge_00_00.mestre.TipoUsuario == 2)
            {
                pnAutorizar.Visible = false;
            }
        }

        /// <summary>
        /// Reads the company's parameter rows for items 29, 53 and 63 into dt_parametros. Clear
        /// runs on the old table, and the field is then pointed at the newly returned table.
        /// </summary>
        private void carrega_parametros()
        {
            comandos_sql cs = new comandos_sql();

            dt_parametros.Clear();
            dt_parametros = cs.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Empresa_id.ToString() + " AND item in (29,53,63)").Tables[0];
        }

        /// <summary>
        /// Builds the group tree. Row 0 of the ordered query is taken as the root, so the table
        /// must have at least one row. Direct children of the root are added first. Every deeper
        /// row is then attached by Buscar under the node whose Tag equals its parent id. The
        /// BackgroundWorker runs this call on the UI thread, which owns the tree.
        /// </summary>
        private void CarregaGrupos()
        {
            // The group query runs on the UI thread, because bgCarregaGrupo_DoWork reaches this
            // method through Invoke.
            comandos_sql cs = new comandos_sql();
            sql_padrao1 sql1 = new sql_padrao1();
            sql1.InsereGrupoZero();

            // Rows are cleared and the new result merged in, so the table object stays the same
            // across reloads. MissingSchemaAction.Add supplies the columns on the first load.
            dtEmpresaGrupo.Rows.Clear();
            dtEmpresaGrupo.Merge(cs.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa_id.ToString() + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);

            tvGrupo.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Tag holds the group's record_id, and each row's "filho" is compared against Tags to
            // find its parent. Name holds "numero", which tvGrupo_NodeMouseClick passes on as the
            // group code.
            nodeMestre.Tag = dtEmpresaGrupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dtEmpresaGrupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            // The root's text uses "sequencia", while child nodes show "record_id" before the
            // description.
            nodeMestre.Text = dtEmpresaGrupo.Rows[0]["sequencia"].ToString() + " - " + dtEmpresaGrupo.Rows[0]["descricao"].ToString();
            tvGrupo.Nodes.Add(nodeMestre);
            string filho = dtEmpresaGrupo.Rows[0]["record_id"].ToString();

            // First pass: every row whose "filho" equals the root's record_id becomes a direct
            // child of the root.
            for (int y = 0; y < dtEmpresaGrupo.Rows.Count; y++)
            {
                if (filho == dtEmpresaGrupo.Rows[y]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dtEmpresaGrupo.Rows[y]["numero"].ToString();
                    nodeItem.Tag = dtEmpresaGrupo.Rows[y]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dtEmpresaGrupo.Rows[y]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[y]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // Second pass. indice is the shared field that Buscar reads. Rows already placed under
            // the root are skipped. Buscar finds only nodes that already exist, so a row is
            // attached only if its parent's node was placed by an earlier row.
            indice = 0;
            for (; indice < dtEmpresaGrupo.Rows.Count; indice++)
            {

                if (dtEmpresaGrupo.Rows[indice]["filho"].ToString() != dtEmpresaGrupo.Rows[0]["record_id"].ToString())
                {
                    Buscar(dtEmpresaGrupo.Rows[indice]["filho"].ToString(), dtEmpresaGrupo.Rows[indice]["numero"].ToString(), dtEmpresaGrupo.Rows[indice]["record_id"].ToString(), tvGrupo.Nodes);
                }
            }
            // Collapsed here; bgCarregaGrupo_RunWorkerCompleted expands the whole tree once the
            // worker finishes.
            tvGrupo.CollapseAll();
        }

        /// <summary>
        /// Adds products to the grid. With por_grupo false, codigo_produto is matched against
        /// e.codigo. With por_grupo true, it is matched against e.codigo1, so a group's numero
        /// brings in every product whose codigo1 equals it. When qtde is above 0, each new row gets
        /// operation "+" and that quantity. Otherwise the grid is recounted.
        /// </summary>
        public void Carregar_produto_selecionado(string codigo_produto, bool por_grupo, double qtde)
        {
            comandos_sql cs = new comandos_sql();
            string filtro = "";

            
            if (por_grupo)
            {
                // Single quotes are doubled so the code stays inside one SQL string literal, e.g.
                // O'K becomes 'O''K'.
                filtro = " AND e.codigo1 ='" + (codigo_produto ?? "").Replace("'", "''") + "'";
            }
            else
            {
                filtro = " AND e.codigo = '" + (codigo_produto ?? "").Replace("'", "''") + "'";
            }
            
            if (por_grupo)
            {
                // The code is placed unquoted in the DataTable filter, so it is read as a number.
                // When no group matches, the raw code is shown in txtGrupo instead of a
                // description.
                DataRow[] dr = dtEmpresaGrupo.Select("numero = " + codigo_produto);
                if (dr.Length == 0)
                    txtGrupo.Text = codigo_produto;
                else
                    txtGrupo.Text = dr[0]["descricao"].ToString();
            }
            else
                txtGrupo.Text = "";

            // Joins each product with its price in estoque_venda table 1 and its unit
            // abbreviation. Price, cost, average cost and quantity are also selected under
            // *_original aliases; pinta_grid compares the edited values against these, and the
            // validation handlers restore from them.
            DataTable dt = cs.RetornaDataSet("SELECT u.abreviado , e.*,ev.valor AS valor_original, ev.valor, e.custo_mercadoria AS custo_mercadoria_original,  e.custo_medio AS custo_medio_original,e.quantidade AS quantidade_original " +
                                              " FROM estoque e, estoque_venda ev,unidade u " +
                                              " WHERE e.empresa_id =" + Empresa_id.ToString() + filtro + " AND ev.empresa_id=" + Empresa_id.ToString() + " AND ev.codigo = e.codigo " +
                                              " AND ev.tabela = 1 AND u.record_id = e.unidade ").Tables[0];

            if (dt.Rows.Count > 0)
            {
                
                // For each returned product, checks whether its code is already in the grid.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow[] dr_valido;
                    dr_valido = dt_produtos_acerto.Select("codigo='" + dt.Rows[i]["codigo"].ToString() + "'");
                    
                    if (dr_valido.Count() == 0)
                    {
                        // Merge takes the whole result table, not only row i. Later iterations
                        // therefore find their codes present and go to the else branch, which does
                        // nothing for a group load.
                        dt_produtos_acerto.Merge(dt, true);
                        // The last row takes the operation of the row before it, so an operation
                        // chosen for the list carries over to a newly added product.
                        if (dt_produtos_acerto.Rows.Count > 1)
                            dt_produtos_acerto.Rows[dt_produtos_acerto.Rows.Count - 1]["operacao"] = dt_produtos_acerto.Rows[dt_produtos_acerto.Rows.Count - 2]["operacao"];
                        
                        // When qtde is positive, the quantity is preset and pinta_grid is not
                        // called here; Carregar_produto_varios and the grid events do the recount.
                        if (qtde > 0)
                        {
                            dt_produtos_acerto.Rows[dt_produtos_acerto.Rows.Count - 1]["operacao"] = 1;
                            dt_produtos_acerto.Rows[dt_produtos_acerto.Rows.Count - 1]["nova_qtde"] = qtde;
                        }
                        else
                        {
                            pinta_grid();
                        }
                    }
                    else
                    {
                        // Only a single typed or searched code gives the duplicate warning. The
                        // grid moves to the existing row found by the code in txt_codigo, and the
                        // box is cleared for the next entry.
                        if (!por_grupo)
                        {
                            toolTip1.ToolTipTitle = "CÓDIGO JÁ INSERIDO!";
                            toolTip1.Active = true;
                            toolTip1.Show("Produto já foi inserido na lista abaixo!", pic_info, 0);
                            toolTip1.Show("Produto já foi inserido na lista abaixo!", pic_info, 60000);
                            produtos_acertoBindingSource.Position = produtos_acertoBindingSource.Find("codigo", txt_codigo.Text);
                            txt_codigo.Clear();
                            txt_codigo.Focus();
                            txt_codigo.SelectAll();
                        }
                    }
                }
                
            }
            else
            {
                // No product matched. The message depends on whether a code or a group was
                // searched.
                if (!por_grupo)
                {
                    toolTip1.ToolTipTitle = "CÓDIGO NÃO ENCONTRADO!";
                    toolTip1.Active = true;
                    toolTip1.Show(txt_codigo.Text, pic_info, 0);
                    toolTip1.Show(txt_codigo.Text, pic_info, 60000);

                    txt_codigo.Clear();
                    txt_codigo.Focus();
                    txt_codigo.SelectAll();
                }
                else if (por_grupo)
                {
                    toolTip1.ToolTipTitle = "GRUPO SEM PRODUTOS!";
                    toolTip1.Active = true;
                    toolTip1.Show("Não foi encontrado nenhum produto vinculado ao grupo selecionado!", pic_info, 0);
                    toolTip1.Show("Não foi encontrado nenhum produto vinculado ao grupo selecionado!", pic_info, 60000);
                }
            }
        }
        /// <summary>
        /// Loads an imported list. dtProdutos needs "codigo" and "quantidade" columns. All codes
        /// are sent in one IN list, so an empty table would give "in ()"; btnAtualizaGrupo_Click
        /// calls this only when rows exist.
        /// </summary>
        public void Carregar_produto_varios(DataTable dtProdutos)
        {
            comandos_sql cs = new comandos_sql();

            List<string> strCodigo = new List<string>();
            for (int i = 0; i < dtProdutos.Rows.Count; i++)
            {
                strCodigo.Add("'" + Convert.ToString(dtProdutos.Rows[i]["codigo"]).Replace("'", "''") + "'");
            }
            // With codes A1 and B'2, the filter becomes " AND e.codigo in ('A1','B''2')".
            string filtro = " AND e.codigo in (" + string.Join(",", strCodigo) +")";

            txtGrupo.Text = "";

            DataTable dt_busca = cs.RetornaDataSet("SELECT u.abreviado , e.*,ev.valor AS valor_original, ev.valor, e.custo_mercadoria AS custo_mercadoria_original,  e.custo_medio AS custo_medio_original,e.quantidade AS quantidade_original " +
                                              " FROM estoque e, estoque_venda ev,unidade u " +
                                              " WHERE e.empresa_id =" + Empresa_id.ToString() + filtro + " AND ev.empresa_id=" + Empresa_id.ToString() + " AND ev.codigo = e.codigo " +
                                              " AND ev.tabela = 1 AND u.record_id = e.unidade ").Tables[0];

            // Existing grid rows are not checked for duplicates here; the caller clears the grid
            // first.
            dt_produtos_acerto.Merge(dt_busca, true);

            // Each grid row whose code appears in the import with a quantity above 0 gets
            // operation "+" (1) and that quantity as nova_qtde. Rows with quantity 0 or less keep
            // operation 0.
            for (int i = 0; i < dt_produtos_acerto.Rows.Count; i++)
            {
                DataRow[] dr = dtProdutos.Select("codigo ='" + dt_produtos_acerto.Rows[i]["codigo"].ToString()+"'");

                if (dr.Length!=0)
                {
                    if (Convert.ToDouble(dr[0]["quantidade"]) > 0)
                    {
                        dt_produtos_acerto.Rows[i]["operacao"] = 1;
                        dt_produtos_acerto.Rows[i]["nova_qtde"] = dr[0]["quantidade"];
                    }
                }
            }
        }
        /// <summary>
        /// Adds the single order header for this adjustment to dts4.pedido: uso 5, tipo 10, the
        /// given number, today's date and time, and the company as client. Item reads the order
        /// number back from dts4.pedido.Rows[0], so this must run first, on a cleared table.
        /// </summary>
        private void Pedido_(int numero)
        {
            pedidoBindingSource.AddNew();

            ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = Empresa_id;
            ((DataRowView)pedidoBindingSource.Current)["uso"] = 5;
            ((DataRowView)pedidoBindingSource.Current)["pedido"] = numero;
            ((DataRowView)pedidoBindingSource.Current)["itens"] = dt_produtos_acerto.Rows.Count;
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
            // Commits the header row into dts4.pedido before the items are added.
            pedidoBindingSource.EndEdit();
        }
        /// <summary>
        /// Turns each grid row into queued UPDATE statements and one order item. An item is added
        /// even when no field was flagged. Items are numbered from 1 in grid order. The item
        /// quantity is always stored as a positive number. Direction is kept in the "operacao"
        /// field: true means stock went up.
        /// </summary>
        private void Item()
        {
            // Items are numbered from 1, one per grid row in table order.
            int numero_item = 0;
            for (int i = 0; i < dt_produtos_acerto.Rows.Count; i++)
            {

                double qtde = 0;
                double valor = 0;
                double desconto = 0;
                double frete = 0;

                bool atualizou_estoque = false;
                bool entrada = false;

                string update_estoque1 = "";
                string update_estoque2 = "";
                string update_estoque3 = "";

                // Quantity is handled only when pinta_grid flagged it. Otherwise update_estoque1
                // stays empty and qtde stays 0.
                if ((bool)dt_produtos_acerto.Rows[i]["atualizou_quantidade"] == true)
                {
                    atualizou_estoque = true;
                    // Operation 0 ("nada a fazer") writes no quantity change.
                    if ((int)dt_produtos_acerto.Rows[i]["operacao"] == 0)
                    {
                        qtde = 0;
                        entrada = false;
                    }

                    if ((int)dt_produtos_acerto.Rows[i]["operacao"] == 1)
                    {
                        // Decimals go into the SQL in invariant form: 12,5 is written "12.5",
                        // whatever the culture.
                        update_estoque1 = "quantidade = (quantidade + " + Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde).ToString(CultureInfo.InvariantCulture) + ")";
                        qtde = Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde); 
                        entrada = true;
                    }
                    else if ((int)dt_produtos_acerto.Rows[i]["operacao"] == 2)
                    {
                        // "-" subtracts the typed amount, which validation keeps non-negative, so
                        // the SQL reads e.g. "quantidade = (quantidade - 3)".
                        update_estoque1 = "quantidade = (quantidade - " + Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde).ToString(CultureInfo.InvariantCulture) + ")";
                        qtde = Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde);
                        entrada = false;
                    }
                    else if ((int)dt_produtos_acerto.Rows[i]["operacao"] == 3)
                    {
                        // "=" sets the stock to nova_qtde, and the item records the difference.
                        // Example: stock 10, new 7 gives diferenca -3, "quantidade = 7", qtde 3
                        // after the sign flip below, and entrada false. New 0 gives diferenca =
                        // minus the stock.
                        double diferenca = 0;
                        if ((double)dt_produtos_acerto.Rows[i]["nova_qtde"] == 0)
                        {

                            diferenca = Math.Round((double)dt_produtos_acerto.Rows[i]["quantidade"], decimais_qtde) * (-1);
                        }
                        else
                        {
                            diferenca = Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"] - (double)dt_produtos_acerto.Rows[i]["quantidade"], decimais_qtde);
                        }

                        // A difference of exactly 0 sets no SQL and leaves qtde at 0, so the item
                        // is saved with quantity 0.
                        if (diferenca > 0)
                        {
                            update_estoque1 = "quantidade = " + Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde).ToString(CultureInfo.InvariantCulture);
                            qtde = diferenca;
                            entrada = true;
                        }
                        else if (diferenca < 0)
                        {
                            update_estoque1 = "quantidade = " + Math.Round((double)dt_produtos_acerto.Rows[i]["nova_qtde"], decimais_qtde).ToString(CultureInfo.InvariantCulture);
                            qtde = diferenca;
                            entrada = false;
                        }

                    }

                }

                // The rounded cost is kept in "frete" and is also stored in the item's frete
                // field.
                if ((bool)dt_produtos_acerto.Rows[i]["atualizou_custo"] == true)
                {
                    frete = Math.Round((double)dt_produtos_acerto.Rows[i]["custo_mercadoria"], decimais_valor);
                    update_estoque2 = "custo_mercadoria = " + frete.ToString(CultureInfo.InvariantCulture);
                }

                // The rounded average cost is kept in "desconto" and is also stored in the item's
                // desconto field.
                if ((bool)dt_produtos_acerto.Rows[i]["atualizou_custo_medio"] == true)
                {
                    desconto = Math.Round((double)dt_produtos_acerto.Rows[i]["custo_medio"], decimais_valor);
                    update_estoque3 = " custo_medio = " + desconto.ToString(CultureInfo.InvariantCulture);
                }

                // The new sale price is used only when flagged. It also becomes the item's
                // "unitario"; unflagged rows store 0 there.
                if ((bool)dt_produtos_acerto.Rows[i]["atualizou_valor"] == true)
                {
                    valor = Math.Round((double)dt_produtos_acerto.Rows[i]["valor"], decimais_valor);
                }

                // The price update targets price table 1, the same table the grid loaded from, and
                // is queued only for a price above 0.
                if (valor > 0)
                    strConsultas.Add("UPDATE estoque_venda SET valor=" + valor.ToString(CultureInfo.InvariantCulture) + " WHERE empresa_id = " + Empresa_id.ToString()
                                    + " AND codigo='" + dt_produtos_acerto.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND tabela = 1");

                // A cost edited down to 0 makes frete or desconto zero. The row still reaches this
                // point only when the quantity was flagged. The SET list is joined with commas, in
                // the order quantity, cost, average cost; an empty list (operation 0, or "=" with
                // no difference) queues no UPDATE.
                if (atualizou_estoque == true || desconto > 0 || frete > 0)
                {
                    string update_estoque_concat = "";
                    if ((bool)dt_produtos_acerto.Rows[i]["atualizou_quantidade"] == true)
                    {
                        update_estoque_concat = update_estoque1;
                    }

                    if ((bool)dt_produtos_acerto.Rows[i]["atualizou_custo"] == true)
                    {
                        update_estoque_concat = update_estoque_concat.Length == 0 ?
                            update_estoque2 : update_estoque_concat + "," + update_estoque2;
                    }

                    if ((bool)dt_produtos_acerto.Rows[i]["atualizou_custo_medio"] == true)
                    {
                        // Flagging the average cost also marks the item as having updated stock;
                        // flagging only the cost does not.
                        atualizou_estoque = true;
                        update_estoque_concat = update_estoque_concat.Length == 0 ?
                            update_estoque3 : update_estoque_concat + "," + update_estoque3;
                    }

                    if (update_estoque_concat.Length > 0)
                        strConsultas.Add("UPDATE estoque SET " + update_estoque_concat +
                            " WHERE empresa_id=" + Empresa_id.ToString() + " AND codigo = '" + dt_produtos_acerto.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                    
                }

                // Stored quantities are always non-negative; the "operacao" field below carries
                // the direction.
                if (qtde < 0)
                    qtde = qtde * (-1);

                numero_item = numero_item + 1;

                pedido_itemBindingSource.AddNew();
                pedido_itemBindingSource.Position = pedido_itemBindingSource.Count - 1; // Mono's AddNew leaves Position on the first row

                ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = Empresa_id;
                ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 5;
                ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = dts4.pedido.Rows[0]["pedido"];
                ((DataRowView)pedido_itemBindingSource.Current)["item"] = numero_item;
                ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = dt_produtos_acerto.Rows[i]["codigo"];
                ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = qtde;
                ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = atualizou_estoque;
                ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = valor;
                ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = dt_produtos_acerto.Rows[i]["abreviado"];
                ((DataRowView)pedido_itemBindingSource.Current)["produto"] = dt_produtos_acerto.Rows[i]["nome"].ToString().TrimEnd(null);
                ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = dt_produtos_acerto.Rows[i]["tipo"];
                ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = dt_produtos_acerto.Rows[i]["marca"];
                ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = dt_produtos_acerto.Rows[i]["unidade"];
                ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = desconto;
                ((DataRowView)pedido_itemBindingSource.Current)["teto"] = dt_produtos_acerto.Rows[i]["teto"];
                ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = dt_produtos_acerto.Rows[i]["record_id"];
                ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 10;
                ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = entrada;
                ((DataRowView)pedido_itemBindingSource.Current)["custo"] = false;
                ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = 0;
                ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = dt_produtos_acerto.Rows[i]["decimaisq"];
                ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = dt_produtos_acerto.Rows[i]["decimaisu"];
                ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;
                ((DataRowView)pedido_itemBindingSource.Current)["grade"] = dt_produtos_acerto.Rows[i]["grade"];
                ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 1;
                ((DataRowView)pedido_itemBindingSource.Current)["frete"] = frete;
                ((DataRowView)pedido_itemBindingSource.Current)["observacao"] = dt_produtos_acerto.Rows[i]["observacao"];
            }
            // Commits the last item added.
            pedido_itemBindingSource.EndEdit();
        }

        /// <summary>
        /// Depth-first walk over every node in the collection and its subtrees. Each node whose Tag
        /// equals valorProcurado gets a new child with Name nome and Tag componente. The child's
        /// text comes from dtEmpresaGrupo row indice, so the caller must set indice to the row
        /// being placed.
        /// </summary>
        void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int y = 0;
            foreach (TreeNode no in treeview)
            {
                // The node's own subtree is searched before the node is checked, so the child
                // added below is never visited in this call. The collection being enumerated is
                // also not changed, since the child goes into treeview[y].Nodes.
                Buscar(valorProcurado, nome, componente, treeview[y].Nodes);
                if (no.Tag.ToString() == valorProcurado)
                {
                   
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtEmpresaGrupo.Rows[indice]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[y].Nodes.Add(nodeItem);

                    }
                    catch (Exception)
                    {

                    }
                }
                // y follows the foreach position, so treeview[y] is the same node as "no".
                y++;
                
            }
            
        }

        /// <summary>
        /// Runs on every show. The table, the parameters, the tree load and the operation list are
        /// set up only the first time.
        /// </summary>
        public void Et_19_00_Shown(object sender, EventArgs e)
        {
            et_19_00 = this;
            // Restores the size of the totals box; the value is the same as in the designer.
            group_totais.Size = new Size(444, 55);
            if (!primeira_vez)
            {
                comandos_sql cs = new comandos_sql();
                // The query is used for its column layout. The editing columns are then added to
                // it.
                dt_produtos_acerto = cs.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = -122").Tables[0];

                // The defaults fill these columns in every row that Merge brings in. Item,
                // pinta_grid and the validators cast them directly to int, double and bool, which
                // would fail on DBNull.
                dt_produtos_acerto.Columns.Add("observacao", typeof(System.String)).DefaultValue = "";
                dt_produtos_acerto.Columns.Add("operacao", typeof(System.Int32)).DefaultValue = 0;
                dt_produtos_acerto.Columns.Add("nova_qtde", typeof(System.Double)).DefaultValue = 0;
                dt_produtos_acerto.Columns.Add("atualizou_custo", typeof(System.Boolean)).DefaultValue = false;
                dt_produtos_acerto.Columns.Add("atualizou_custo_medio", typeof(System.Boolean)).DefaultValue = false;
                dt_produtos_acerto.Columns.Add("atualizou_quantidade", typeof(System.Boolean)).DefaultValue = false;
                dt_produtos_acerto.Columns.Add("atualizou_valor", typeof(System.Boolean)).DefaultValue = false;

                // Grid columns bind to these column names through DataPropertyName.
                produtos_acertoBindingSource.DataSource = dt_produtos_acerto;
                grid31.DataSource = produtos_acertoBindingSource;

                // Parallel.Invoke returns only after carrega_parametros finishes, so dt_parametros
                // is filled before the Selects below.
                Parallel.Invoke(carrega_parametros);

                // The group tree loads through the background worker; bgCarregaGrupo_DoWork runs
                // CarregaGrupos back on the UI thread.
                bgCarregaGrupo.RunWorkerAsync();

                System.Data.DataRow[] parametros = dt_parametros.Select("item = 29");

                if(parametros.Count()>0)
                    this.decimais_valor = (int)parametros[0]["campo_valor"];

                parametros = dt_parametros.Select("item = 53");

                if (parametros.Count() > 0)
                    this.decimais_qtde = (int)parametros[0]["campo_valor"];

                // Format strings follow the parameters; with decimais_qtde 3, a quantity of 12.5
                // displays as 12.500 in the current culture.
                quantidade.DefaultCellStyle.Format = "N" + decimais_qtde.ToString();
                nova_qtde.DefaultCellStyle.Format = "N" + decimais_qtde.ToString();

                custo_medio.DefaultCellStyle.Format = "N" + decimais_valor.ToString();
                custo_medio_original.DefaultCellStyle.Format = custo_medio.DefaultCellStyle.Format;

                valor_venda.DefaultCellStyle.Format = "N" + decimais_valor.ToString();
                valor_original.DefaultCellStyle.Format = valor_venda.DefaultCellStyle.Format;

                custo_mercadoria.DefaultCellStyle.Format = "N" + decimais_valor.ToString();
                custo_mercadoria_original.DefaultCellStyle.Format = custo_mercadoria.DefaultCellStyle.Format;

                // The operation column shows text but stores "tipo": 0 nada a fazer, 1 +, 2 -, 3
                // =. Item, pinta_grid, cbAcaoGeral and grid31_CellEnter all rely on these codes.
                DataTable dt_operacao = new DataTable();
                dt_operacao.Columns.Add("operacao", typeof(System.String));
                dt_operacao.Columns.Add("tipo", typeof(System.Int32));

                for(int i = 0; i < 4; i++)
                {
                    DataRow dr = dt_operacao.NewRow();
                    if (i == 0)
                    {
                        dr["operacao"] = "Nada a fazer";
                        dr["tipo"] = 0;
                    }
                    if (i == 1)
                    {
                        dr["operacao"] = "+";
                        dr["tipo"] = 1;
                    }
                    if (i == 2)
                        {
                        dr["operacao"] = "-";
                        dr["tipo"] = 2;
                    }
                    if (i == 3)
                    {
                        dr["operacao"] = "=";
                        dr["tipo"] = 3;
                    }
                    

                    dt_operacao.Rows.Add(dr);

                }

                this.operacao.DataSource = dt_operacao;
                this.operacao.DisplayMember = "operacao";
                this.operacao.ValueMember = "tipo";
                

                // Setup is marked as done so that later Shown events skip it.
                primeira_vez = true;
            }
        }

        /// <summary>
        /// Opens the product search modally and hooks its grid. Enter or a double-click there adds
        /// the current product to this grid while the dialog stays open, and Escape closes it.
        /// </summary>
        private void btn_add_produto_Click(object sender, EventArgs e)
        {
            et_19_00 = this;
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.ShowDialog();
            
        }

        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            
            // The first cell of the dialog's current row is taken as the product code. The TAB
            // sent afterwards moves focus in whichever window is active.
            this.Carregar_produto_selecionado(re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString(), false, 0);
            SendKeys.Send("{TAB}");
        }

        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode== Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// The gray text is a placeholder. It is removed on entry only if it is still the box's
        /// text.
        /// </summary>
        private void txt_codigo_Enter(object sender, EventArgs e)
        {
            if (txt_codigo.Text == "insira o código do produto aqui")
            {
                txt_codigo.ForeColor = Color.Navy;
                txt_codigo.Clear();
            }
        }

        /// <summary>
        /// Loads the typed code unless it is blank or the placeholder. The box is then cleared and
        /// refocused, so Enter, which txt_codigo_PreviewKeyDown turns into TAB, loads one code per
        /// press and returns for the next.
        /// </summary>
        public void txt_codigo_Validating(object sender, CancelEventArgs e)
        {
            toolTip1.Active = false;
            if (!string.IsNullOrEmpty(txt_codigo.Text.Trim()))
            {
                if (txt_codigo.Text.Trim() != "insira o código do produto aqui")
                {
                    Carregar_produto_selecionado(txt_codigo.Text.Trim(), false, 0);
                    txt_codigo.Clear();
                    txt_codigo.Focus();
                    txt_codigo.SelectAll();

                    
                }
            }
        }

        private void tvGrupo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the group tree. BringToFront is needed because the tree's area overlaps the top
        /// of the grid.
        /// </summary>
        private void btn_carrega_produtos_grupo_Click(object sender, EventArgs e)
        {
            tvGrupo.BringToFront();
            if (tvGrupo.Visible == false)
            {
                lbl_grupo.Text = "Selecione o grupo com dois cliques em cima do nome";
                tvGrupo.Visible = true;
            }
            else
            {
                lbl_grupo.Text = "Clique na seta azul para vizualizar os grupos";
                tvGrupo.Visible = false;
            }
        }

        /// <summary>
        /// Grid Rows.Count counts only real rows, because the grid does not allow a new-row line.
        /// </summary>
        private void btn_remover_todos_Click(object sender, EventArgs e)
        {
            if (grid31.Rows.Count > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover todos os produtos da grade?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    dt_produtos_acerto.Rows.Clear();
                    produtos_acertoBindingSource.EndEdit();
                }
            }
            else
            {
                toolTip1.ToolTipTitle = "SEM PRODUTOS PARA REMOVER!";
                toolTip1.Active = true;
                toolTip1.Show("A grade de produtos já está limpa!", pic_info, 0);
                toolTip1.Show("A grade de produtos já está limpa!", pic_info, 60000);
            }
        }

        /// <summary>
        /// Puts the placeholder back when the box is left empty.
        /// </summary>
        private void txt_codigo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_codigo.Text))
            {
                txt_codigo.ForeColor = Color.Gray;
                txt_codigo.Text = "insira o código do produto aqui";
            }
        }

        /// <summary>
        /// A click on the remove column deletes the grid's current row. AcceptChanges makes the
        /// deletion final, so index loops over dt_produtos_acerto never meet a deleted row, whose
        /// fields would throw when read.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grid31.Rows.Count > 0)
            {
                if (e.ColumnIndex == remover.Index)
                {
                    produtos_acertoBindingSource.RemoveCurrent();
                    produtos_acertoBindingSource.EndEdit();
                    dt_produtos_acerto.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Recomputes, for every row, the four atualizou_* flags, the cell colors and the change
        /// counts shown in the totals box. It runs after loads, after each cell validation and
        /// after the general operation changes. btn_atualizar_Click and Item depend on the flags it
        /// leaves.
        /// </summary>
        private void pinta_grid()
        {
            int alteracoes_qtde = 0;
            int alteracoes_valor = 0;
            int alteracoes_custo = 0;
            int alteracoes_custo_medio = 0;
            bool nova_qtde_nul = false;

            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // Every row starts white, which clears the salmon color set by earlier warnings or
                // by btn_atualizar_Click.
                grid31.Rows[i].DefaultCellStyle.BackColor = Color.White;
                // Commits any pending cell edit so the values compared below are the ones the user
                // typed.
                grid31.EndEdit();
                produtos_acertoBindingSource.EndEdit();

                // A blank operation is reset to 0 before the int cast below.
                if (String.IsNullOrEmpty(grid31.Rows[i].Cells["operacao"].Value.ToString().Trim()))
                {
                    grid31.Rows[i].Cells["operacao"].Value = "0";
                }

                if ((int)grid31.Rows[i].Cells["operacao"].Value > 0)
                {
                    if ((double)grid31.Rows[i].Cells["nova_qtde"].Value >= 0)
                    {
                        // For "=", the quantity counts as changed only if both values differ once
                        // formatted to decimais_qtde places. At 2 places, stock 10.004 and new 10
                        // both give "10.00" and are not flagged.
                        if ((int)grid31.Rows[i].Cells["operacao"].Value == 3)
                        {
                            if (((double)grid31.Rows[i].Cells["quantidade"].Value).ToString("n" + decimais_qtde.ToString()) != ((double)grid31.Rows[i].Cells["nova_qtde"].Value).ToString("n" + decimais_qtde.ToString()))
                            {
                                alteracoes_qtde = alteracoes_qtde + 1;
                                grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.LightGreen;
                                grid31.Rows[i].Cells["atualizou_quantidade"].Value = true;
                            }
                            else
                            {
                                grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.White;
                                grid31.Rows[i].Cells["atualizou_quantidade"].Value = false;
                            }
                        }
                        else
                        {
                            // For "+" and "-", any amount above 0 counts as a change.
                            if ((double)grid31.Rows[i].Cells["nova_qtde"].Value > 0)
                            {
                                alteracoes_qtde = alteracoes_qtde + 1;
                                grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.LightGreen;
                                grid31.Rows[i].Cells["atualizou_quantidade"].Value = true;
                            }
                            else
                            {
                                grid31.Rows[i].Cells["atualizou_quantidade"].Value = false;
                                grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.White;
                            }
                        }
                    }
                    else
                    {
                        // A negative new quantity is replaced by the current stock, the row is
                        // colored salmon, and the warning below is raised.
                        nova_qtde_nul = true;
                        grid31.Rows[i].Cells["atualizou_quantidade"].Value = false;
                        grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.White;
                        grid31.Rows[i].Cells["nova_qtde"].Value = grid31.Rows[i].Cells["quantidade"].Value;
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else
                {
                    // With no operation, a new quantity equal to the stock is cleared back to 0.
                    if (grid31.Rows[i].Cells["quantidade"].Value.Equals(grid31.Rows[i].Cells["nova_qtde"].Value))
                    {
                        // This branch also raises the operation-sign warning below.
                        nova_qtde_nul = true;
                        grid31.Rows[i].Cells["atualizou_quantidade"].Value = false;
                        grid31.Rows[i].Cells["nova_qtde"].Style.BackColor = Color.White;
                        grid31.Rows[i].Cells["nova_qtde"].Value = 0;
                    }
                }

                try
                {
                    // Costs are compared as strings formatted to decimais_valor places, so a
                    // difference smaller than the displayed precision is not flagged. If a cast
                    // fails, for example on an empty value, the catch restores the original and
                    // clears the flag.
                    if (((double)grid31.Rows[i].Cells["custo_mercadoria_original"].Value).ToString("n" + decimais_valor.ToString()) != ((double)grid31.Rows[i].Cells["custo_mercadoria"].Value).ToString("n" + decimais_valor.ToString()))
                    {
                        alteracoes_custo = alteracoes_custo + 1;
                        grid31.Rows[i].Cells["custo_mercadoria"].Style.BackColor = Color.LightGreen;
                        grid31.Rows[i].Cells["atualizou_custo"].Value = true;
                        
                    }
                    else
                    {
                        grid31.Rows[i].Cells["atualizou_custo"].Value = false;
                        grid31.Rows[i].Cells["custo_mercadoria"].Style.BackColor = Color.White;
                    }
                }
                catch
                {
                    grid31.Rows[i].Cells["atualizou_custo"].Value = false;
                    grid31.Rows[i].Cells["custo_mercadoria"].Style.BackColor = Color.White;
                    grid31.Rows[i].Cells["custo_mercadoria"].Value = grid31.Rows[i].Cells["custo_mercadoria_original"].Value;
                }

                try
                {
                    // Same rule for the average cost, restoring custo_medio_original on failure.
                    if (((double)grid31.Rows[i].Cells["custo_medio_original"].Value).ToString("n" + decimais_valor.ToString()) != ((double)grid31.Rows[i].Cells["custo_medio"].Value).ToString("n" + decimais_valor.ToString()))
                    {
                        alteracoes_custo_medio = alteracoes_custo_medio + 1;
                        grid31.Rows[i].Cells["custo_medio"].Style.BackColor = Color.LightGreen;
                        grid31.Rows[i].Cells["atualizou_custo_medio"].Value = true;
                    }
                    else
                    {
                        grid31.Rows[i].Cells["atualizou_custo_medio"].Value = false;
                        grid31.Rows[i].Cells["custo_medio"].Style.BackColor = Color.White;
                    }
                }
                catch
                {
                    grid31.Rows[i].Cells["atualizou_custo_medio"].Value = false;
                    grid31.Rows[i].Cells["custo_medio"].Style.BackColor = Color.White;
                    grid31.Rows[i].Cells["custo_medio"].Value = grid31.Rows[i].Cells["custo_medio_original"].Value;
                }

                try
                {
                    // Same rule for the sale price, restoring valor_original on failure.
                    if (((double)grid31.Rows[i].Cells["valor_original"].Value).ToString("n" + decimais_valor.ToString()) != ((double)grid31.Rows[i].Cells["valor_venda"].Value).ToString("n" + decimais_valor.ToString()))
                    {
                        alteracoes_valor = alteracoes_valor + 1;
                        grid31.Rows[i].Cells["valor_venda"].Style.BackColor = Color.LightGreen;
                        grid31.Rows[i].Cells["atualizou_valor"].Value = true;
                    }
                    else
                    {
                        grid31.Rows[i].Cells["atualizou_valor"].Value = false;
                        grid31.Rows[i].Cells["valor_venda"].Style.BackColor = Color.White;
                    }
                }catch
                {
                    grid31.Rows[i].Cells["atualizou_valor"].Value = false;
                    grid31.Rows[i].Cells["valor_venda"].Style.BackColor = Color.White;
                    grid31.Rows[i].Cells["valor_venda"].Value = grid31.Rows[i].Cells["valor_original"].Value;
                }

                
            }
            if (nova_qtde_nul)
            {
                toolTip1.ToolTipTitle = "NÃO INSIRA SINAIS DE OPERAÇÃO NO CAMPO NOVA QTDE!";
                toolTip1.Active = true;
                toolTip1.Show("Selecione o tipo de operação na coluna OPERAÇÂO, e coloque apenas a quantidade na coluna Nova Qtde!", pic_info, 0);
                toolTip1.Show("Selecione o tipo de operação na coluna OPERAÇÂO, e coloque apenas a quantidade na coluna Nova Qtde!", pic_info, 60000);
            }

            // Each label shows how many rows have that field flagged.
            lbl_qtde.Text = alteracoes_qtde.ToString();
            lbl_venda.Text = alteracoes_valor.ToString();
            lbl_custo_medio.Text = alteracoes_custo_medio.ToString();
            lbl_custo.Text = alteracoes_custo.ToString();
        }

        /// <summary>
        /// Runs when the user leaves any cell, and reads the current row.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Empty cells, DBNull included, are set to 0 so the double casts in pinta_grid and
            // Item always find a number.
            if (String.IsNullOrEmpty(grid31.CurrentRow.Cells["valor_venda"].Value.ToString().Trim()))
                grid31.CurrentRow.Cells["valor_venda"].Value = 0;

            if (String.IsNullOrEmpty(grid31.CurrentRow.Cells["nova_qtde"].Value.ToString().Trim()))
                grid31.CurrentRow.Cells["nova_qtde"].Value = 0;

            if (String.IsNullOrEmpty(grid31.CurrentRow.Cells["custo_mercadoria"].Value.ToString().Trim()))
                grid31.CurrentRow.Cells["custo_mercadoria"].Value = 0;

            if (String.IsNullOrEmpty(grid31.CurrentRow.Cells["custo_medio"].Value.ToString().Trim()))
                grid31.CurrentRow.Cells["custo_medio"].Value = 0;

            // Only the four editable numeric columns are checked for negatives.
            if(e.ColumnIndex==nova_qtde.Index || e.ColumnIndex == valor_venda.Index || e.ColumnIndex == custo_mercadoria.Index || e.ColumnIndex == custo_medio.Index)
            {
                // The typed value is checked, not the one the cell still holds.
                if (double.TryParse(e.FormattedValue.ToString(), out double digitado) && digitado < 0)
                {
                    toolTip1.ToolTipTitle = "NÃO É PERMITIDO INSERIR NUMEROS NEGATIVOS!";
                    toolTip1.Active = true;
                    toolTip1.Show("Insira apenas valores > 0!", pic_info, 0);
                    toolTip1.Show("Insira apenas valores > 0!", pic_info, 60000);

                    if (e.ColumnIndex == valor_venda.Index)
                        grid31.CurrentRow.Cells[e.ColumnIndex].Value = grid31.CurrentRow.Cells["valor_original"].Value;

                    if (e.ColumnIndex == custo_mercadoria.Index)
                        grid31.CurrentRow.Cells[e.ColumnIndex].Value = grid31.CurrentRow.Cells["custo_mercadoria_original"].Value;

                    if (e.ColumnIndex == custo_medio.Index)
                        grid31.CurrentRow.Cells[e.ColumnIndex].Value = grid31.CurrentRow.Cells["custo_medio_original"].Value;

                    if(e.ColumnIndex == nova_qtde.Index)
                    {
                        // For "=", the quantity is restored to the stock, which pinta_grid then
                        // treats as no change. Any other operation is reset to 0.
                        if((int)grid31.CurrentRow.Cells["operacao"].Value == 3)
                        {
                            grid31.CurrentRow.Cells[e.ColumnIndex].Value = grid31.CurrentRow.Cells["quantidade_original"].Value;
                        }
                        else
                        {
                            grid31.CurrentRow.Cells[e.ColumnIndex].Value = 0;
                        }
                    }
                    // The typed text is dropped, so the value set above is the one that stays.
                    grid31.CancelEdit();
                    e.Cancel = true;
                }
            }

            // Flags and counts are recomputed on every validation, including a cancelled one.
            pinta_grid();


        }

        /// <summary>
        /// Gives each editable numeric cell a tooltip with its original value. A price of 19.9 with
        /// 2 decimals shows "Valor venda original = 19.90", with the culture's separator.
        /// </summary>
        private void grid31_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.nova_qtde.Index)
            {
                grid31.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Quantidade original = " + ((double)this.grid31.Rows[e.RowIndex].Cells["quantidade"].Value).ToString("n" + this.decimais_qtde.ToString());
            }
                
            if (e.ColumnIndex == valor_venda.Index)
            {
                grid31.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Valor venda original = " + ((double)this.grid31.Rows[e.RowIndex].Cells["valor_original"].Value).ToString("n" + this.decimais_valor.ToString());
            }

            if (e.ColumnIndex == custo_mercadoria.Index)
            {
                grid31.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Custo original = " + ((double)this.grid31.Rows[e.RowIndex].Cells["custo_mercadoria_original"].Value).ToString("n" + this.decimais_valor.ToString());
            }

            if (e.ColumnIndex == custo_medio.Index)
            {
                grid31.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Custo médio original = " + ((double)this.grid31.Rows[e.RowIndex].Cells["custo_medio_original"].Value).ToString("n" + this.decimais_valor.ToString());
            }
        }

        /// <summary>
        /// Starts the save. Rows with no flag are colored salmon, and the user decides whether to
        /// drop them. No keeps every row and saves nothing.
        /// </summary>
        private void btn_atualizar_Click(object sender, EventArgs e)
        {
            strConsultas.Clear();
            Boolean algum_inalterado = false;

            if (dt_produtos_acerto.Rows.Count > 0)
            {
                for (int i = 0; i < grid31.Rows.Count; i++)
                {
                    // Flags are read through the grid here and from the table below; both views
                    // share the same bound data.
                    if (((bool)grid31.Rows[i].Cells["atualizou_custo"].Value == false &&
                        (bool)grid31.Rows[i].Cells["atualizou_custo_medio"].Value == false &&
                        (bool)grid31.Rows[i].Cells["atualizou_quantidade"].Value == false &&
                        (bool)grid31.Rows[i].Cells["atualizou_valor"].Value == false))
                    {
                        algum_inalterado = true;
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                }

                if (algum_inalterado == true)
                {
                    if (DialogResult.Yes == MessageBox.Show("Existem produtos na grade que estão inalterados!\nCaso continue esses serão descartados!\n\n deseja continuar?",
                        "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // On Yes, unflagged rows are deleted and AcceptChanges removes them before
                        // any statement is built.
                        for (int i = 0; i < dt_produtos_acerto.Rows.Count; i++)
                        {
                            if (((bool)dt_produtos_acerto.Rows[i]["atualizou_custo"] == false &&
                            (bool)dt_produtos_acerto.Rows[i]["atualizou_custo_medio"] == false &&
                            (bool)dt_produtos_acerto.Rows[i]["atualizou_quantidade"] == false &&
                            (bool)dt_produtos_acerto.Rows[i]["atualizou_valor"] == false))
                            {
                                dt_produtos_acerto.Rows[i].Delete();
                            }
                                
                        }

                        dt_produtos_acerto.AcceptChanges();

                        // If every row was unflagged, nothing is saved and a tooltip explains why.
                        if (dt_produtos_acerto.Rows.Count > 0)
                            gera_pedido_conclui_atualizacao();
                        else
                        {
                            toolTip1.ToolTipTitle = "SEM PRODUTOS!";
                            toolTip1.Active = true;
                            toolTip1.Show("Produtos inalterados são descartados!\n insira um produto e realize as alterações antes de clicar em Atualizar!", pic_info, 0);
                            toolTip1.Show("Produtos inalterados são descartados!\n insira um produto e realize as alterações antes de clicar em Atualizar!", pic_info, 60000);
                        }
                    }
                }
                else
                {
                    gera_pedido_conclui_atualizacao();
                }                
            }
            else
            {
                toolTip1.ToolTipTitle = "SEM PRODUTOS!";
                toolTip1.Active = true;
                toolTip1.Show("Insira um produto e realize as alterações antes de clicar em Atualizar!", pic_info, 0);
                toolTip1.Show("Insira um produto e realize as alterações antes de clicar em Atualizar!", pic_info, 60000);
            }
          
        }

        /// <summary>
        /// Numbers a new order, queues the parameter, stock, price, reason, order and item
        /// statements in strConsultas, and runs them in one RetornaUpdate call. If anything throws
        /// before that call, nothing in the queue reaches the database and the message is shown
        /// instead.
        /// </summary>
        private void gera_pedido_conclui_atualizacao()
        {
            DataTable dt;

            // Header and item tables are emptied, so Pedido_ writes row 0 and Item numbers from 1.
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();

            long pedido = 0;
            int pedido_int = 0;

            comandos_sql cs = new comandos_sql();
            sql_padrao1 sql1 = new sql_padrao1();
            
            

            try
            {
                // The new number is the highest uso 5 order of the company plus 1, e.g. 41 gives
                // 42. Parameter item 43 is queued to hold it.
                pedido = cs.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa_id.ToString() + ") ");
                dt = cs.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                dt.Rows[0]["campo_valor"] = pedido + 1;

                strConsultas.Add("UPDATE empresa_parametro SET campo_valor = "+(int)dt.Rows[0]["campo_valor"]+" WHERE  empresa_id  ="+ Empresa_id.ToString() +" AND item = 43");

                pedido_int = (int)dt.Rows[0]["campo_valor"];

            }
            catch
            {
                // If the block above throws, the number comes from parameter item 43 instead: a
                // stored 42 gives 43, which is queued back.
                dt = cs.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                pedido = (int)dt.Rows[0]["campo_valor"];
                dt.Rows[0]["campo_valor"] = pedido + 1;

                strConsultas.Add("UPDATE empresa_parametro SET campo_valor = " + (int)dt.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");

                pedido_int = (int)dt.Rows[0]["campo_valor"];
            }

            try
            {
                // Pedido_ must run before Item, which reads the header's number.
                Pedido_(pedido_int);
                Item();

                if (txt_motivo.Text.Trim().Length > 0)
                {
                    string descricao = "";
                    descricao = txt_motivo.Text;
                    // The reason is saved in mensagens under tipo '19', the new order number and
                    // the current user as sequencia. Quotes are doubled as in the other
                    // statements.
                    string sql_motivo = " INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota)  VALUES ("
                                  + Empresa_id.ToString() + ",'19', " + dts4.pedido.Rows[0]["pedido"].ToString() + " , " + Ge_00_00.mestre.Usuario + ", '" + descricao.Replace("'", "''") + "', 0) ";

                    strConsultas.Add(sql_motivo);

                }
                
                // Order and item statements come from sql_padrao1 and are queued after the stock
                // updates and the reason.
                strConsultas.AddRange(sql1.UpdatePedido(dts4.pedido));
                strConsultas.AddRange(sql1.UpdatePedido_item(dts4.pedido_item));

                List<string> lstEmail = new List<string>();

                // The email lines are built from the saved rows. Operation 0 shows an empty
                // operation text.
                for (int i=0;i<dt_produtos_acerto.Rows.Count;i++)
                {
                    string operacao = "";

                    if (dt_produtos_acerto.Rows[i]["operacao"].ToString() == "1")
                        operacao = "Adicionou";
                    else if(dt_produtos_acerto.Rows[i]["operacao"].ToString() == "2")
                        operacao = "Subtraiu";
                    else if (dt_produtos_acerto.Rows[i]["operacao"].ToString() == "3")
                        operacao = "Igualou";

                    lstEmail.Add("<b>Código:</b> " + dt_produtos_acerto.Rows[i]["codigo"] +
                                 "<br><b>Quantidade Atual: </b>" + dt_produtos_acerto.Rows[i]["quantidade"] +
                                 "<br><b>Nova Quantidade: </b> " + dt_produtos_acerto.Rows[i]["nova_qtde"] +
                                 "<br><b>Operação: </b>" + operacao);
                }
                
                // All queued statements run here, in the order they were added: parameter, stock
                // and price updates, reason, order, items.
                cs.RetornaUpdate(strConsultas);

                toolTip1.ToolTipTitle = "PRODUTOS ATUALIZADOS COM SUCESSO!";
                toolTip1.Active = true;
                toolTip1.Show("Os produtos alterados foram atualizados com sucesso!", pic_info, 0);
                toolTip1.Show("Os produtos alterados foram atualizados com sucesso!", pic_info, 60000);

                // The email goes out after the statements have run. If it throws, the catch shows
                // the message, the database changes remain, and the grid is not cleared.
                utilitarios.EnviarEmail("Acerto de estoque: ", "<b>Alterações no estoque:</b><br><br> " + string.Join("<br><br>", lstEmail), true);

                // A successful save empties the grid, the order tables and the reason, ready for
                // the next adjustment.
                dt_produtos_acerto.Rows.Clear();
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();
                txt_motivo.Clear();
                txt_codigo.Focus();
                txt_codigo.SelectAll();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
            finally { }
        }


        /// <summary>
        /// Enter is turned into TAB, which leaves the box and fires txt_codigo_Validating, the
        /// handler that loads the code.
        /// </summary>
        public void txt_codigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Keeps the character counter beside the reason in step with the text.
        /// </summary>
        private void txt_motivo_TextChanged(object sender, EventArgs e)
        {
            lbl_digitado.Text = "(" + txt_motivo.Text.Length.ToString() + ") caracteres";
        }

        private void bgCarregaGrupo_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs CarregaGrupos on the UI thread and blocks the worker until it returns.
            // An exception thrown there comes back through Invoke and reaches RunWorkerCompleted
            // as e.Error.
            Invoke((MethodInvoker)CarregaGrupos);
        }

        private void bgCarregaGrupo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
            // The tree is expanded even when the load failed.
            tvGrupo.ExpandAll();
        }

        /// <summary>
        /// Picking a group replaces the whole grid with that group's products, using the node's
        /// Name (the group numero) as the code.
        /// </summary>
        private void tvGrupo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            dt_produtos_acerto.Rows.Clear();
            Carregar_produto_selecionado(e.Node.Name, true,0);
            tvGrupo.Visible = false;
            lbl_grupo.Text = "Clique na seta azul para vizualizar os grupos";
        }

        /// <summary>
        /// Imports a product list and replaces the grid with it. The grid is cleared even when the
        /// import returns no rows.
        /// </summary>
        private void btnAtualizaGrupo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ImportarAcertoEstoque impAcertoEstoque = new ImportarAcertoEstoque();

            DataTable dtEstoque = impAcertoEstoque.ImportarDados();

            this.Cursor = Cursors.WaitCursor;
            dt_produtos_acerto.Rows.Clear();
            if (dtEstoque.Rows.Count > 0)
            {
                Carregar_produto_varios(dtEstoque);
                pinta_grid();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Applies one operation to every row. The blank first entry leaves the operations as they
        /// are, but the grid is still recounted.
        /// </summary>
        private void cbAcaoGeral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbAcaoGeral.Text.Trim()))
            {
                for(int i = 0; i < dt_produtos_acerto.Rows.Count; i++)
                {
                    // The cases match the combo's item texts and map them to the operation codes 0
                    // to 3.
                    switch (cbAcaoGeral.Text)
                    {
                        case "nada a fazer":
                            dt_produtos_acerto.Rows[i]["operacao"] = 0;
                            break;
                        case "+":
                            dt_produtos_acerto.Rows[i]["operacao"] = 1;
                            break;
                        case "-":
                            dt_produtos_acerto.Rows[i]["operacao"] = 2;
                            break;
                        case "=":
                            dt_produtos_acerto.Rows[i]["operacao"] = 3;
                            break;
                    }
                }
            }

            grid31.EndEdit();
            pinta_grid();
        }

        /// <summary>
        /// For users other than type 2, a successful Pa_20_00 check unlocks the price and cost
        /// columns for the rest of this form's life.
        /// </summary>
        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            if(Ge_00_00.mestre.TipoUsuario != 2)
            {
                Pa_20_00 pa = new Pa_20_00();
                pa.ShowDialog();

                if (pa.libera)
                {
                    this.valor_venda.ReadOnly = false;
                    this.custo_mercadoria.ReadOnly = false;
                    this.custo_medio.ReadOnly = false;
                }
                pa.Dispose();
            }
            
        }

        /// <summary>
        /// Handling the event, even with an empty body, keeps the grid from showing its default
        /// error dialog. Bad values are then left to CellValidating and pinta_grid.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }


        /// <summary>
        /// New quantity can be typed only when an operation other than "nada a fazer" is selected
        /// in the row.
        /// </summary>
        private void grid31_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == nova_qtde.Index)
            {
                if ((int)grid31.CurrentRow.Cells["operacao"].Value == 0)
                {
                    grid31.CurrentRow.Cells["nova_qtde"].ReadOnly = true;
                }
                else if ((int)grid31.CurrentRow.Cells["operacao"].Value > 0)
                {
                    grid31.CurrentRow.Cells["nova_qtde"].ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// The checked radio is painted maroon and the others white. ACERTO DE ESTOQUE is this
        /// screen, so it opens nothing. The other three each open their own screen modally.
        /// </summary>
        private void rb_tipo_acerto_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.White;
            // The event also comes for the radio being unchecked; only the checked one opens its screen.
            if (!rb.Checked)
                return;

            if (rb_zerar_estoque.Checked)
            {
                comandos_sql cs = new comandos_sql();
                // The current user's type is read from empresa_senhas. dt.Rows[0] assumes that
                // user has a row there.
                DataTable dt = cs.RetornaDataSet("SELECT * FROM empresa_senhas WHERE empresa_id = " + Empresa_id.ToString() + " AND usuario = '" + (Mestre.Properties.Settings.Default.SettingUsuario + "").Replace("'", "''") + "'").Tables[0];

                // A type 2 user opens the zero-stock screen directly; any other user must first
                // pass the Pa_20_00 check.
                if ((int)dt.Rows[0]["tipo_usuario"] == 2)
                {
                    Et_17_00 et_17 = new Et_17_00(true);
                    et_17.ShowDialog();
                    et_17.Dispose();
                }
                else
                {
                    Pa_20_00 pa_20 = new Pa_20_00();

                    pa_20.ShowDialog();

                    if (pa_20.libera)
                    {
                        Et_17_00 et_17 = new Et_17_00(true);
                        et_17.ShowDialog();
                        et_17.Dispose();
                    }
                    pa_20.Dispose();
                }
            }

            if (rb_acerto_saldo.Checked)
            {
                Et_20_00 et_20 = new Et_20_00(true);
                et_20.ShowDialog();
                et_20.Dispose();
            }

            if (rb_acerto_lote.Checked)
            {
                Et_19_20 et_19_20 = new Et_19_20(true);
                et_19_20.ShowDialog();
                et_19_20.Dispose();
            }
        }
    }
}

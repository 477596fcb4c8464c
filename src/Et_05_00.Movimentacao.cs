/*
 * Shows every stock movement of one product with running balances and per-row invoice, CFOP and
 * lot details. On show, the form loads CFOPs, units and parameters in parallel, reads panel
 * colours from a file next to the executable and sets grid number formats. Leaving the code box
 * fills dt_produto_estoque, and btnFiltrar_Click does nothing until that has happened. The filter
 * reads the product's order items, attaches invoice and lot data, calls
 * CalculaCustoMedio_Quantidade, filters the view by date, and writes the last running balance back
 * to estoque when it differs from the stored quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Mestre.classes;
using System.IO;
using System.Drawing;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Meus_Controles;
using System.ComponentModel;

namespace estoque
{
    public partial class Et_05_00 : Form_pai2
    {
        public void Et_05_00_Shown(object sender, EventArgs e)
        {
            // gridbusca_DoubleClick writes into the form through et_05_00, so the field must point
            // at this instance before the search dialog is opened.
            et_05_00 = this;
            // Parallel.Invoke returns only after all three loaders have finished, so
            // dt_unidades_medida and dt_parametros are filled before the lines below read them. If
            // a loader throws, the exceptions come back wrapped in an AggregateException once the
            // others are done.
            System.Threading.Tasks.Parallel.Invoke(() => carrega_cfops(),
                                () => carrega_unidades(),
                                () => carrega_parametros());
            unidadesBindingSource.DataSource = dt_unidades_medida;
            string caminho = AppDomain.CurrentDomain.BaseDirectory;
            // The file holds one colour per panel, separated by '|', in the same order
            // salvar_cores writes them: exit, entry, stock adjustment, average-cost adjustment,
            // movement.
            if (File.Exists(caminho + "//cores_kardex.txt"))
            {
                StreamReader sr = new StreamReader(caminho + "//cores_kardex.txt");
                string[] cores = sr.ReadToEnd().Split('|');
                sr.Close();

                Color cor = System.Drawing.ColorTranslator.FromHtml(cores[0]);
                panel_saida.BackColor = cor;

                cor = System.Drawing.ColorTranslator.FromHtml(cores[1]);
                panel_entrada.BackColor = cor;

                cor = System.Drawing.ColorTranslator.FromHtml(cores[2]);
                panel_acerto_estoque.BackColor = cor;

                cor = System.Drawing.ColorTranslator.FromHtml(cores[3]);
                panel_acerto_custo_medio.BackColor = cor;
                // Only the fifth colour has its own try, so a file with four entries, or a fifth
                // entry that cannot be parsed, leaves panel_movimentacao with its designer colour.
                try
                {
                    cor = System.Drawing.ColorTranslator.FromHtml(cores[4]);
                    panel_movimentacao.BackColor = cor;
                }
                catch
                {

                }
            }
            // Parameter 29 sets the number of decimals for money and parameter 53 sets it for
            // quantities. When a parameter row is missing, the field keeps its current value. The
            // (int) cast needs campo_valor to be stored as Int32.
            DataRow[] linha = dt_parametros.Select("item = 29");
            if (linha.Count() > 0)
            {
                decimais_valor = (int)linha[0]["campo_valor"];
            }
            DataRow[] linha1 = dt_parametros.Select("item = 53");
            if (linha1.Count() > 0)
            {
                decimais_qtde = (int)linha1[0]["campo_valor"];
            }
            // The formats are built from those counts. With decimais_qtde = 3 the quantity columns
            // get "N3", so 1234.5 shows as 1,234.500 with the current culture's separators.
            grid31.Columns["quantidade_pedido"].DefaultCellStyle.Format = "N" + decimais_qtde.ToString();
            grid31.Columns["qtde_atual"].DefaultCellStyle.Format = "N" + decimais_qtde.ToString();
            grid31.Columns["valor"].DefaultCellStyle.Format = "N" + decimais_valor.ToString();
            grid31.Columns["custo_medio"].DefaultCellStyle.Format = "N" + decimais_valor.ToString();

            if (Empresa_id == 70246 || Empresa_id == 24)
            {
                btn_txt.Visible = true;
            }
            // Puts the cursor in the code box with its text selected, so a new code replaces the
            // old one.
            txtCodigo.Focus();
            txtCodigo.SelectAll();
            // All saved column choices share one try. The first missing or unconvertible setting
            // skips the rest, including the ck_colunas_Click call that applies them.
            try
            {
                cklancamento.Checked = Convert.ToBoolean(config.RetornaPropriedade("cklancamento"));
                ckhora.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckhora"));
                ckpedido.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckpedido"));
                ck_nota.Checked = Convert.ToBoolean(config.RetornaPropriedade("ck_nota"));
                ck_cfop.Checked = Convert.ToBoolean(config.RetornaPropriedade("ck_cfop"));
                cktipo_movimentacao.Checked = Convert.ToBoolean(config.RetornaPropriedade("cktipo_movimentacao"));
                ckquantidade_pedido.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckquantidade_pedido"));
                ckqtde_atual.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckqtde_atual"));
                ckvalor.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckvalor"));
                ckcliente_nome.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckcliente_nome"));
                ckcusto_medio.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckcusto_medio"));
                ckobservacao.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckobservacao"));
                ckUn.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckUn"));
                ckRecebido.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckRecebido"));
                ckLote.Checked = Convert.ToBoolean(config.RetornaPropriedade("ckLote"));
                ck_colunas_Click(new object(), new EventArgs());
            }
            catch { }
        }
        /// <summary>
        /// The lookup runs only when the box has text and Fechar is false. e.Cancel is never set,
        /// so focus can leave the box even when the product is not found; in that case the handler
        /// clears the text and calls Focus to bring it back.
        /// </summary>
        public void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            bool pode = true;
            if (txtCodigo.Text.Length > 0)
            {
                if (!Fechar)
                {
                    if (pode)
                    {

                        // The previous product's movements, invoice data and uso 15 items are
                        // cleared before the query. This way neither a hit nor a miss can show
                        // stale rows.
                        btn_alinhar.Visible = false;
                        dt_produto_movimentacao.Clear();
                        dt_notas_com_di.Clear();
                        dtProdutos_di.Clear();
                        lblEstoque.Text = "0";
                        Mestre.classes.comandos_sql cmd = new Mestre.classes.comandos_sql();
                        // Only active products (situacao = true) of the current company are found.
                        // The left join adds the group description without dropping products that
                        // have no group. Single quotes in the typed code are doubled so they stay
                        // inside the SQL literal.
                        DataTable dt = cmd.RetornaDataSet("SELECT eg.descricao, e.* FROM estoque e LEFT JOIN empresa_grupo eg on eg.empresa_id = e.empresa_id  AND codigo1 = CAST(eg.numero as varchar)  WHERE e.empresa_id =" + Empresa_id + " AND e.codigo = '" + txtCodigo.Text.Trim().Replace("'","''") + "' AND e.situacao = true").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            dtProdutos_di.Clear();
                           
                            // Loads this product's order items with uso 15 into dtProdutos_di,
                            // which MontaListaPedidosDi then reads.
                            dtProdutos_di = cmd.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi  WHERE pi.empresa_id = " + Empresa_id + " AND pi.codigo ='" + dt.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND pi.uso = 15").Tables[0];
                            MontaListaPedidosDi();
                            dt_produto_estoque.Clear();
                            // Clear followed by Merge keeps the same DataTable object, so anything
                            // already bound to dt_produto_estoque sees the new row. Row 0 is the
                            // product whose name and quantity are used below.
                            dt_produto_estoque.Merge(dt);
                            txtDescricao.Text = dt_produto_estoque.Rows[0]["nome"].ToString().Trim();
                            lblEstoque.Text = dt_produto_estoque.Rows[0]["quantidade"].ToString().Trim();
                            // The stored quantity stays hidden until btnFiltrar_Click re-reads it
                            // and shows it beside the computed balance.
                            lblEstoque.Visible = false;
                            dt_produto_movimentacao.Clear();
                            pinta_grid();
                        }
                        else
                        {
                            dt_produto_estoque.Clear();
                            dt_produto_movimentacao.Clear();
                            pinta_grid();
                            MessageBox.Show("Produto não encontrado !"+"\n"+"Verifique se o código foi digitado corretamente !",
                                "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txtCodigo.Clear();
                            txtCodigo.Focus();
                        }
                    }
                }
            }
        }
        public void btnFiltrar_Click(object sender, EventArgs e)
        {
            btn_alinhar.Visible = false;
            // dt_produto_estoque has rows only after a successful txtCodigo_Validating, so without
            // a looked-up product the button does nothing.
            if (dt_produto_estoque.Rows.Count > 0)
            {
                toolTip1.Active = false;
                comandos_sql cs = new comandos_sql();
                // Re-reads the stored quantity so the comparison with the running balance further
                // down uses the current value, not the one read at lookup.
                DataTable dt = cs.RetornaDataSet("SELECT codigo, quantidade FROM estoque WHERE empresa_id = " + Empresa_id + " and codigo = '" + txtCodigo.Text.Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    lblEstoque.Text = dt.Rows[0]["quantidade"].ToString();
                }
                lblEstoque.Visible = true;
                dt_produto_movimentacao.Clear();

                // Each order item is joined to its order, its stock record and the tabelasitens
                // description of its uso (table 16). A null hour becomes '00:00'. The nota, cfop
                // and tipo_movimentacao CASEs give the same value in both branches and are filled
                // per row below. quantidade_pedido is negated when operacao is false and uso is
                // not 5: an item of 4 with operacao false gives -4 under uso 1 but stays 4 under
                // uso 5. The ordering by emission, hour and record_id sets the sequence of the
                // running balances.
                dt_produto_movimentacao = cs.RetornaDataSet("SELECT p.situacao,p.caixa,p.venda_dia, p.emissao AS lancamento, p.entrega, pi.*, e.custo_mercadoria,d.nome AS cliente_nome,e.custo_medio,pi.quantidade AS qtde_atual, pi.recebido, p.cliente_id, e.controla_lote  ,e.abc, ti.descricao, CASE WHEN p.hora is null then '00:00' else p.hora END AS hora,   " +
                                                                                " CASE WHEN p.uso >0 then 0 else 0 END AS nota,   " +
                                                                                " CASE WHEN p.uso >0 then 0 else 0 END AS cfop,   " +
                                                                                " CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao,   " +
                                                                                " CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor,  " +
                                                                                " CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido FROM pedido_item pi, pedido p LEFT JOIN diversos d ON d.record_id = p.cliente_id, estoque e,  tabelasitens ti " +
                                                                          " WHERE p.empresa_id = " + Empresa_id + " AND e.empresa_id = p.empresa_id   AND pi.empresa_id = e.empresa_id   AND pi.pedido = p.pedido   AND p.uso = pi.uso  AND pi.codigo = e.codigo  AND e.codigo = '" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' " +
                                                                          " AND ti.tabela_id = 16 AND ti.item = pi.uso ORDER by p.emissao,hora,pi.record_id").Tables[0];
                // No order item at all for this product leads to the "no movement" tooltip at the
                // end.
                if (dt_produto_movimentacao.Rows.Count > 0)
                {
                    // Rows reach the invoice line (nota_item) through caixa_movimento.nota when
                    // the nota_item uso is not 7. The merge below adds rows matched through
                    // caixa_movimento.cupom when the nota_item uso is 7. Both queries select the
                    // same columns, so Merge simply appends the rows.
                    DataTable dcfo = cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade, pi.recebido  FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                       "  WHERE ca.empresa_id = " + Empresa_id + " AND pi.empresa_id = ca.empresa_id " +
                                                       "  AND pi.uso = ca.uso " +
                                                       "  AND pi.pedido= ca.pedido " +
                                                       "  AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' " +
                                                       "  AND ca.nota > 0 " +
                                                       "  AND ni.empresa_id = ca.empresa_id " +
                                                       "  AND ni.modelo_nota = ca.modelo_nota " +
                                                       "  AND ni.nota = ca.nota " +
                                                       "  AND ni.codigo = pi.codigo" +
                                                       "  AND (cfo.codigo = CAST(ni.cfo AS INTEGER)) AND ni.cfo > ''" +
                                                       "  AND ni.uso <> 7").Tables[0];
                    dcfo.Merge(cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade, pi.recebido  FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                       "  WHERE ca.empresa_id = " + Empresa_id + " AND pi.empresa_id = ca.empresa_id " +
                                                       "  AND pi.uso = ca.uso " +
                                                       "  AND pi.pedido= ca.pedido " +
                                                       "  AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' " +
                                                       "  AND ca.cupom > 0 " +
                                                       "  AND ni.empresa_id = ca.empresa_id " +
                                                       "  AND ni.modelo_nota = ca.modelo_nota " +
                                                       "  AND ni.nota = ca.cupom " +
                                                       "  AND ni.codigo = pi.codigo" +
                                                       "  AND (cfo.codigo = CAST(ni.cfo AS INTEGER)) AND ni.cfo > ''" +
                                                       "  AND ni.uso = 7").Tables[0]);

                    #region calcula lote e validade
                    // lst_lote collects one SQL predicate per lot found. dtLote maps each
                    // movement's record_id to a lot name and its quantity.
                    List<string> lst_lote = new List<string>();
                    DataTable dtLote = new DataTable();

                    dtLote.Columns.Add("id_registro", typeof(int));
                    dtLote.Columns.Add("lote", typeof(string));
                    dtLote.Columns.Add("qtde", typeof(double));

                    for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                    {
                        // For uso 1, 7, 5 and 3 the raw lot text is in "lotes" and is read only
                        // when the stock record has controla_lote true. Entries are separated by
                        // '|' and each entry is "lote;qtde". For example, "A12;3|B07;1.5" gives
                        // dtLote rows (A12, 3) and (B07, 1.5) and the predicates (lote = 'A12')
                        // and (lote = 'B07').
                        if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "1"
                            || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "7"
                            || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "5"
                            || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "3")
                        {
                            if (!string.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["lotes"].ToString().Trim()) && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["controla_lote"].ToString().Trim()))
                            {
                                foreach (string item in dt_produto_movimentacao.Rows[i]["lotes"].ToString().Trim().Split('|'))
                                {
                                    if (!string.IsNullOrEmpty(item))
                                    {
                                        var item_lote = item.Split(';');

                                        if (item_lote.Length > 0)
                                        {
                                            lst_lote.Add("(lote = '" + item_lote[0].Replace("'", "''") + "')");
                                            DataRow dr = dtLote.NewRow();
                                            dr["id_registro"] = dt_produto_movimentacao.Rows[i]["record_id"];
                                            dr["lote"] = item_lote[0];
                                            // An entry without the ";qtde" part is stored with
                                            // quantity 0.
                                            if (item_lote.Length > 1)
                                                dr["qtde"] = item_lote[1];
                                            else
                                                dr["qtde"] = 0;
                                            dtLote.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                        //utiliza a cfo e não lote qdo uso 19
                        else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "19")
                        {
                            if (!string.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["cfo"].ToString().Trim()) && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["controla_lote"].ToString().Trim()))
                            {
                                foreach (string item in dt_produto_movimentacao.Rows[i]["cfo"].ToString().Trim().Split('|'))
                                {
                                    if (!string.IsNullOrEmpty(item))
                                    {
                                        var item_lote = item.Split(';');

                                        if (item_lote.Length > 0)
                                        {
                                            lst_lote.Add("(lote = '" + item_lote[0].Replace("'", "''") + "')");
                                            DataRow dr = dtLote.NewRow();
                                            dr["id_registro"] = dt_produto_movimentacao.Rows[i]["record_id"];
                                            dr["lote"] = item_lote[0];
                                            if (item_lote.Length > 1)
                                                dr["qtde"] = item_lote[1];
                                            else
                                                dr["qtde"] = 0;
                                            dtLote.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // All lots of all movements are looked up in one query, joined with OR. The
                    // match is on company and lot name only.
                    if (lst_lote.Count > 0)
                    {
                        // If the same lot appears in several movements, its predicate is repeated,
                        // which does not change the result.
                        DataTable dtCadLote = cs.RetornaDataSet("SELECT * FROM produtos_lote " +
                                                                "WHERE empresa_id = " + Empresa_id + " AND (" + string.Join(" OR ", lst_lote) + ")").Tables[0];

                        for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                        {
                            // Every row with one of these uso values is rewritten, including rows
                            // whose stock record does not control lots. Those rows have no dtLote
                            // entries, so their "lotes" becomes an empty string.
                            if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "1" || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "7" || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "5" || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "3" || dt_produto_movimentacao.Rows[i]["uso"].ToString() == "19")
                            {
                                List<string> lst_lote_linha = new List<string>();
                                // Finds this movement's lots by record_id. Each lot takes the
                                // first registry row with the same name. Lots missing from
                                // produtos_lote are left out of the text.
                                DataRow[] rows_lote = dtLote.Select("id_registro = " + dt_produto_movimentacao.Rows[i]["record_id"].ToString());
                                for (int y = 0; y < rows_lote.Length; y++)
                                {
                                    var lote = dtCadLote.Select("lote = '" + rows_lote[y]["lote"].ToString().Replace("'", "''") + "'");
                                    if (lote.Length > 0)
                                    {
                                        lst_lote_linha.Add("Lote: " + lote[0]["lote"] + " Venc: " + Convert.ToDateTime(lote[0]["validade"]).ToString("dd/MM/yyyy") + " Qtde: " + Convert.ToDouble(rows_lote[y]["qtde"].ToString()).ToString("n2"));
                                    }
                                }

                                // The raw "lote;qtde" data is replaced by readable text such as
                                // "Lote: A12 Venc: dd/MM/yyyy Qtde: 3.00", with several lots
                                // joined by ", ". For uso 19 the raw data came from cfo, but the
                                // text still goes into lotes.
                                dt_produto_movimentacao.Rows[i]["lotes"] = string.Join(", ", lst_lote_linha);
                            }
                        }
                    }
                    #endregion

                    for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                    {
                        // An empty service-order number becomes 0, so the n_os > 0 test below can
                        // read it. A non-numeric value makes Convert.ToInt32 throw.
                        if (string.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["n_os"].ToString()))
                        {
                            dt_produto_movimentacao.Rows[i]["n_os"] = 0;
                        }
                        else
                            dt_produto_movimentacao.Rows[i]["n_os"] = Convert.ToInt32(dt_produto_movimentacao.Rows[i]["n_os"]);

                        // Coupon sales (uso 7) match on order and uso, narrowed by nota when n_os
                        // is positive. Every other uso matches on order, uso and item. Examples:
                        // uso 7, pedido 500, n_os 12 gives "pedido=500 AND uso=7 and nota = 12";
                        // uso 1, pedido 500, item 2 gives "pedido=500 AND uso=1 AND item=2".
                        var where = ((int)dt_produto_movimentacao.Rows[i]["uso"] == 7 ? "pedido=" + dt_produto_movimentacao.Rows[i]["pedido"].ToString() + " " +
                                                                                                            "AND uso=" + dt_produto_movimentacao.Rows[i]["uso"].ToString() +
                                                                                         (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["n_os"]) > 0 ? " and nota = " + dt_produto_movimentacao.Rows[i]["n_os"].ToString() : "") :
                                                                                         "pedido=" + dt_produto_movimentacao.Rows[i]["pedido"].ToString() + " " +
                                                                                                            "AND uso=" + dt_produto_movimentacao.Rows[i]["uso"].ToString() +
                                                                                                            " AND item=" + dt_produto_movimentacao.Rows[i]["item"].ToString());

                        DataRow[] rows = dcfo.Select(where);

                        // When several invoice rows match, only the first supplies the note
                        // number, CFOP and description.
                        if (rows.Count() > 0)
                        {
                            dt_produto_movimentacao.Rows[i]["nota"] = rows[0]["nota"];
                            dt_produto_movimentacao.Rows[i]["cfop"] = rows[0]["codigo_cfo"];
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = rows[0]["descricao"];
                            // For uso 1 with operacao true, pis and cofins are subtracted as
                            // amounts and the value is not rounded. Example: 10 + despesa 1 - 0.5
                            // - 0.3 = 10.2.
                            if ((int)rows[0]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["operacao"])
                            {
                                dt_produto_movimentacao.Rows[i]["valor"] = (double)dt_produto_movimentacao.Rows[i]["valor"] + (double)dt_produto_movimentacao.Rows[i]["despesa"] - (double)rows[0]["pis"] - (double)rows[0]["cofins"];
                            }
                            else if ((int)rows[0]["uso"] == 7)
                            {
                                // Coupon rows show the coupon number in place of the note number.
                                dt_produto_movimentacao.Rows[i]["nota"] = rows[0]["cupom"];
                                try
                                {
                                    // With venda_dia 0, pis and cofins are taken as percentages.
                                    // Example: valor 100, pis 1.65, cofins 7.6 gives 100 - (1.65 +
                                    // 7.6) = 90.75, then rounded to decimais_valor. Otherwise a
                                    // positive peso replaces the value; without it, despesa times
                                    // quantity is added, except for one Empresa_id.
                                    if ((short)dt_produto_movimentacao.Rows[i]["venda_dia"] == 0)
                                    {
                                        dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"] - (((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["pis"] / 100) + ((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["cofins"] / 100)), decimais_valor);
                                    }
                                    else
                                    {
                                        if ((double)dt_produto_movimentacao.Rows[i]["peso"] > 0)
                                            dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["peso"], decimais_valor);
                                        else
                                        {
                                            if (Empresa_id != 42991)
                                            {
                                                dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"] + ((double)dt_produto_movimentacao.Rows[i]["despesa"] * (double)dt_produto_movimentacao.Rows[i]["quantidade"]), decimais_valor);
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    if (string.IsNullOrEmpty(rows[0]["pis"].ToString()))
                                        rows[0]["pis"] = 0;
                                    if (string.IsNullOrEmpty(rows[0]["cofins"].ToString()))
                                        rows[0]["cofins"] = 0;

                                    dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"] - (((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["pis"] / 100) + ((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["cofins"] / 100)), decimais_valor);
                                }
                            }
                        }
                        else
                        {
                            // Movements without a matching invoice get nota and cfop 0. A uso 5
                            // row with tabela of 5 or more is labelled as an alignment entry; any
                            // other row keeps its tabelasitens description.
                            if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && (short)dt_produto_movimentacao.Rows[i]["tabela"] >= 5)
                            {
                                dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                                dt_produto_movimentacao.Rows[i]["nota"] = 0;
                                dt_produto_movimentacao.Rows[i]["cfop"] = 0;
                            }
                            else
                            {
                                dt_produto_movimentacao.Rows[i]["nota"] = 0;
                                dt_produto_movimentacao.Rows[i]["cfop"] = 0;
                                dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = dt_produto_movimentacao.Rows[i]["descricao"];
                            }
                        }
                    }

                    string filtro_atualizou_estoque = "";

                    // The radio buttons restrict the view to rows that did or did not update
                    // stock. With none checked, the filter stays empty and every row passes.
                    if (rb_movimentacao.Checked)
                        filtro_atualizou_estoque = " AND atualizou_estoque = true";
                    else if (rb_sem_movimentacao.Checked)
                        filtro_atualizou_estoque = " AND atualizou_estoque = false";
                    else if (rb_tudo.Checked)
                        filtro_atualizou_estoque = "";

                    // This runs over every row of dt_produto_movimentacao. The date filter below
                    // only hides rows in the view, so this computation also sees movements outside
                    // the chosen period.
                    CalculaCustoMedio_Quantidade();
                    movimentacaoBindingSource.DataSource = dt_produto_movimentacao;
                    // The dates are turned into text with the current culture. The upper bound is
                    // the next day minus one second, so a final date D includes movements up to D
                    // 23:59:59.
                    movimentacaoBindingSource.Filter = " lancamento >= '" + data_inicial.Value.Date.ToString() + "' AND " +
                                                        " lancamento <='" + data_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'" + filtro_atualizou_estoque;
                    grid31.DataSource = null; // no Mono as colunas só se ligam à nova tabela religando a grade
                    grid31.DataSource = movimentacaoBindingSource;
                    // BindingSource clamps a Position past the end to the last item, so this
                    // selects the last row of the filtered view.
                    movimentacaoBindingSource.Position = grid31.Rows.Count;
                    if (grid31.Rows.Count > 0)
                    {
                        pinta_grid();
                        try
                        {
                            // The last visible balance is rounded to decimais_qtde before it is
                            // compared with the stored quantity. With 3 decimals, 10.0004 becomes
                            // 10.000, which equals a stored 10, so nothing is written.
                            double mov = Convert.ToDouble(grid31.Rows[grid31.Rows.Count - 1].Cells["qtde_atual"].Value);
                            double qtde_estoque = Convert.ToDouble(lblEstoque.Text);
                            if (Math.Round(mov, decimais_qtde) != qtde_estoque)
                            {
                                // The value written back comes from the last row of the whole
                                // table, which can be later than the last visible row when the
                                // date filter hides newer movements. Any failure here, including a
                                // label that does not parse in the current culture, skips the
                                // update without a message.
                                decimal saldo_movimentacao = Math.Round(Convert.ToDecimal(dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"]), decimais_qtde);
                                lblEstoque.Text = saldo_movimentacao.ToString();
                                // The decimal goes into the SQL in invariant form, with a dot as
                                // the decimal separator, whatever the culture.
                                cs.RetornaUpdate("UPDATE estoque SET quantidade =" + saldo_movimentacao.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE empresa_id =" + Empresa_id + " AND codigo='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");
                            }

                        }
                        catch (Exception)
                        {
                            
                        }

                        // Runs after any update above and compares the unrounded last visible
                        // balance with the label. The alignment button appears whenever they
                        // differ.
                        if ((double)grid31.Rows[grid31.Rows.Count - 1].Cells["qtde_atual"].Value != (double.Parse(lblEstoque.Text)))
                        {
                            btn_alinhar.Visible = true;
                        }
                    }
                    else
                    {
                        // Movements exist, but none pass the date or stock-update filter.
                        toolTip1.ToolTipTitle = "PERÍODO SEM MOVIMENTAÇÃO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Produto sem movimentação no período selecionado!", pic_info, 0);
                        // The second Show call keeps the tip on screen for 60000 ms, one minute.
                        toolTip1.Show("Produto sem movimentação no período selecionado!", pic_info, 60000);
                    }
                }
                else
                {
                    toolTip1.ToolTipTitle = "PRODUTO SEM MOVIMENTAÇÃO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Produto sem movimentação,lembrando que apenas produtos que movimentaram estoque serão exibidos!", pic_info, 0);
                    toolTip1.Show("Produto sem movimentação,lembrando que apenas produtos que movimentaram estoque serão exibidos!", pic_info, 60000);
                }
            }
        }
        /// <summary>
        /// Each colour panel works the same way: the picked colour repaints the grid at once, but
        /// it reaches cores_kardex.txt only through btn_salvar_cores.
        /// </summary>
        private void panel_saida_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_saida.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }

        private void panel_entrada_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_entrada.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }

        private void panel_acerto_estoque_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_acerto_estoque.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }

        private void panel_acerto_custo_medio_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_acerto_custo_medio.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
        /// <summary>
        /// Writes the five panel colours as ToArgb integers separated by '|', in the order
        /// Et_05_00_Shown reads them back. Each call overwrites the whole file.
        /// </summary>
        private void salvar_cores()
        {
            string caminho = AppDomain.CurrentDomain.BaseDirectory;
            StreamWriter sw = new StreamWriter(caminho + "\\cores_kardex.txt");
            sw.WriteLine(panel_saida.BackColor.ToArgb().ToString() + "|" + panel_entrada.BackColor.ToArgb().ToString() + "|" + panel_acerto_estoque.BackColor.ToArgb().ToString() + "|" + panel_acerto_custo_medio.BackColor.ToArgb().ToString() + "|" + panel_movimentacao.BackColor.ToArgb().ToString());
            sw.Close();
        }

        /// <summary>
        /// Resets only the four movement-type panels; panel_movimentacao keeps its colour. Nothing
        /// is saved until btn_salvar_cores is clicked.
        /// </summary>
        private void btn_cores_padrao_Click(object sender, EventArgs e)
        {
            panel_saida.BackColor = Color.LightGreen;
            panel_entrada.BackColor = Color.LightSalmon;
            panel_acerto_estoque.BackColor = Color.LightBlue;
            panel_acerto_custo_medio.BackColor = Color.LightGray;
            pinta_grid();
        }

        private void btn_salvar_cores_Click(object sender, EventArgs e)
        {
            salvar_cores();
        }

        /// <summary>
        /// Both handlers are attached to the dialog's grid, so either Enter or a double click picks
        /// a row. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            et_05_00 = this;
            txtCodigo.Focus();
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Takes the code and description from the first two cells of the selected row. The Tab
        /// sent after focusing txtCodigo moves focus out of the box, which raises
        /// txtCodigo_Validating and loads the chosen product.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            et_05_00.txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
            et_05_00.txtDescricao.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
            re_05_00.Close();
            txtCodigo.Focus();
            txtCodigo.SelectAll();
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Enter picks the current row through the double-click handler. Escape closes the dialog
        /// without changing the code.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Only the rows the grid currently shows are exported, which are those left by the last
        /// filter. An empty grid shows a tooltip telling the user to filter first.
        /// </summary>
        private void btn_exporta_excel_Click(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            if (grid31.RowCount > 0)
            {
                Meus_Controles.Excel planilha = new Meus_Controles.Excel();
                planilha.exportar(grid31);
            }
            else
            {
                toolTip1.ToolTipTitle = "SEM REGISTROS PARA EXPORTAR!";
                toolTip1.Active = true;
                toolTip1.Show("Selecione um produto, um período e clique em filtrar, será possível exportar apenas os dados exibidos na grade de Movimentação!", pic_info, 0);
                toolTip1.Show("Selecione um produto, um período e clique em filtrar, será possível exportar apenas os dados exibidos na grade de Movimentação!", pic_info, 60000);
            }
        }
    }
}

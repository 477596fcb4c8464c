/*
 * Builds a delivery list of sales orders and prints it. A search (by production order, sales
 * order, original order text or emission date range) or a single addition fills dtPedido, which
 * grid1 shows through bsPedido; the user can reorder or remove rows before printing. Each row's
 * place is held in its "uso" value, which Reordenar renumbers after every load, addition and
 * removal; the up and down buttons swap it between neighbours. For two company ids the form also
 * links each order to its production order, adds one weight column per colour found in that
 * order's items, and exports to Excel through dtRelatorio instead of printing. The filter, sort
 * and item-printing choices are saved when the form closes and restored when it is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace estoque
{
    public partial class Et_15_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id from application settings. Every query is scoped to it, and two specific
        /// values switch on the colour and weight handling, the Excel button and the alternate
        /// report.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Query helper: each RetornaDataSet call runs the given SQL text, and the code always
        /// reads Tables[0] of its result.
        /// </summary>
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Delivery addresses (tipo_endereco 3) loaded by PegaEnderecoEntrega. Its columns come
        /// from the first merge, so it has no id_cliente column until a query has filled it once.
        /// </summary>
        DataTable dtEnderecoEntega = new DataTable();
        /// <summary>
        /// Production orders (uso 19 rows of caixa_movimento joined to pedido) whose
        /// linha_digitavel names a listed sales order. Their "ordem" value is copied into
        /// dtPedido's "op" column to link the two.
        /// </summary>
        DataTable dtOrdem = new DataTable();
        /// <summary>
        /// Colour totals, one row per production order and colour ("nominal"), with the summed
        /// weight in "quantidade".
        /// </summary>
        DataTable dtOrdemItem = new DataTable();
        /// <summary>
        /// Sales order numbers met so far, each added once. The list is never cleared, so it keeps
        /// growing across searches.
        /// </summary>
        List<int> listaPedidos = new List<int>();
        /// <summary>
        /// Production order numbers met so far, without repeats. They form the IN list of the
        /// colour query, so a later query also covers orders found earlier.
        /// </summary>
        List<int> listaOrdens = new List<int>();
        /// <summary>
        /// The same orders as listaPedidos but wrapped in single quotes, because they are compared
        /// with the text column linha_digitavel.
        /// </summary>
        List<string> StrlistaPedidos = new List<string>();
        /// <summary>
        /// Distinct colour names in the order they were first met. Each one becomes a lowercased
        /// double column in dtPedido and a title-cased column in dtRelatorio.
        /// </summary>
        List<string> listaCores = new List<string>();
        /// <summary>
        /// SQL text of the most recent production-order lookup. sqlOrdemItem below holds the most
        /// recent colour query.
        /// </summary>
        string sqlOrdem = string.Empty;
        string sqlOrdemItem = string.Empty;
        /// <summary>
        /// Settings store for this form, read in the Shown handler and written in the FormClosing
        /// handler.
        /// </summary>
        Mestre.classes.custom_settings config;

        public Et_15_00()
        {
            InitializeComponent();
            // Clears constraints before any rows arrive, so rows that queries later merge in are
            // not rejected by a key or uniqueness rule. The search clears them again before each
            // merge.
            dtPedido.Constraints.Clear();
            // Mono drops the DataMember that the designer sets before ds holds its tables.
            bsPedido.DataMember = "dtPedido";
            // Must run after InitializeComponent, because that is where this.Name is set, and the
            // settings are stored under that name.
            config = new Mestre.classes.custom_settings(this.Name);
        }

        /// <summary>
        /// Moves the current row up one place by swapping its "uso" value with the row above, then
        /// re-sorts and renumbers the Item column. Any failure, such as there being no current row,
        /// ends in the empty catch and leaves the list as it was.
        /// </summary>
        private void tbrCima_Click(object sender, EventArgs e)
        {
            try
            {
                // The first row has nowhere to move.
                if (grid1.CurrentRow.Index == 0)
                    return;

                // Example: a current row with uso 3 gets destination 2. The row at grid index 2
                // receives 3 and the current row receives 2.
                int indiceAtual = Convert.ToInt32(grid1.CurrentRow.Cells["uso"].Value);
                int indiceDestino = indiceAtual - 1;

                // The neighbour is looked up by the "uso" value used as a grid index. This only
                // holds while the grid is sorted by "uso" and the values are contiguous from 0.
                // Both rows are taken before the swap, since each change can re-sort the grid at once.
                DataRowView atual = (DataRowView)grid1.CurrentRow.DataBoundItem;
                DataRowView vizinho = (DataRowView)grid1.Rows[indiceDestino].DataBoundItem;
                vizinho["uso"] = atual["uso"];
                atual["uso"] = indiceDestino;

                // Both the grid and the binding source commit their edits, so the new "uso" values
                // are in the DataRows before the sort is applied.
                grid1.EndEdit();
                bsPedido.EndEdit();

                // Sorting the view by "uso" puts the two swapped rows in their new places in the
                // grid.
                bsPedido.Sort = "uso";

                // Writes 1-based item numbers in display order. For example, rows with uso 0, 1
                // and 2 show Item 1, 2 and 3, so Item always matches the visible position after
                // the sort.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Cells["colItem"].Value = (i + 1);
                }

                // Commits the item numbers that were written through the grid cells.
                grid1.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Mirror of tbrCima_Click: swaps "uso" with the row below, then re-sorts and renumbers.
        /// The last row stays where it is, and failures are swallowed the same way.
        /// </summary>
        private void tbrBaixo_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid1.CurrentRow.Index == grid1.Rows.Count - 1)
                    return;

                // Example: uso 1 becomes destination 2. The row at grid index 2 takes 1 and the
                // current row takes 2.
                int indiceAtual = Convert.ToInt32(grid1.CurrentRow.Cells["uso"].Value);
                int indiceDestino = indiceAtual + 1;

                // Both rows are taken before the swap, since each change can re-sort the grid at once.
                DataRowView atual = (DataRowView)grid1.CurrentRow.DataBoundItem;
                DataRowView vizinho = (DataRowView)grid1.Rows[indiceDestino].DataBoundItem;
                vizinho["uso"] = atual["uso"];
                atual["uso"] = indiceDestino;

                grid1.EndEdit();
                bsPedido.EndEdit();

                // Re-applies the sort on "uso" so the swapped rows change places on screen.
                bsPedido.Sort = "uso";

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Cells["colItem"].Value = (i + 1);
                }

                grid1.EndEdit();
                bsPedido.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Replaces the list with a fresh search. The chosen radio buttons give a WHERE fragment
        /// and an ORDER BY clause. The main query fills dtPedido, the rows are numbered and their
        /// time is trimmed, and for the two special companies production-order colour weights are
        /// added as extra columns.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {            
            string sqlPedido = "";
            if (rbEmissao.Checked)
            {
                // The number box is hidden while the date filter is chosen. Writing "0" into it
                // lets the non-empty check below pass, so the date search runs.
                txtNumero.Text = "0";
            }
            

            // With any other filter, an empty number box does nothing and shows no message.
            if (!String.IsNullOrEmpty(txtNumero.Text))
            {
                long numero;
                // Text that does not parse leaves numero at 0, and the searches below then look
                // for order 0.
                long.TryParse(txtNumero.Text.Trim(), out numero);

                // Each branch below builds one AND fragment. The date range runs from midnight of
                // the initial day to one second before the day after the final day; for example,
                // the 1st to the 10th covers up to 23:59:59 on the 10th.
                if (rbOrdem.Checked)
                {
                    // Looks for a production order (uso 19) with this number whose stock update
                    // has not been done. Its linha_digitavel field holds the sales orders it
                    // covers, separated by "|".
                    DataTable dt = Consulta.RetornaDataSet("SELECT cx.*, p.atualizou_estoque, p.hora FROM caixa_movimento cx, pedido p " +
                                                           " WHERE p.pedido = cx.pedido AND p.empresa_id = cx.empresa_id AND p.uso = cx.uso AND cx.empresa_id = " + Empresa.ToString() +
                                                           " AND cx.pedido = " + numero.ToString() + " AND cx.uso = 19 AND p.atualizou_estoque = false ").Tables[0];

                    // When no such production order exists, the code after this check uses
                    // "p.pedido = 0". The main query then returns no rows and the "not found"
                    // message is shown.
                    if (dt.Rows.Count > 0)
                    {
                        // Example: "12|15|20" becomes "AND p.pedido in (12,15,20)".
                        if (!String.IsNullOrEmpty(dt.Rows[0]["linha_digitavel"].ToString()))
                            sqlPedido = " AND p.pedido in (" + dt.Rows[0]["linha_digitavel"].ToString().Replace("|", ",") + ")";
                        else
                        {
                            // The production order exists but lists no sales orders, so the search
                            // stops here and the current list is left unchanged.
                            MessageBox.Show("Não foi gerando nenhum pedido para essa ordem!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                        sqlPedido = " AND p.pedido =0";
                }    
                else if (rbPedido.Checked)
                    sqlPedido = " AND p.pedido = " + numero.ToString();
                else if (rbPedOriginal.Checked)
                    sqlPedido = " AND p.pedido_original = '" + txtNumero.Text.Trim().Replace("'", "''") + "'";
                else if (rbEmissao.Checked)
                    sqlPedido = " AND emissao between '" + dataInicial.Value.Date + "' AND '" + dataFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";                 

                // Sort key: p.pedido unless emission or hour ordering is chosen. Hour ordering
                // still sorts by emission first and by hour within each emission date.
                string ordenacao = "p.pedido";
                if (rbOrdEmissao.Checked)
                    ordenacao = "p.emissao";
                else if (rbOrdHora.Checked)
                    ordenacao= "p.emissao, p.hora ";
                else if (rbPedido.Checked)
                    ordenacao = "p.pedido";

                // Joins each order to its client, its first payment instalment (cx.parcela 1), one
                // phone contact (local 1, tipo 1) and the client's route. The CASE picks the
                // client's address of type 1 when p.tipo_endereco is 1; otherwise it picks the
                // address whose record_id equals p.tipo_endereco. The constant columns (sequencia,
                // motorista, veiculo, peso, op) are placeholders that later steps fill in.
                string sql = "SELECT p.pedido, cx.nota, p.emissao, p.entrega, p.hora, d.record_id as id_cliente, d.nome as cliente, (de.endereco || ', ' || de.numero_imovel) as endereco, " +
                             "de.numero_imovel, de.cidade, de.estado, de.bairro, de.cep, dc.descricao as fone,0 as sequencia, p.hora, p.entregue, p.total_pedido, ec.rota, ec.horario_entrega, '' as motorista, " +
                             "'' as veiculo, cast(0 as double precision) as peso, 0 as op " +
                             " FROM pedido p, diversos d, diversos_enderecos de, caixa_movimento cx, diversos_contatos dc, empresa_clientes ec " +
                             " WHERE p.cliente_id = d.record_id AND d.record_id = de.empresa_id AND p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id " +
                             " AND d.record_id = ec.cliente_id AND ec.empresa_id = p.empresa_id AND " +
                             " dc.empresa_id = d.record_id and dc.local = 1 and dc.tipo = 1 " +
                             " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 1 AND cx.parcela = 1 " + sqlPedido + " AND " +
                             " (CASE WHEN p.tipo_endereco = 1 THEN " +
                             " de.tipo_endereco = 1 else p.tipo_endereco = de.record_id end) " +
                             " ORDER BY " + ordenacao;

                // Clears the previous result. The merge with MissingSchemaAction.Add then adds
                // every query column the designer schema lacks, such as cliente, cep and op, so
                // dtPedido takes the shape of the query.
                dtPedido.Constraints.Clear();
                dtPedido.Rows.Clear();
                dtPedido.Merge(Consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
                // Rebinds after the merge, because the merge may have added columns that the grid
                // has not seen yet.
                VinculaGrid();
                if (dtPedido.Rows.Count == 0)
                {
                    if (rbOrdem.Checked)
                        MessageBox.Show("A Ordem não foi encontrada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("O pedido não foi encontrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // With an empty list there is nothing to print.
                    tbrImprimir.Enabled = false;
                }
                else
                {                   
                    tbrImprimir.Enabled = true;
                    // The merged rows have no "uso" value yet, so this call numbers them 0..n-1 in
                    // the order the query returned them.
                    Reordenar();

                    // Records each sales order once in both lists and normalises "hora". A row
                    // that fails is skipped by the catch and the loop goes on to the next row.
                    for (int i = 0; i < dtPedido.Rows.Count; i++)
                    {
                        try
                        {
                            if (!listaPedidos.Contains(Convert.ToInt32(dtPedido.Rows[i]["pedido"])))
                            {
                                listaPedidos.Add(Convert.ToInt32(dtPedido.Rows[i]["pedido"]));
                                StrlistaPedidos.Add("'"+dtPedido.Rows[i]["pedido"].ToString()+"'");
                            }                 
                            
                            // Values of five characters or fewer, such as "14:30", are kept as
                            // they are. Longer values are parsed as a date and time and rewritten
                            // as HH:mm.
                            dtPedido.Rows[i]["hora"] = (dtPedido.Rows[i]["hora"].ToString().Length <= 5 ? dtPedido.Rows[i]["hora"].ToString() : Convert.ToDateTime(dtPedido.Rows[i]["hora"]).ToString("HH:mm"));
                        }
                        catch { }
                    }
                    
                    // Colour and weight handling applies only to these two company ids.
                    if (Empresa == 198559 || Empresa == 199771)
                    {
                        // Matches production orders whose whole linha_digitavel value equals one
                        // of the quoted order numbers. "ordem" is the production order's own
                        // number.
                        sqlOrdem = "SELECT cx.pedido as ordem, cx.*,p.* FROM caixa_movimento cx, pedido p " +
                            " WHERE cx.empresa_id = " + this.Empresa.ToString() +
                            " AND cx.uso = p.uso and cx.pedido = p.pedido AND cx.linha_digitavel in (" + String.Join(",", StrlistaPedidos) + ") AND cx.uso = 19 ";
                        // dtOrdem is not cleared on this path, so production orders found by
                        // earlier searches stay in it.
                        dtOrdem.Merge(Consulta.RetornaDataSet(sqlOrdem).Tables[0], true, MissingSchemaAction.Add);
                        if (dtOrdem.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtPedido.Rows.Count; i++)
                            {
                                // When several production orders match, the first one becomes the
                                // row's "op". Rows with no match keep the 0 from the query.
                                DataRow[] drOrdem = dtOrdem.Select("linha_digitavel = '" + dtPedido.Rows[i]["pedido"].ToString() + "'");
                                if (drOrdem.Length > 0)
                                {
                                    dtPedido.Rows[i]["op"] = Convert.ToInt32(drOrdem[0]["ordem"]);                                    
                                }
                            }
                            // Collects each production order number once for the colour query's IN
                            // list.
                            for (int i = 0; i < dtOrdem.Rows.Count; i++)
                            {
                                try
                                {
                                    if (!listaOrdens.Contains(Convert.ToInt32(dtOrdem.Rows[i]["ordem"])))
                                    {
                                        listaOrdens.Add(Convert.ToInt32(dtOrdem.Rows[i]["ordem"]));                                        
                                    }
                                }
                                catch { }
                            }
                            // For each production order and colour ("marca" items with teto 4 and
                            // produto 'COR'), sums desconto times the product's net weight. The
                            // result is one weight per colour per production order.
                            sqlOrdemItem = "SELECT pi.pedido, pi.marca as nominal,sum(pi.desconto * e.peso_liquido) as quantidade " +
                                           " FROM pedido_item pi, estoque e " +
                                           " WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.empresa_id = " + this.Empresa.ToString() + " and pi.uso = 19 " +
                                           " and pi.pedido in (" + String.Join(",", listaOrdens) + ") and pi.teto in (4) and pi.produto = 'COR' " +
                                           " GROUP BY pi.marca, pi.pedido ORDER BY pi.pedido";
                            // Merges the colour totals into dtOrdemItem, which this path does not
                            // clear first.
                            dtOrdemItem.Merge(Consulta.RetornaDataSet(sqlOrdemItem).Tables[0], true, MissingSchemaAction.Add);
                            if (dtOrdemItem.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtOrdemItem.Rows.Count; i++)
                                {
                                    try
                                    {
                                        // Adds each colour name only the first time it appears.
                                        if (!listaCores.Contains(dtOrdemItem.Rows[i]["nominal"].ToString()))
                                        {
                                            listaCores.Add(dtOrdemItem.Rows[i]["nominal"].ToString());                                            
                                        }
                                    }
                                    catch { }
                                }                               
                               
                            }

                            //Verifica se a lista de cores tem algo para criar as colunas no dtPedido
                            if (listaCores.Count > 0)
                            {
                                for (int j = 0; j < listaCores.Count; j++)
                                {
                                    // Column names are the lowercased colour names, and every
                                    // lookup below uses the same lowercasing. A column kept from
                                    // an earlier search is not added again.
                                    if (!dtPedido.Columns.Contains(listaCores[j].ToLower()))
                                        dtPedido.Columns.Add(listaCores[j].ToLower(), typeof(Double));
                                }
                            }
                            //Varrem a lista de cores atribuindo aos pedidos correspondentes, em caso de não encontrar AV ou AVC 
                            //Irá atribuir 0 na propriedade visto que os pedidos pode ter ou não a cor da ordem
                            for (int i = 0; i < dtPedido.Rows.Count; i++)
                            {
                                for (int j = 0; j < listaCores.Count; j++)
                                {
                                    // Looks up this row's production order and colour. A row whose
                                    // op is 0 finds nothing and gets 0 in every colour column.
                                    DataRow[] drOrdemItem = dtOrdemItem.Select("pedido = " + Convert.ToInt32(dtPedido.Rows[i]["op"]).ToString()
                                                                + " AND nominal = '" + listaCores[j] + "'");
                                    if (drOrdemItem.Length > 0)
                                    {
                                        // The value is stored in the lowercased column that was
                                        // added just above.
                                        dtPedido.Rows[i][listaCores[j].ToLower()] = Convert.ToDouble(drOrdemItem[0]["quantidade"]);
                                    }
                                    else
                                    {
                                        dtPedido.Rows[i][listaCores[j].ToLower()] = 0;
                                    }
                                }
                            }
                            // Efetua a totalizacao do peso de acordo com as cores que foram jogadas nas colunas
                            for (int i = 0; i < dtPedido.Rows.Count; i++)
                            {
                                // The row's peso is the sum of its colour columns. For example,
                                // 120.5 and 30 give 150.5, which replaces the 0 that the query
                                // returned.
                                double totalPeso = 0.0;
                                for (int j = 0; j < listaCores.Count; j++)
                                {
                                    totalPeso += Convert.ToDouble(dtPedido.Rows[i][listaCores[j].ToLower()]);
                                }
                                dtPedido.Rows[i]["peso"] = totalPeso;
                            }
                        }
                        // The weight, total, route, driver and vehicle columns are shown only for
                        // these two companies.
                        grid1.Columns["peso"].Visible = true;
                        grid1.Columns["total_pedido"].Visible = true;
                        grid1.Columns["rota"].Visible = true;
                        grid1.Columns["motorista"].Visible = true;
                        grid1.Columns["veiculo"].Visible = true;                            
                    }
                    else
                    {
                        grid1.Columns["peso"].Visible = false;
                        grid1.Columns["total_pedido"].Visible = false;
                        grid1.Columns["rota"].Visible = false;
                        grid1.Columns["motorista"].Visible = false;
                        grid1.Columns["veiculo"].Visible = false;
                    }
                    // Renumbers again. Running it twice is harmless for cep, because Reordenar
                    // strips the dash before applying the mask again.
                    Reordenar();
                }
            }
        }

        /// <summary>
        /// Sends the arranged list to a Crystal report: the rows sorted by "uso" as the "pedido"
        /// table and the items of every remaining order as "pedido_item". The report type and its
        /// parameters depend on the company.
        /// </summary>
        private void tbrImprimir_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so typed values such as hora or entrega
            // are included in the printout.
            grid1.EndEdit();

            List<int> listaPedidosGeral = new List<int>();
            if (dtPedido.Rows.Count > 0)
            {
                // By default a DataView leaves out Deleted rows, and ToTable copies the rows in
                // "uso" order, so the report receives only the remaining rows in their arranged
                // sequence.
                DataView dv = new DataView(dtPedido);
                dv.Sort = "uso";


                //Preency listaPedidosGeral com pedidos que não foram removidos da lista original

                for (int y = 0; y < dtPedido.Rows.Count; y++)
                {
                    // Reading a field of a Deleted row throws an exception, so removed rows are
                    // skipped when the order numbers are collected.
                    if (dtPedido.Rows[y].RowState != DataRowState.Deleted &&
                        dtPedido.Rows[y].RowState != DataRowState.Detached)
                        listaPedidosGeral.Add(Convert.ToInt32(dtPedido.Rows[y]["pedido"]));
                }

                    //preenche da lista original dos itens da ordem
                    DataTable dtItens = Consulta.RetornaDataSet("SELECT codigo, produto, quantidade, pedido, peso " +
                                                             " FROM pedido_item " +
                                                             " WHERE uso = 1 AND empresa_id = " + Empresa.ToString() +
                                                             " and pedido in (" +
                                                             string.Join(",", listaPedidosGeral) + ") ORDER BY pedido, item").Tables[0];

                    // The two special companies get report Et_15_20, which takes only the
                    // item-printing flag as a parameter.
                    if (Empresa == 198559 || Empresa == 199771)
                    {
                        Et_15_20 rt1 = new Et_15_20();
                        rt1.Database.Tables["pedido"].SetDataSource(dv.ToTable());
                        rt1.Database.Tables["pedido_item"].SetDataSource(dtItens);
                        rt1.DataDefinition.ParameterFields["mostrar_itens"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckMostrarItens.Checked));

                        Mestre.classes.relatorios_crystal.AbreTela(rt1);
                    }
                    else
                    {
                        // Other companies get report Et_15_10, with the footer text, the current
                        // user and the item-printing flag as parameters.
                        Et_15_10 rt = new Et_15_10();
                        rt.Database.Tables["pedido"].SetDataSource(dv.ToTable());
                        rt.Database.Tables["pedido_item"].SetDataSource(dtItens);
                        rt.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(txtRodapePedido.Text));
                        rt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        rt.DataDefinition.ParameterFields["mostrar_itens"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckMostrarItens.Checked));

                        // Opens the filled report in the application's viewer.
                        Mestre.classes.relatorios_crystal.AbreTela(rt);
                    }


            }
        }

        /// <summary>
        /// Handles clicks on the two image columns. Column 0 opens a map search for the row's
        /// address, and column 1 removes the row from the list.
        /// </summary>
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Builds a map search address from state, city, street and postal code, separated
                // by commas, and Process.Start opens it with the system's default handler.
                StringBuilder s = new StringBuilder();
                s.Append("http://maps.google.com/maps?q=");

                try
                {
                    // A cell whose value is null throws here, and the catch then skips opening the
                    // map without any message.
                    s.Append(grid1.CurrentRow.Cells["colEstado"].Value.ToString() + ",");
                    s.Append(grid1.CurrentRow.Cells["cidade"].Value.ToString() + ",");
                    s.Append(grid1.CurrentRow.Cells["colEndereco"].Value.ToString() + ",");
                    s.Append(grid1.CurrentRow.Cells["colCep"].Value.ToString());

                    System.Diagnostics.Process.Start(s.ToString());
                }
                catch
                { }
            }
            else if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // A click on the column header (row -1) removes nothing. Removing through the
                // binding source marks the row Deleted in dtPedido. Printing is turned off once no
                // rows are left.
                bsPedido.RemoveCurrent();
                tbrImprimir.Enabled = bsPedido.Count > 0;

                // Renumbers the remaining rows so Item and "uso" stay contiguous; for example,
                // removing the second of three rows leaves Items 1 and 2.
                Reordenar();
            }
        }

        /// <summary>
        /// Sets the 1-based item number and the 0-based "uso" position of each row from its place
        /// in the arranged list, and reformats the postal code.
        /// </summary>
        private void Reordenar()
        {
            // Rows keep their arranged order ("uso"); rows not placed yet (a new search or an added
            // order) follow in table order. Removed rows are left out, so the numbers stay contiguous.
            List<DataRow> linhas = new List<DataRow>(dtPedido.Select("uso IS NOT NULL", "uso"));
            linhas.AddRange(dtPedido.Select("uso IS NULL"));
            for (int i = 0; i < linhas.Count; i++)
            {
                // Example: after the row with uso 1 is removed, the rows with uso 0, 2 and 3
                // become Items 1, 2 and 3 with uso 0, 1 and 2.
                linhas[i]["itens"] = (i + 1);
                linhas[i]["uso"] = i;

                // The dash is stripped before masking, so a value that was already masked, such as
                // "01310-100", is masked again from its digits and does not pick up a second dash.
                linhas[i]["cep"] = padrao.utilitarios.RetornaMascaraCep(linhas[i]["cep"].ToString().Replace("-", ""));
            }
        }

        /// <summary>
        /// Runs for both the button that was unchecked and the one that was checked, so each one
        /// gets its colour. It then updates the label, whether orders can be added, and which
        /// inputs are visible.
        /// </summary>
        private void rbFiltro_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;

            // A production order search cannot be combined with adding single orders, so the Add
            // button is turned off for it.
            if (rbOrdem.Checked)
            {                
                lblNumero.Text = "Ordem de Produção";
                btnAddPedido.Enabled = false;
            }
            else if (rbPedido.Checked )
            {                
                lblNumero.Text = "Pedido de Venda";
                btnAddPedido.Enabled = true;
            }
            else if (rbPedOriginal.Checked)
            {                
                lblNumero.Text = "Pedido Original";
                btnAddPedido.Enabled = true;
            }             

            // The date filter replaces the number box and the Add button with the two date panels.
            if (rbEmissao.Checked)
            {
                pnInicio.Visible = true;
                pnFim.Visible = true;
                lblNumero.Visible = false;
                txtNumero.Visible = false;
                btnAddPedido.Visible = false;                
            }
            else
            {
                pnInicio.Visible = false;
                pnFim.Visible = false;
                lblNumero.Visible = true;
                txtNumero.Visible = true;
                btnAddPedido.Visible = true; 
            }
            


            // Every filter change empties the number box and puts the cursor there.
            txtNumero.Clear();
            txtNumero.Focus();
        }

        /// <summary>
        /// Appends one sales order to the current list without clearing it. It then applies
        /// delivery addresses, renumbers the rows, and for the two special companies loads that
        /// order's production order and colour columns.
        /// </summary>
        private void btnAddPedido_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtNumero.Text.Trim()))
            {
                long numero;
                // Text that does not parse leaves numero at 0.
                long.TryParse(txtNumero.Text.Trim(), out numero);

                // Duplicate guard. An order already in the list is not fetched again; Select
                // leaves out removed rows, so a removed order can be added back.
                DataRow[] dr = dtPedido.Select("pedido = " + numero.ToString());
                if (dr.Length == 0)
                {
                    string sql = String.Empty;
                    // Both queries force the client's address of type 1; the search path instead
                    // chooses the address with its CASE expression.
                    if (Empresa == 198559 || Empresa == 199771)
                    {
                        // Here peso comes from this subquery over the sales order's own items (uso
                        // 1, quantity times net weight), not from colour columns as in the search.
                        // The colour loop below does not total peso on this path.
                        sql = 
                             "SELECT p.pedido, cx.nota, p.emissao, p.entrega, d.record_id as id_cliente, d.nome as cliente, (de.endereco || ', ' || de.numero_imovel) as endereco, " +
                             " de.numero_imovel, de.cidade, de.estado, de.bairro, de.cep, dc.descricao as fone,0 as sequencia, p.hora, p.entregue, p.total_pedido, ec.rota, ec.horario_entrega, '' as motorista, '' as veiculo, " +
                             " (SELECT sum(pi.quantidade * e.peso_liquido) as peso " +
                             " FROM pedido_item pi, estoque e WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.empresa_id = " + Empresa.ToString() + " and pi.pedido = " + numero.ToString() + " and pi.uso = 1) as peso, 0 as op " +
                             " FROM pedido p, diversos d, diversos_enderecos de, caixa_movimento cx, diversos_contatos dc, empresa_clientes ec " +
                             " WHERE p.cliente_id = d.record_id AND d.record_id = de.empresa_id AND p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id " +
                             " AND d.record_id = ec.cliente_id AND ec.empresa_id = p.empresa_id AND dc.empresa_id = d.record_id and dc.local = 1 and dc.tipo = 1 " +
                             " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 1 AND cx.parcela = 1 AND de.tipo_endereco = 1 AND p.pedido in (" + numero.ToString() + ") " +
                             "ORDER BY p.pedido";
                    }
                    else
                    {
                        // This variant returns no motorista column. After the merge the new row
                        // has no value in the motorista column that already exists in dtPedido.
                        sql = "SELECT p.pedido, cx.nota, p.emissao, p.entrega, d.record_id as id_cliente, d.nome as cliente, (de.endereco || ', ' || de.numero_imovel) as endereco, " +
                              " de.numero_imovel, de.cidade, de.estado, de.bairro, de.cep, dc.descricao as fone,0 as sequencia, p.hora, p.entregue, p.total_pedido, ec.rota, ec.horario_entrega, '' as veiculo, " +
                              " cast(0 as double precision) as peso, 0 as op " +
                              " FROM pedido p, diversos d, diversos_enderecos de, caixa_movimento cx, diversos_contatos dc, empresa_clientes ec " +
                              " WHERE p.cliente_id = d.record_id AND d.record_id = de.empresa_id AND p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id " +
                              " AND d.record_id = ec.cliente_id AND ec.empresa_id = p.empresa_id AND dc.empresa_id = d.record_id and dc.local = 1 and dc.tipo = 1 " +
                              " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 1 AND cx.parcela = 1 AND de.tipo_endereco = 1 AND p.pedido in (" + numero.ToString() + ") " +
                              "ORDER BY p.pedido";
                    }

                    DataTable dt = Consulta.RetornaDataSet(sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {                          
                        // Merge appends the new row to the rows already listed.
                        dtPedido.Merge(dt, true, MissingSchemaAction.Add);   
                        VinculaGrid();
                        // The new row has no "uso" value, so it takes the next position after the
                        // existing rows.
                        Reordenar();
                        // Loads delivery addresses (type 3) for this order's client only.
                        PegaEnderecoEntrega(dt.Rows[0]["id_cliente"].ToString());

                        for (int i = 0; i < dtPedido.Rows.Count; i++)
	                    {
                            if (dtPedido.Rows[i].RowState == DataRowState.Deleted)
                                continue;
		 
                            // Each listed row whose client has a delivery address gets it in place
                            // of the main address; rows of other clients find no match and keep
                            // their own. The column check covers an address table that has no
                            // schema yet.
                            DataRow[] drEndEntrega = dtEnderecoEntega.Columns.Contains("id_cliente")
                                ? dtEnderecoEntega.Select("id_cliente = " + dtPedido.Rows[i]["id_cliente"].ToString())
                                : new DataRow[0];
                            if (drEndEntrega.Length > 0)
                            {
                                dtPedido.Rows[i]["endereco"] = drEndEntrega[0]["endereco"];
                                dtPedido.Rows[i]["bairro"] = drEndEntrega[0]["bairro"];
                                dtPedido.Rows[i]["cep"] = drEndEntrega[0]["cep"];
                                dtPedido.Rows[i]["cidade"] = drEndEntrega[0]["cidade"];
                                dtPedido.Rows[i]["estado"] = drEndEntrega[0]["estado"];
                            }  
	                    }                                             
                        
                        tbrImprimir.Enabled = true;
                        // Renumbers again so the postal codes just copied from delivery addresses
                        // get the mask.
                        Reordenar();

                        if (Empresa == 198559 || Empresa == 199771)
                        {
                            // Unlike the search, this path empties dtOrdem and dtOrdemItem,
                            // including their columns, before loading. listaOrdens and listaCores
                            // are not emptied and keep what earlier searches found.
                            dtOrdem.Rows.Clear();
                            dtOrdemItem.Rows.Clear();
                            dtOrdem.Columns.Clear();
                            dtOrdemItem.Columns.Clear();
                            // Finds the production order whose linha_digitavel equals exactly the
                            // typed text.
                            sqlOrdem = "SELECT cx.pedido as ordem, cx.*,p.* FROM caixa_movimento cx, pedido p" +
                                      " WHERE cx.empresa_id = " + this.Empresa.ToString() + " AND cx.uso = p.uso " +
                                      " AND cx.pedido = p.pedido AND cx.linha_digitavel in ('" + txtNumero.Text.Trim().Replace("'", "''") + "') AND cx.uso = 19 ";
                            dtOrdem.Merge(Consulta.RetornaDataSet(sqlOrdem).Tables[0], true, MissingSchemaAction.Add);
                            if (dtOrdem.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    if (dtPedido.Rows[i].RowState == DataRowState.Deleted)
                                        continue;
                                    // Rows whose order is not linked to this production order keep
                                    // their current "op".
                                    DataRow[] drOrdem = dtOrdem.Select("linha_digitavel = '" + dtPedido.Rows[i]["pedido"].ToString() + "'");
                                    if (drOrdem.Length > 0)
                                    {
                                        dtPedido.Rows[i]["op"] = Convert.ToInt32(drOrdem[0]["ordem"]);
                                    }
                                }
                                for (int i = 0; i < dtOrdem.Rows.Count; i++)
                                {
                                    try
                                    {
                                        if (!listaOrdens.Contains(Convert.ToInt32(dtOrdem.Rows[i]["ordem"])))
                                        {
                                            listaOrdens.Add(Convert.ToInt32(dtOrdem.Rows[i]["ordem"]));
                                        }
                                    }
                                    catch { }
                                }
                                // The IN list covers every production order met so far, so rows
                                // added earlier get their colour values refreshed by this query as
                                // well.
                                sqlOrdemItem = "SELECT pi.pedido, pi.marca as nominal,sum(pi.desconto * e.peso_liquido) as quantidade " +
                                               " FROM pedido_item pi, estoque e " +
                                               " WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.empresa_id = " + this.Empresa.ToString() + " and pi.uso = 19 " +
                                               " and pi.pedido in (" + String.Join(",", listaOrdens) + ") and pi.teto in (4) and pi.produto = 'COR' " +
                                               " GROUP BY pi.marca, pi.pedido ORDER BY pi.pedido";
                                dtOrdemItem.Rows.Clear();
                                dtOrdemItem.Merge(Consulta.RetornaDataSet(sqlOrdemItem).Tables[0], true, MissingSchemaAction.Add);
                                if (dtOrdemItem.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtOrdemItem.Rows.Count; i++)
                                    {
                                        try
                                        {
                                            if (!listaCores.Contains(dtOrdemItem.Rows[i]["nominal"].ToString()))
                                            {
                                                listaCores.Add(dtOrdemItem.Rows[i]["nominal"].ToString());
                                            }
                                        }
                                        catch { }
                                    }

                                }
                                //Verifica se a lista de cores tem algo para criar as colunas no dtPedido
                                if (listaCores.Count > 0)
                                {
                                    for (int j = 0; j < listaCores.Count; j++)
                                    {
                                        // A colour column kept from an earlier search is not added
                                        // again.
                                        if (!dtPedido.Columns.Contains(listaCores[j].ToLower()))
                                        {
                                            dtPedido.Columns.Add(listaCores[j].ToLower(), typeof(Double));
                                        }                                        
                                    }
                                }
                                //Varrem a lista de cores atribuindo aos pedidos correspondentes, em caso de não encontrar AV ou AVC 
                                //Irá atribuir 0 na propriedade visto que os pedidos pode ter ou não a cor da ordem
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    if (dtPedido.Rows[i].RowState == DataRowState.Deleted)
                                        continue;
                                    for (int j = 0; j < listaCores.Count; j++)
                                    {
                                        // Rows with op 0 find no match and get 0 in every colour
                                        // column.
                                        DataRow[] drOrdemItem = dtOrdemItem.Select("pedido = " + Convert.ToInt32(dtPedido.Rows[i]["op"]).ToString()
                                                                    + " AND nominal = '" + listaCores[j] + "'");
                                        if (drOrdemItem.Length > 0)
                                        {
                                            dtPedido.Rows[i][listaCores[j].ToLower()] = Convert.ToDouble(drOrdemItem[0]["quantidade"]);
                                        }
                                        else
                                        {
                                            dtPedido.Rows[i][listaCores[j].ToLower()] = 0;
                                        }
                                    }
                                }                                
                            }
                            // Same rule as in the search: logistics columns are visible only for
                            // the two special companies.
                            grid1.Columns["peso"].Visible = true;
                            grid1.Columns["total_pedido"].Visible = true;
                            grid1.Columns["rota"].Visible = true;
                            grid1.Columns["motorista"].Visible = true;
                            grid1.Columns["veiculo"].Visible = true;
                        }
                        else
                        {
                            grid1.Columns["peso"].Visible = false;
                            grid1.Columns["total_pedido"].Visible = false;
                            grid1.Columns["rota"].Visible = false;
                            grid1.Columns["motorista"].Visible = false;
                            grid1.Columns["veiculo"].Visible = false;
                        }                        
                    }                    
                    else
                        MessageBox.Show("Este pedido não foi encontrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Reached when the order is already among the rows that have not been removed.
                    MessageBox.Show("Este pedido já foi inserido na lista", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Mono's DataGridView binds its columns only when its source is set, so the columns that a
        /// merge adds to dtPedido are bound by setting the source again.
        /// </summary>
        void VinculaGrid()
        {
            grid1.DataSource = null;
            grid1.DataSource = bsPedido;
        }

        /// <summary>
        /// Replaces the rows of dtEnderecoEntega with the type 3 addresses of the given client ids,
        /// which are inserted directly into the IN list. The columns are kept between calls.
        /// </summary>
        void PegaEnderecoEntrega(string ids)
        {
            dtEnderecoEntega.Rows.Clear();

            dtEnderecoEntega.Merge(Consulta.RetornaDataSet("SELECT empresa_id as id_cliente, (endereco  || ',' || numero_imovel) AS endereco, cep, cidade, estado, bairro " +
                                   " FROM  diversos_enderecos " +
                                   " WHERE empresa_id in (" + ids + ") " +
                                   " AND  tipo_endereco = 3 ").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Sets up the company-specific toolbar, then restores the saved item-printing, filter and
        /// sort choices.
        /// </summary>
        private void Et_15_00_Shown(object sender, EventArgs e)
        {
            // The two special companies get the Excel button instead of the print button, and the
            // production-order filter is hidden for them.
            if (Empresa == 198559 || Empresa == 199771)
            {
                tbrImprimir.Visible = false;
                rbOrdem.Visible = false;
                tbrImprimirExcel.Visible = true;
            }
            else
            {
                tbrImprimir.Visible = true;
                rbOrdem.Visible = true;
                tbrImprimirExcel.Visible = false;
            }

            txtNumero.Focus();
            try
            {
                // Any setting that cannot be read or converted throws, and the catch stops the
                // restore at that point, so the designer defaults stay for the remaining controls.
                ckMostrarItens.Checked = Convert.ToBoolean( config.RetornaPropriedade("mostra_itens"));
                // Filter codes: 0 production order, 1 sales order, 2 original order, 3 emission
                // date. Checking a button raises rbFiltro_CheckedChanged, which updates the
                // visible inputs.
                if (Convert.ToInt32(config.RetornaPropriedade("filtro")) == 0)
                    rbOrdem.Checked = true;
                else if (Convert.ToInt32(config.RetornaPropriedade("filtro")) == 1)
                    rbPedido.Checked = true;
                else if (Convert.ToInt32(config.RetornaPropriedade("filtro")) == 2)
                    rbPedOriginal.Checked = true;
                else if (Convert.ToInt32(config.RetornaPropriedade("filtro")) == 3)
                    rbEmissao.Checked = true;

                // Sort codes: 0 order, 1 emission, 2 hour. These are the same codes that the
                // FormClosing handler writes.
                if (Convert.ToInt32(config.RetornaPropriedade("ordem")) == 0)
                    rbOrdPedido.Checked = true;
                else if (Convert.ToInt32(config.RetornaPropriedade("ordem")) == 1)
                    rbOrdEmissao.Checked = true;
                else if (Convert.ToInt32(config.RetornaPropriedade("ordem")) == 2)
                    rbOrdHora.Checked = true;
            }
            catch
            { }
        }

        private void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
            }
        }

        /// <summary>
        /// Highlights the checkbox in maroon while it is checked.
        /// </summary>
        private void ckMostrarItens_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        /// <summary>
        /// Saves the item-printing flag and the filter and sort codes as strings under this form's
        /// settings. Any failure is swallowed, so the form still closes.
        /// </summary>
        private void Et_15_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                List<System.Collections.DictionaryEntry> propriedades = new List<System.Collections.DictionaryEntry>();
                propriedades.Add(new System.Collections.DictionaryEntry("mostra_itens", ckMostrarItens.Checked.ToString()));
                // Both codes stay 0 when none of their radio buttons is checked.
                int filtro = 0;
                int ordem = 0;
                if (rbOrdem.Checked)
                    filtro = 0;
                else if (rbPedido.Checked)
                    filtro = 1;
                else if (rbPedOriginal.Checked)
                    filtro = 2;
                else if (rbEmissao.Checked)
                    filtro = 3;

                if (rbOrdPedido.Checked)
                    ordem = 0;
                else if (rbOrdEmissao.Checked)
                    ordem = 1;
                else if (rbOrdHora.Checked)
                    ordem = 2;

                propriedades.Add(new System.Collections.DictionaryEntry("filtro", filtro.ToString()));
                propriedades.Add(new System.Collections.DictionaryEntry("ordem", ordem.ToString()));
                config.SalvarCofig(propriedades);
            }
            catch { }
        }

        /// <summary>
        /// Highlights the checked sort option in maroon and resets the unchecked one to blue.
        /// </summary>
        private void rbOrdenacao_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        /// <summary>
        /// Builds dtRelatorio from the rows still in the list, with the fixed columns plus one
        /// column per colour. It binds that table to the hidden dgv grid, whose contents the Excel
        /// helper exports.
        /// </summary>
        private void tbrImprimirExcel_Click(object sender, EventArgs e)
        {
            if (dtPedido.Rows.Count > 0)
            {
                // The rows are rebuilt on every export. Colour columns added by earlier exports
                // are kept.
                dtRelatorio.Rows.Clear();

                if (listaCores.Count > 0)
                {
                    TextInfo textInfo = new CultureInfo("pt-BR", false).TextInfo;
                    for (int j = 0; j < listaCores.Count; j++)
                    {
                        // Portuguese (pt-BR) title casing with spaces turned into underscores; for
                        // example, "azul claro" becomes "Azul_Claro".
                        string colName = textInfo.ToTitleCase(listaCores[j].ToLower()).Replace(" ", "_");
                        if (!dtRelatorio.Columns.Contains(colName))
                        {
                            dtRelatorio.Columns.Add(colName, typeof(Double));
                        }
                    }
                }
                // Rows go out in table order, not in the "uso" order shown in the grid.
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    // Skips rows removed from the list, whose fields cannot be read.
                    if (dtPedido.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    DataRow drRelatorio = dtRelatorio.NewRow();
                    drRelatorio["Pedido"] = dtPedido.Rows[i]["pedido"];
                    drRelatorio["Entrega"] = dtPedido.Rows[i]["entrega"];
                    drRelatorio["Destinatario"] = dtPedido.Rows[i]["cliente"];
                    drRelatorio["Cidade"] = dtPedido.Rows[i]["cidade"];
                    drRelatorio["Rota"] = dtPedido.Rows[i]["rota"];
                    drRelatorio["Horario_Entrega"] = dtPedido.Rows[i]["horario_entrega"];
                    drRelatorio["Peso"] = dtPedido.Rows[i]["peso"];
                    drRelatorio["Motorista"] = dtPedido.Rows[i]["motorista"];
                    drRelatorio["Veiculo"] = dtPedido.Rows[i]["veiculo"];
                    TextInfo textInfo = new CultureInfo("pt-BR", false).TextInfo;
                    for (int j = 0; j < listaCores.Count; j++)
                    {
                        string colName = textInfo.ToTitleCase(listaCores[j].ToLower()).Replace(" ", "_");
                        if (dtRelatorio.Columns.Contains(colName))
                        {
                            // Reads the value from the lowercased colour column of dtPedido that
                            // matches this report column.
                            drRelatorio[colName] = dtPedido.Rows[i][listaCores[j].ToLower()];
                        }
                    }
                    dtRelatorio.Rows.Add(drRelatorio);
                }
                // A new binding source over the same dataset points the hidden grid at
                // dtRelatorio.
                BindingSource bsLista = new BindingSource();
                bsLista.DataMember = "dtRelatorio";
                bsLista.DataSource = ds;
                // Clearing the source first makes the grid rebind and pick up any colour columns
                // added above.
                dgv.DataSource = null;

                ((System.ComponentModel.ISupportInitialize)(bsLista)).EndInit();

                dgv.DataSource = bsLista;
                dgv.AutoGenerateColumns = true;
                try
                {
                    // Any export error is shown to the user as a plain message.
                    Meus_Controles.Excel ex = new Meus_Controles.Excel();
                    ex.exportar(dgv);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// An attached handler, even an empty one, stops the grid from showing its default error
        /// dialog when a cell value does not fit its column.
        /// </summary>
        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Same as the grid1 handler, for the hidden export grid.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void rbEmissao_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        /// <summary>
        /// Sums item quantities per product across all orders still in the list and shows the
        /// result in report Et_15_30.
        /// </summary>
        private void tbrResumoCarga_Click(object sender, EventArgs e)
        {
            if (bsPedido.Count == 0)
            {
                MessageBox.Show("Por favor, adicione pedidos antes de gerar um resumo de carga!", "Nenhum Pedido", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Only rows that are neither Deleted nor Detached give order numbers.
            List<int> listaPedidosGeral = new List<int>();
            for (int y = 0; y < dtPedido.Rows.Count; y++)
            {
                if (dtPedido.Rows[y].RowState != DataRowState.Deleted &&
                        dtPedido.Rows[y].RowState != DataRowState.Detached)
                {
                    listaPedidosGeral.Add(Convert.ToInt32(dtPedido.Rows[y]["pedido"]));
                }
            }

            // Each product label is its name followed by its cf value in parentheses, and each
            // product appears once with its total quantity.
            string sql = " SELECT SUM(pi.quantidade) AS total, pi.codigo,pi.produto || ' (' || e.cf || ')' AS produto " +
                            "FROM pedido_item pi,estoque e " +                         
                            "WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.empresa_id = " + Empresa.ToString() + 
                            " AND pi.uso = 1 AND pi.pedido IN(" + string.Join(",", listaPedidosGeral) + ") GROUP BY pi.codigo, pi.produto || ' (' || e.cf || ')' ORDER BY pi.codigo";

            DataTable dt = new DataTable();
            dt.Merge(Consulta.RetornaDataSet(sql).Tables[0]);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState != DataRowState.Deleted &&
                        dt.Rows[i].RowState != DataRowState.Detached)
                {
                    // An empty cf leaves "()" in the label, which is removed here; for example, "X
                    // ()" becomes "X ".
                    dt.Rows[i]["produto"] = dt.Rows[i]["produto"].ToString().Replace("()", "");
                }
                    
            }     

            Et_15_30 rt = new Et_15_30();
            rt.Database.Tables["pedido_item"].SetDataSource(dt);

            Mestre.classes.relatorios_crystal.AbreTela(rt);
        }

        /// <summary>
        /// Turns on double buffering for the grid each time it scrolls.
        /// </summary>
        private void grid1_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(grid1, true);
        }
    }
}

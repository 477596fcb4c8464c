/*
 * Shows one product's stock movements: it loads lookup tables by SQL, pairs the product's DI notas
 * with the orders they belong to, rebuilds a running stock balance and average cost over
 * dt_produto_movimentacao, and colours and counts the rows of grid31. MontaListaPedidosDi fills
 * dt_notas_com_di, which CalculaCustoMedio_Quantidade reads, so it has to run first for DI prices
 * to be used. The cost pass walks the rows in table order and carries the balance from one row to
 * the next, so the order rows were loaded in is the order of the balance. pinta_grid only reads
 * the atualizou_estoque, operacao and uso cells of grid31, and runs once the grid holds the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using dataset;
using System.Data;
using Mestre;
using System.Drawing;
using System.Windows;
using Meus_Controles;
using System.Data.SqlClient;

namespace estoque
{
    public partial class Et_05_00 : Form_pai2
    {
        public static Et_05_00 et_05_00;
        custom_settings config;
        padrao.Re_05_00 re_05_00;
        /// <summary>
        /// Read once, when the form is built, from the saved settings; it is concatenated into the
        /// SQL filters of carrega_parametros and MontaListaPedidosDi.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Number of decimal places that Math.Round uses for money values in the average-cost
        /// calculation.
        /// </summary>
        public int decimais_valor = 2;
        public int decimais_qtde = 2;
        bool Fechar = false;
        DataTable dt_parametros = new DataTable();
        DataTable dt_unidades_medida = new DataTable();
        DataTable dt_cfops = new DataTable();
        DataTable dtProdutos_di = new DataTable();
        public DataTable dt_produto_estoque = new DataTable();
        public DataTable dt_produto_movimentacao = new DataTable();
        DataTable dt_produto_exportacao = new DataTable();
        /// <summary>
        /// Filled by MontaListaPedidosDi with pedido, nota and valor; CalculaCustoMedio_Quantidade
        /// looks up entries here by pedido.
        /// </summary>
        DataTable dt_notas_com_di = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public Et_05_00()
        {
            InitializeComponent();
            config = new custom_settings(this.Name);
            // The size follows the main window in Mestre.Ge_00_00.mestre (55 px narrower, 90 px
            // shorter), so that window must exist before this form is built.
            this.Size = new System.Drawing.Size(Mestre.Ge_00_00.mestre.Width - 55, Mestre.Ge_00_00.mestre.Height - 90);
            this.Location = new System.Drawing.Point(20, 0);

            // Each group is centred across the form width with its Y kept: for example, a width of
            // 1000 and a group 400 wide give x = 500 - 200 = 300.
            int largura = base.Width;
            int x_group_produto = largura / 2 - group_produto.Width / 2;
            int x_group_cores = largura / 2 - group_cores.Width / 2;
            int x_group_alinhar = largura / 2 - group_alinhar.Width / 2;
            int x_group_colunas = largura / 2 - panelColunas.Width / 2;

            group_produto.Location = new Point(x_group_produto, group_produto.Location.Y);
            group_cores.Location = new Point(x_group_cores, group_cores.Location.Y);
            group_alinhar.Location = new Point(x_group_alinhar, group_alinhar.Location.Y);
            panelColunas.Location = new Point(x_group_colunas, panelColunas.Location.Y);
            btn_txt.Top = btn_alinhar.Top = btn_exporta_excel.Top; // no Mono a âncora não move os botões escondidos
        }

        private void carrega_unidades()
        {
            comandos_sql objcmd = new comandos_sql();
            // Clear then Merge, so a repeat call replaces the rows instead of adding duplicates,
            // and the field keeps the same DataTable object.
            dt_unidades_medida.Clear();
            dt_unidades_medida.Merge((objcmd.RetornaDataSet("select * FROM unidade")).Tables[0]);
        }

        private void carrega_cfops()
        {
            comandos_sql objcmd = new comandos_sql();
            dt_cfops.Clear();
            dt_cfops.Merge((objcmd.RetornaDataSet("SELECT * FROM cfo ORDER BY codigo")).Tables[0]);
        }

        private void carrega_parametros()
        {
            comandos_sql objcmd = new comandos_sql();

            // Unlike the two loaders above, this assigns a new table to the field, so the Clear
            // only empties the old instance, and any code still holding that old reference sees an
            // empty table.
            dt_parametros.Clear();
            dt_parametros = objcmd.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Empresa_id.ToString() + " AND item in (29,53,63)").Tables[0];
        }

        private void MontaListaPedidosDi()
        {
            List<int> lista = new List<int>();

            // The schema is added on the first call only; later calls reuse the columns and just
            // clear the rows.
            if (dt_notas_com_di.Columns.Count == 0)
            {
                dt_notas_com_di.Columns.Add("pedido", typeof(int));
                dt_notas_com_di.Columns.Add("nota", typeof(int));
                dt_notas_com_di.Columns.Add("valor", typeof(Double));
            }

            for (int i = 0; i < dtProdutos_di.Rows.Count; i++)
            {
                // Each observacao may itself hold several comma-separated notas, and all are
                // joined into one list. Only the pieces that are numbers are notas: blank or
                // other text is left out of the list and of the Select filter below.
                foreach (string peca in dtProdutos_di.Rows[i]["observacao"].ToString().Split(','))
                    if (int.TryParse(peca.Trim(), out int numero))
                        lista.Add(numero);
            }

            // Rows are cleared on every call. When no observacao holds a numeric nota, the table
            // stays empty and the cost pass finds no DI price.
            dt_notas_com_di.Rows.Clear();
            if (lista.Count > 0)
            {
                DataTable dt_caixa;
                comandos_sql objcmd = new comandos_sql();
                // The notas and the code of this product's DI rows go in as parameters.
                dt_caixa = objcmd.RetornaDataSet(" SELECT DISTINCT pi.atualizou_estoque,c.pedido,c.nota FROM caixa_movimento c,pedido_item pi " +
                                                " WHERE c.empresa_id=" + Empresa_id.ToString() +
                                                " AND c.uso =1 " +
                                                " AND c.nota = ANY(@p0) " +
                                                " AND pi.empresa_id = c.empresa_id " +
                                                " AND pi.uso =1 " +
                                                " AND pi.pedido = c.pedido " +
                                                " AND pi.codigo = @p1", lista.ToArray(), dtProdutos_di.Rows[0]["codigo"].ToString().Trim()).Tables[0];

                for (int i = 0; i < dtProdutos_di.Rows.Count; i++)
                {
                    string[] notas = dtProdutos_di.Rows[i]["observacao"].ToString().Split(',');

                    for (int j = 0; j < notas.Count(); j++)
                    {
                        if (!int.TryParse(notas[j].Trim(), out int nota))
                            continue;
                        // Only caixa rows still flagged atualizou_estoque true are matched, so
                        // rows from the database with the flag false never produce an entry.
                        var foundRowsCaixa = dt_caixa.Select("nota=" + nota + " AND atualizou_estoque = true");

                        for (int k = 0; k < foundRowsCaixa.Count(); k++)
                        {
                            DataRow dr = dt_notas_com_di.NewRow();
                            dr["pedido"] = foundRowsCaixa[k]["pedido"];
                            dr["nota"] = foundRowsCaixa[k]["nota"];
                            dr["valor"] = dtProdutos_di.Rows[i]["unitario"];
                            dt_notas_com_di.Rows.Add(dr);
                            // Clearing the flag in the local dt_caixa uses up the match. A nota
                            // listed in two DI rows is therefore paired once, with the first row's
                            // unitario: rows A "5" at 10 and B "5" at 12 give one entry with valor
                            // 10.
                            foundRowsCaixa[k]["atualizou_estoque"] = false;
                        }
                    }
                }
            }
        }

        private void CalculaCustoMedio_Quantidade()
        {
            double qtde = 0;
            double v1 = 0;
            double v2 = 0;
            double custo_medio = 0;
            double valorAtual = 0;

            // First pass: labels or removes the production-order rows (uso 23, 19 and 27) and
            // zeroes the quantity of other rows that did not move stock.
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
            {
                // An empty value becomes false, because Convert.ToBoolean on DBNull in the second
                // pass would throw.
                if (String.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["atualizou_estoque"].ToString()))
                    dt_produto_movimentacao.Rows[i]["atualizou_estoque"] = false;

                if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "23")
                {
                    // For abc 4 or 2, teto 9 is checked apart from the 10 to 13 chain. Any other
                    // teto keeps the tipo_movimentacao it already had, and the row is kept.
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "4" || dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2")
                    {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";

                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "10")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 1";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "11")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 2";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "12")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA MONT";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "13")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA BR";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "19")
                {
                    // Only teto 0 is kept for uso 19. A desconto above zero then replaces
                    // quantidade_pedido, and that value is what the second pass adds to or takes
                    // from the balance.
                    if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "0")
                    {
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO";

                        if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["desconto"]) > 0)
                        {
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = dt_produto_movimentacao.Rows[i]["desconto"];
                        }
                    }
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "27")
                {
                    // With abc 2 and a teto other than 9, the row is kept with its label
                    // unchanged; only abc values other than 1 and 2 are deleted.
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2")
                    {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else
                {
                    // Only rows outside uso 23, 19 and 27 are zeroed here. The second pass does
                    // not add rows with the flag false to the balance either way.
                    if (dt_produto_movimentacao.Rows[i]["atualizou_estoque"].Equals(false))
                        dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = 0;
                }
            }

            // Rows that Delete only marks as deleted stay in Rows until AcceptChanges; reading
            // their fields in the loop below would throw.
            dt_produto_movimentacao.AcceptChanges();

            // Second pass: qtde, custo_medio and valorAtual start at zero and run through the
            // rows. Every row writes qtde_atual, so Rows[i - 1]["qtde_atual"] is the balance
            // before row i.
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["atualizou_estoque"]))
                {
                    // Order rows (uso 1) that did not move stock are labelled from situacao and
                    // caixa: not situacao gives ORÇAMENTO, situacao without caixa gives PEDIDO
                    // FECHADO, and both give FATURADO.
                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 1 && !Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["situacao"]))
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "ORÇAMENTO";
                    }
                    else if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 1 && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["situacao"]) && !Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["caixa"]))
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "PEDIDO FECHADO";
                    }
                    else if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 1 && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["situacao"]) && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["caixa"]))
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "FATURADO";
                    }

                    // Non-stock rows only copy the running balance and cost; they change neither.
                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = qtde;
                    dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                }
                else
                {
                    // Automatic adjustments take their direction from the sign of the quantity: a
                    // positive quantity makes the row an entry (operacao true), and zero or
                    // negative makes it an exit.
                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 5 && dt_produto_movimentacao.Rows[i]["observacao"].ToString().Contains("ACERTO AUTOMATICO"))
                    {
                        dt_produto_movimentacao.Rows[i]["operacao"] = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) > 0;
                    }

                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 5 && !Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["operacao"]))
                    {
                        // An exit adjustment is stored as negative, so quantidade_pedido shows the
                        // sign of the move; the balance below takes the magnitude either way.
                        if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) > 0)
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) * (-1);
                    }
                    else if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 5 && Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["operacao"]))
                    {
                        dt_produto_movimentacao.Rows[i]["unitario"] = dt_produto_movimentacao.Rows[i]["frete"];
                    }

                    // An exit lowers the balance by the size of the quantity whatever its sign:
                    // with qtde 10, both 3 and -3 leave 7.
                    if (!Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["operacao"]))
                    {
                        qtde = (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) > 0) ? qtde - Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) : qtde + Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]);
                    }
                    // An entry adds the signed quantity, so a negative entry lowers the balance.
                    if (Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["operacao"]))
                    {
                        qtde += Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]);
                    }

                    if (dt_produto_movimentacao.Rows[i]["observacao"].ToString() == "ACERTO PARA ZERAR ESTOQUE")
                    {
                        // The quantity becomes minus the previous balance and the balance becomes
                        // zero. On the first row, Rows[i - 1] throws; the catch then leaves
                        // quantity and balance as computed above.
                        try
                        {
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = Convert.ToDouble(dt_produto_movimentacao.Rows[i - 1]["qtde_atual"]) * (-1);
                            qtde = 0;
                        }
                        catch { }
                    }

                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = qtde;

                    // Weighted average for uso 2 and 7. With 10 units at 5.00 before and an entry
                    // of 5 at 8.00: v1 = 50, v2 = 40, qtde_atual = 15, so custo_medio = 6.00.
                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 2 || Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 7)
                    {
                        v1 = 0;
                        v2 = 0;

                        // custo_medio is still zero on the first row, so this branch runs there
                        // and the i - 1 read below is only reached from the second row on.
                        if (custo_medio == 0)
                        {
                            valorAtual = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);

                            custo_medio = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);

                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                        else
                        {
                            v1 = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i - 1]["qtde_atual"]) * custo_medio, decimais_valor);
                            v2 = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) * Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);

                            custo_medio = Math.Round((v1 + v2) / Convert.ToDouble(dt_produto_movimentacao.Rows[i]["qtde_atual"]), decimais_valor);
                            valorAtual = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                    }

                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 1)
                    {
                        if (Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["operacao"]))
                        {
                            // A DI entry for the same pedido replaces this row's valor and nota,
                            // and the first match wins. This is how MontaListaPedidosDi's prices
                            // reach the cost.
                            var foundRows = dt_notas_com_di.Select("pedido =" + dt_produto_movimentacao.Rows[i]["pedido"]);

                            if (foundRows.Count() > 0)
                            {
                                dt_produto_movimentacao.Rows[i]["valor"] = foundRows[0]["valor"];
                                dt_produto_movimentacao.Rows[i]["nota"] = foundRows[0]["nota"];
                            }

                            // int.Parse throws when cfo does not hold a number. Rows with cfo 4000
                            // or above keep the running cost and only reset it to zero when the
                            // balance is zero or negative.
                            if (int.Parse(dt_produto_movimentacao.Rows[i]["cfo"].ToString().Trim()) >= 4000)
                            {
                                if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["qtde_atual"]) <= 0)
                                    custo_medio = 0;

                                dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                            }
                            else
                            {
                                // Here the earlier stock is valued at valorAtual, the last entry
                                // price, not at custo_medio. With 10 units before at valorAtual 6
                                // and 10 in at 8: v1 = 60, v2 = 80, qtde_atual = 20, so the cost
                                // is 7.00.
                                if (!dt_produto_movimentacao.Rows[i]["tipo_movimentacao"].ToString().Contains("DEVOLUCAO"))
                                {
                                    if (custo_medio == 0)
                                    {
                                        valorAtual = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]);
                                        custo_medio = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]);
                                    }
                                    else
                                    {
                                        v1 = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i - 1]["qtde_atual"]) * valorAtual, decimais_valor);
                                        v2 = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["quantidade_pedido"]) * Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);

                                        custo_medio = Math.Round((v1 + v2) / Convert.ToDouble(dt_produto_movimentacao.Rows[i]["qtde_atual"]), decimais_valor);
                                        valorAtual = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]);
                                        dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // An order exit keeps the running cost, except that a balance of zero
                            // or below resets it to zero for later rows.
                            if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["qtde_atual"]) <= 0)
                                custo_medio = 0;

                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                    }

                    // uso 17 sets the cost and the last entry price straight from valor, with no
                    // averaging.
                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 17)
                    {
                        valorAtual = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]);
                        custo_medio = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]);
                        dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                    }

                    if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 5 || Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 3)
                    {
                        if (Convert.ToInt32(dt_produto_movimentacao.Rows[i]["uso"]) == 5)
                        {
                            // For uso 5, a desconto above zero becomes the new cost and entry
                            // price; otherwise the row records the running cost, as uso 3 does.
                            if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["desconto"]) > 0)
                            {
                                valorAtual = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["desconto"]);
                                custo_medio = Convert.ToDouble(dt_produto_movimentacao.Rows[i]["desconto"]);
                                dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                            }
                            else
                                dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;

                        }
                        else
                        {
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours each grid31 row with the BackColor of the matching panel: panel_movimentacao for
        /// rows that did not move stock, then panel_entrada or panel_saida by operacao. Rows with
        /// uso 5 or 17 are then recoloured and counted as adjustments, and the five counts go into
        /// the labels.
        /// </summary>
        public void pinta_grid()
        {
            int saidas = 0;
            int entradas = 0;
            int acertoEstoque = 0;
            int acertoCustoMedio = 0;
            int movZeradas = 0;

            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // The (int) casts below need the uso cell to hold a boxed int; any other type
                // throws.
                if (!Convert.ToBoolean(grid31.Rows[i].Cells["atualizou_estoque"].Value))
                {
                    grid31.Rows[i].DefaultCellStyle.BackColor = this.panel_movimentacao.BackColor;
                    movZeradas++;
                }
                else
                {
                    if (Convert.ToBoolean(grid31.Rows[i].Cells["operacao"].Value))
                    {
                        // Adjustments (uso 5 and 17) get the entry or exit colour here but are not
                        // counted as entries or exits.
                        if (((int)grid31.Rows[i].Cells["uso"].Value) != 5 && ((int)grid31.Rows[i].Cells["uso"].Value) != 17)
                            entradas++;

                        grid31.Rows[i].DefaultCellStyle.BackColor = this.panel_entrada.BackColor;
                    }
                    else if (!Convert.ToBoolean(grid31.Rows[i].Cells["operacao"].Value))
                    {
                        if (((int)grid31.Rows[i].Cells["uso"].Value) != 5 && ((int)grid31.Rows[i].Cells["uso"].Value) != 17)
                            saidas++;

                        grid31.Rows[i].DefaultCellStyle.BackColor = this.panel_saida.BackColor;
                    }

                    // Applied after the entry and exit colour, so the adjustment colour wins for
                    // uso 5; the uso 17 check below does the same.
                    if (((int)grid31.Rows[i].Cells["uso"].Value) == 5 && Convert.ToBoolean(grid31.Rows[i].Cells["atualizou_estoque"].Value))
                    {
                        acertoEstoque++;
                        grid31.Rows[i].DefaultCellStyle.BackColor = this.panel_acerto_estoque.BackColor;
                    }

                    if (((int)grid31.Rows[i].Cells["uso"].Value) == 17 && Convert.ToBoolean(grid31.Rows[i].Cells["atualizou_estoque"].Value))
                    {

                        acertoCustoMedio++;
                        grid31.Rows[i].DefaultCellStyle.BackColor = this.panel_acerto_custo_medio.BackColor;
                    }
                }
            }

            // Each label shows the count from this call only, because the counters start at zero
            // each time.
            lbl_count_s_mov.Text = movZeradas.ToString();
            lbl_saidas.Text = saidas.ToString();
            lbl_entradas.Text = entradas.ToString();
            lbl_acerto_estoque.Text = acertoEstoque.ToString();
            lbl_acerto_custo_medio.Text = acertoCustoMedio.ToString();
        }

    }
}

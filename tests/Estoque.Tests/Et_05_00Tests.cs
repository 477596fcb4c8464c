/*
 * Drives the screen opened by the menu item Movimentação por produto the way a user would, and
 * checks what it shows and what it writes to the database. Each test opens a fresh screen with
 * AbrePeloMenu and loads a product with Carrega, which runs the code field's Validating handler.
 * It then sets the period and presses Filtrar through Filtra before inspecting grid, labels and
 * tables. Private handlers and fields are reached by reflection through Chama and Campo from Base.
 * Modal dialogs are answered by timers that QuandoAbrir registers before the call that opens them.
 * Tests that change rows put them back in finally, since every test shares the same database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using estoque;
using Mestre;
using Meus_Controles;
using Xunit;

namespace Estoque.Tests
{
    public class Et_05_00Tests : Base
    {
        // Abre a tela pelo item do menu, como a pessoa faz; com a janela principal à mostra o Shown roda.
        private static Et_05_00 AbrePeloMenu()
        {
            // A test that closes the main window leaves the static Ge_00_00.mestre disposed, so a
            // new window is built before the menu is used, as Base builds the first one.
            if (Ge_00_00.mestre.IsDisposed)
                new Ge_00_00();
            if (!Ge_00_00.mestre.Visible)
                Ge_00_00.mestre.Show();
            // The menu item is looked up by its visible text inside the first top-level menu.
            ToolStripMenuItem estoque = (ToolStripMenuItem)Ge_00_00.mestre.MainMenuStrip.Items[0];
            estoque.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Movimentação por produto").PerformClick();
            // DoEvents lets the queued messages of the new child, such as its Shown event, run
            // before the test reads it.
            Application.DoEvents();
            return Ge_00_00.mestre.MdiChildren.OfType<Et_05_00>().Last();
        }

        // Digita o código e sai do campo (Tab): o Validating carrega o produto.
        private static void Carrega(Et_05_00 tela, string codigo)
        {
            // Setting Text raises no Validating, because focus does not move, so the handler is
            // called directly.
            Campo<TextBox_global>(tela, "txtCodigo").Text = codigo;
            tela.txtCodigo_Validating(tela, new CancelEventArgs());
        }

        private static void Filtra(Et_05_00 tela, DateTime inicio, DateTime fim)
        {
            Campo<DateTimePicker>(tela, "data_inicial").Value = inicio;
            Campo<DateTimePicker>(tela, "data_final").Value = fim;
            // The filter button's handler is called directly with a null sender, as a click would
            // run it.
            tela.btnFiltrar_Click(null, EventArgs.Empty);
        }

        // Diálogos do Mono (cor, pasta, arquivo) são um DialogForm.
        private static bool Dialogo(Form f)
        {
            // The dialog type is internal to Mono's Windows Forms, so it is matched by type name.
            return f.GetType().Name == "DialogForm";
        }

        private static void Executa(string sql, params object[] valores)
        {
            // RetornaDataSet also serves UPDATE, INSERT and DELETE statements here; the returned
            // data set is ignored.
            Banco.RetornaDataSet(sql, valores);
        }

        private static double Numero(string sql, params object[] valores)
        {
            // Reads the first cell of the first row, so a query that returns no row throws and a
            // NULL fails the conversion.
            return Convert.ToDouble(Banco.RetornaDataSet(sql, valores).Tables[0].Rows[0][0]);
        }

        private static Grid3 Grade(Et_05_00 tela)
        {
            return Campo<Grid3>(tela, "grid31");
        }

        private static object[] Coluna(Et_05_00 tela, string coluna)
        {
            // Values come from the grid rows in display order, so filters and sorting applied by
            // the screen are reflected.
            return Grade(tela).Rows.Cast<DataGridViewRow>().Select(l => l.Cells[coluna].Value).ToArray();
        }

        /// <summary>
        /// Setembro to Dezembro is the period most tests filter by, and the data their assertions
        /// expect falls inside it.
        /// </summary>
        private static readonly DateTime Setembro = new DateTime(2026, 9, 1);
        private static readonly DateTime Dezembro = new DateTime(2026, 12, 31);

        /// <summary>
        /// Loading a code fills the description, the stock label and dt_produto_estoque. An unknown
        /// code shows a message and empties the field.
        /// </summary>
        [Fact]
        public void CodigoDigitadoMostraNomeEEstoqueOuAvisa()
        {
            // The stored stock is forced to 180 so the label assertion does not depend on earlier
            // tests.
            Executa("UPDATE estoque SET quantidade = 180 WHERE empresa_id = 1 AND codigo = '1002'");
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "1002");
                Assert.Equal("CIMENTO CP II-F 32 50KG", Campo<TextBox>(tela, "txtDescricao").Text);
                // o estoque vai para o rótulo, que só aparece depois de Filtrar
                Assert.Equal("180", Campo<Label>(tela, "lblEstoque").Text);
                Assert.Equal("1002", tela.dt_produto_estoque.Rows[0]["codigo"]);

                // The message box is answered by Base's timer, which also records its text in
                // Mensagens.
                Carrega(tela, "XYZ9");
                Assert.Contains(Mensagens, m => m.Contains("Produto não encontrado !"));
                Assert.Equal("", Campo<TextBox_global>(tela, "txtCodigo").Text);
            }
            finally
            {
                tela.Close();
            }
        }

        /// <summary>
        /// The search opened by btnPesquisa_Click returns the chosen row's code whether the row is
        /// double-clicked or picked with Enter.
        /// </summary>
        [Fact]
        public void PesquisaCarregaOProdutoDaLinhaEscolhida()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                // duplo clique na linha do 1003
                QuandoAbrir(f => f is padrao.Re_05_00, f =>
                {
                    Grid3 lista = ((padrao.Re_05_00)f).grid31;
                    // CurrentCell is moved to the row whose first cell, the code in Re_05_00, is
                    // 1003 before the event is raised.
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(l => l.Cells[0].Value.ToString() == "1003").Cells[0];
                    // OnDoubleClick is protected, so it is invoked by reflection to raise the
                    // DoubleClick event the screen hooked when opening the search.
                    Chama(lista, "OnDoubleClick", EventArgs.Empty);
                });
                // The search is modal, so this call blocks until the window closes; the timer
                // registered just above acts in the meantime.
                Chama(tela, "btnPesquisa_Click", null, EventArgs.Empty);
                Assert.Equal("1003", Campo<TextBox_global>(tela, "txtCodigo").Text);
                Assert.Equal("ARGAMASSA AC-I 20KG", Campo<TextBox>(tela, "txtDescricao").Text);

                // Enter na linha do 1005
                QuandoAbrir(f => f is padrao.Re_05_00, f =>
                {
                    Grid3 lista = ((padrao.Re_05_00)f).grid31;
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(l => l.Cells[0].Value.ToString() == "1005").Cells[0];
                    // Keys.Return raises PreviewKeyDown as pressing Enter on the row would.
                    Chama(lista, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return));
                });
                Chama(tela, "btnPesquisa_Click", null, EventArgs.Empty);
                Assert.Equal("1005", Campo<TextBox_global>(tela, "txtCodigo").Text);
                // Picking with Enter also closed the search window.
                Assert.False(Application.OpenForms.OfType<padrao.Re_05_00>().Any());

                // o código manda um Tab (SendKeys, que sem gerenciador de janelas não chega): a saída do campo carrega o produto
                tela.txtCodigo_Validating(tela, new CancelEventArgs());
                // Only after Validating runs is the product of the new code loaded into
                // dt_produto_estoque.
                Assert.Equal("1005", tela.dt_produto_estoque.Rows[0]["codigo"]);
            }
            finally
            {
                tela.Close();
            }
        }

        /// <summary>
        /// Filtering for 1002 lists eight movements with running balance, cost, note data, lots and
        /// row colors. It also rewrites the stored stock when that differs from the final balance.
        /// </summary>
        [Fact]
        public void FiltrarMostraSaldoCustoNotaLotesECoresECorrigeOEstoque()
        {
            // Stock 180 differs from the final balance 175, so the correction made by Filtrar can
            // be observed.
            Executa("UPDATE estoque SET quantidade = 180 WHERE empresa_id = 1 AND codigo = '1002'");
            // o lote L2603 (da compra 5110) fica registrado só em outra empresa
            Executa("UPDATE produtos_lote SET empresa_id = 2 WHERE empresa_id = 1 AND lote = 'L2603'");
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "1002");
                Filtra(tela, Setembro, Dezembro);

                Assert.Equal(new object[] { 5106, 5107, 5108, 100, 7003, 5109, 5110, 5002 }, Coluna(tela, "pedido"));
                // Row 6 is purchase 5110, whose lot L2603 now belongs only to company 2, so its
                // lot cell is empty.
                Assert.Equal("", Grade(tela).Rows[6].Cells["colLote"].Value);
                // Each balance is the previous one plus the row's signed quantity: 200 minus 60 is
                // 140, minus 30 is 110, plus 5 is 115, and so on up to 215 minus 40, which gives
                // 175.
                Assert.Equal(new object[] { 200.0, 140.0, 110.0, 115.0, 105.0, 115.0, 215.0, 175.0 }, Coluna(tela, "qtde_atual"));
                DataGridViewRow compra = Grade(tela).Rows[0];
                Assert.Equal(7701, compra.Cells["nota"].Value);
                Assert.Equal(1102, compra.Cells["cfop"].Value);
                Assert.Equal("COMPRA PARA COMERCIALIZAÇÃO", compra.Cells["tipo_movimentacao"].Value);
                Assert.Equal(26.41, (double)compra.Cells["valor"].Value, 6);   // 28 + despesa 1 - pis 0,46 - cofins 2,13
                Assert.Equal("Lote: L2601 Venc: 31/03/2027 Qtde: 120,00, Lote: L2602 Venc: 30/06/2027 Qtde: 80,00", compra.Cells["colLote"].Value);
                // Row 1 goes out, so it carries the cost of row 0, 26.41, unchanged.
                Assert.Equal(26.41, (double)Grade(tela).Rows[1].Cells["custo_medio"].Value, 6);
                Assert.Equal(27.25, (double)Grade(tela).Rows[7].Cells["custo_medio"].Value, 6);   // (115 x 26,41 + 100 x 28,22) / 215

                // The counts match the balance column. It falls at rows 1, 2, 4 and 7 and rises at
                // rows 0, 5 and 6. Row 3 is the stock adjustment whose color is checked below.
                Assert.Equal("4", Campo<Label>(tela, "lbl_saidas").Text);
                Assert.Equal("3", Campo<Label>(tela, "lbl_entradas").Text);
                Assert.Equal("1", Campo<Label>(tela, "lbl_acerto_estoque").Text);
                Assert.Equal("0", Campo<Label>(tela, "lbl_acerto_custo_medio").Text);
                // Each row takes the background of the legend panel for its kind of movement.
                Assert.Equal(Campo<Panel>(tela, "panel_entrada").BackColor, Grade(tela).Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Campo<Panel>(tela, "panel_saida").BackColor, Grade(tela).Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(Campo<Panel>(tela, "panel_acerto_estoque").BackColor, Grade(tela).Rows[3].DefaultCellStyle.BackColor);

                // o estoque gravado (180) difere do saldo: passa a ser o saldo
                Assert.Equal(175, Numero("SELECT quantidade FROM estoque WHERE empresa_id = 1 AND codigo = '1002'"));
                Assert.Equal("175", Campo<Label>(tela, "lblEstoque").Text);
                // With stock and final balance now equal, the alignment button stays hidden.
                Assert.False(Campo<BotaoGrad2>(tela, "btn_alinhar").Visible);

                // período que esconde os últimos movimentos: o último saldo visível (115) difere do estoque
                Filtra(tela, Setembro, new DateTime(2026, 11, 30));
                Assert.Equal(115.0, Coluna(tela, "qtde_atual").Last());
                Assert.True(Campo<BotaoGrad2>(tela, "btn_alinhar").Visible);

                // A period before any movement of 1002 leaves the grid empty and explains why in
                // the tooltip title.
                Filtra(tela, new DateTime(2026, 1, 1), new DateTime(2026, 8, 31));
                Assert.Equal("PERÍODO SEM MOVIMENTAÇÃO!", Campo<ToolTip>(tela, "toolTip1").ToolTipTitle);

                // PROC01 has no movement at all, which gives a different title than an empty
                // period.
                Carrega(tela, "PROC01");
                Filtra(tela, Setembro, Dezembro);
                Assert.Equal("PRODUTO SEM MOVIMENTAÇÃO!", Campo<ToolTip>(tela, "toolTip1").ToolTipTitle);
            }
            finally
            {
                tela.Close();
                // Both changed rows are put back, including the lot moved to company 2, so later
                // runs start from the same data.
                Executa("UPDATE estoque SET quantidade = 180 WHERE empresa_id = 1 AND codigo = '1002'");
                Executa("UPDATE produtos_lote SET empresa_id = 1 WHERE empresa_id = 2 AND lote = 'L2603'");
            }
        }

        /// <summary>
        /// The radio buttons choose between ordinary movements, the quote and import rows that move
        /// no stock, or both. A four-digit CFOP narrows the grid as it is typed.
        /// </summary>
        [Fact]
        public void OpcoesDeMovimentacaoECfopFiltramAGrade()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "1001");
                Filtra(tela, Setembro, Dezembro);
                // com movimentação (padrão): o orçamento e a DI não entram
                Assert.Equal(10, Grade(tela).Rows.Count);
                Assert.False(Campo<Panel>(tela, "panel_movimentacao").Visible);

                Campo<RadioButton>(tela, "rb_sem_movimentacao").PerformClick();
                // Only the two rows that move nothing are left, both with zero quantity.
                Assert.Equal(new object[] { 5104, 9501 }, Coluna(tela, "pedido"));
                Assert.Equal(new object[] { "ORÇAMENTO", "3620" }, Coluna(tela, "observacao"));
                Assert.Equal(new object[] { 0.0, 0.0 }, Coluna(tela, "quantidade_pedido"));
                Assert.Equal("2", Campo<Label>(tela, "lbl_count_s_mov").Text);
                Assert.True(Campo<Panel>(tela, "panel_movimentacao").Visible);

                Campo<RadioButton>(tela, "rb_tudo").PerformClick();
                // The option for everything shows both groups: 10 plus 2 gives 12 rows.
                Assert.Equal(12, Grade(tela).Rows.Count);

                // CFOP só vale com quatro dígitos; o cupom mostra o número do cupom
                TextBox_global cfop = Campo<TextBox_global>(tela, "txtFiltroCFOP");
                // The filter applies on the text change itself, without pressing Filtrar.
                cfop.Text = "5102";
                Assert.Equal(new object[] { 5102, 6001, 5001 }, Coluna(tela, "pedido"));
                Assert.Equal(new object[] { 1101, 801, 1201 }, Coluna(tela, "nota"));
                // Three digits are not a CFOP yet, so the filter is dropped and all 12 rows
                // return.
                cfop.Text = "510";
                Assert.Equal(12, Grade(tela).Rows.Count);

                Campo<RadioButton>(tela, "rb_movimentacao").PerformClick();
                // Returning to the default keeps the CFOP text 510 inert, giving the original 10
                // rows.
                Assert.Equal(10, Grade(tela).Rows.Count);
            }
            finally
            {
                tela.Close();
            }
        }

        /// <summary>
        /// Both ways of aligning write a new adjustment order, numbered after the last one. They
        /// differ in whether the stock or the movement is taken as right.
        /// </summary>
        [Fact]
        public void AlinharGravaPedidoDeAcertoNosDoisModos()
        {
            // The orders created below get the numbers ultimo + 1 and ultimo + 2, and the finally
            // block deletes every order above ultimo.
            long ultimo = Banco.RetornaScalar("SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = 1");
            // Parameter 43 holds the last adjustment order number, as checked below, so its value
            // is kept for restoring.
            double item43 = Numero("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 43");
            // Stock 94 against a balance of 99.5 at the end of the period used below makes the
            // alignment button appear.
            Executa("UPDATE estoque SET quantidade = 94 WHERE empresa_id = 1 AND codigo = '7001'");
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                // "movimentação correta": o estoque recebe o saldo (99,5) e o pedido de acerto tem quantidade 0
                Carrega(tela, "7001");
                Filtra(tela, Setembro, new DateTime(2026, 10, 31));
                Assert.True(Campo<BotaoGrad2>(tela, "btn_alinhar").Visible);
                Chama(tela, "btn_alinhar_Click", null, EventArgs.Empty);
                Assert.True(Campo<painel_com_bordas>(tela, "group_alinhar").Visible);
                Assert.Equal("99,5", Campo<Label>(tela, "lbl_alinhamento_estoque").Text);
                Assert.Equal("99,5", Campo<Label>(tela, "lbl_alinhamento_mov").Text);
                Chama(tela, "txt_atualiza_estoque_Click", null, EventArgs.Empty);
                Chama(tela, "btn_atualiza_alinhamento_Click", null, EventArgs.Empty);
                Assert.False(Campo<painel_com_bordas>(tela, "group_alinhar").Visible);
                // The first adjustment order is ultimo + 1; RetornaScalar gives a long, which is
                // cast to int for the parameter.
                DataRow item = Banco.RetornaDataSet("SELECT * FROM pedido_item WHERE empresa_id = 1 AND uso = 5 AND pedido = @p0", (int)ultimo + 1).Tables[0].Rows[0];
                Assert.Equal("7001", item["codigo"]);
                Assert.Equal(0.0, item["quantidade"]);
                Assert.Equal((short)5, item["tabela"]);
                Assert.Equal(99.5, Numero("SELECT quantidade FROM estoque WHERE empresa_id = 1 AND codigo = '7001'"));
                // The counter in parameter 43 advanced to the number just used.
                Assert.Equal(ultimo + 1, Numero("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 43"));
                // The new movement is also appended to the screen's in-memory table, so it shows
                // without reloading.
                DataRow novo = tela.dt_produto_movimentacao.Rows[tela.dt_produto_movimentacao.Rows.Count - 1];
                Assert.Equal("ALINHAMENTO MOV. COM ESTOQUE", novo["tipo_movimentacao"]);
                // The period is extended to today so the order written now falls inside it.
                Filtra(tela, Setembro, DateTime.Today);
                Assert.Equal("ALINHAMENTO MOV. COM ESTOQUE", Coluna(tela, "tipo_movimentacao").Last());

                // "estoque correto": o estoque de quando o produto foi lido (94) fica, e o acerto leva a diferença (-5,5)
                Executa("UPDATE estoque SET quantidade = 94 WHERE empresa_id = 1 AND codigo = '7001'");
                Carrega(tela, "7001");
                Filtra(tela, Setembro, new DateTime(2026, 10, 31));
                Chama(tela, "btn_alinhar_Click", null, EventArgs.Empty);
                Chama(tela, "txt_atualiza_mov_Click", null, EventArgs.Empty);
                Chama(tela, "btn_atualiza_alinhamento_Click", null, EventArgs.Empty);
                item = Banco.RetornaDataSet("SELECT * FROM pedido_item WHERE empresa_id = 1 AND uso = 5 AND pedido = @p0", (int)ultimo + 2).Tables[0].Rows[0];
                // The adjustment carries 94 minus 99.5, which is -5.5, as an exit (operacao false)
                // in tabela 6.
                Assert.Equal(-5.5, item["quantidade"]);
                Assert.Equal(false, item["operacao"]);
                Assert.Equal((short)6, item["tabela"]);
                Filtra(tela, Setembro, DateTime.Today);
                Assert.Equal(-5.5, Coluna(tela, "quantidade_pedido").Last());
                // The final balance 99.5 plus -5.5 lands on the stored 94, which stays unchanged.
                Assert.Equal(94.0, Coluna(tela, "qtde_atual").Last());
                Assert.Equal(94, Numero("SELECT quantidade FROM estoque WHERE empresa_id = 1 AND codigo = '7001'"));
            }
            finally
            {
                tela.Close();
                // Items go before their orders, then the counter and the stock return to their
                // starting values.
                Executa("DELETE FROM pedido_item WHERE empresa_id = 1 AND uso = 5 AND pedido > @p0", (int)ultimo);
                Executa("DELETE FROM pedido WHERE empresa_id = 1 AND uso = 5 AND pedido > @p0", (int)ultimo);
                Executa("UPDATE empresa_parametro SET campo_valor = @p0 WHERE empresa_id = 1 AND item = 43", (int)item43);
                Executa("UPDATE estoque SET quantidade = 94 WHERE empresa_id = 1 AND codigo = '7001'");
            }
        }

        /// <summary>
        /// Answering the confirmation with No leaves the stored cost at 2.10; answering Yes stores
        /// the last row's average cost, 2.25.
        /// </summary>
        [Fact]
        public void AlinharCustoMedioGravaOCustoDaUltimaLinhaSeConfirmado()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "7001");
                Filtra(tela, Setembro, Dezembro);
                Assert.Equal(2.25, (double)Coluna(tela, "custo_medio").Last(), 6);

                // Base's timer closes the confirmation with the queued answer; an empty queue
                // would answer Yes.
                Respostas.Enqueue(DialogResult.No);
                Chama(tela, "btnAlinharCusto_Click", null, EventArgs.Empty);
                Assert.Contains(Mensagens, m => m.Contains("produto 7001 para o valor 2,25"));
                Assert.Equal(2.10, Numero("SELECT custo_medio FROM estoque WHERE empresa_id = 1 AND codigo = '7001'"));

                Respostas.Enqueue(DialogResult.Yes);
                Chama(tela, "btnAlinharCusto_Click", null, EventArgs.Empty);
                Assert.Equal(2.25, Numero("SELECT custo_medio FROM estoque WHERE empresa_id = 1 AND codigo = '7001'"));
            }
            finally
            {
                tela.Close();
                // Stock and cost are reset together, since the other tests on 7001 expect 94 and
                // 2.10.
                Executa("UPDATE estoque SET quantidade = 94, custo_medio = 2.10 WHERE empresa_id = 1 AND codigo = '7001'");
            }
        }

        // Uma linha como a consulta da movimentação a traz (saídas já com a quantidade negativa).
        private static void Linha(DataTable tabela, int uso, bool operacao, double quantidade, double valor = 0, string cfo = "", string observacao = "",
            double desconto = 0, int teto = 0, bool atualizou = true, bool situacao = true, bool caixa = true, string tipo = "")
        {
            // Values go by position into the columns the test below builds. Pedido numbers the
            // rows from 1, valor fills both valor and unitario, nota starts at 0 and custo_medio
            // at -1.
            tabela.Rows.Add(tabela.Rows.Count + 1, uso, operacao, quantidade, valor, valor, cfo, observacao, desconto, teto, atualizou, situacao, caixa, tipo, 0, 0.0, -1.0, 1, 0);
        }

        /// <summary>
        /// Feeds a hand-built table to CalculaCustoMedio_Quantidade and checks balance, average
        /// cost and the rewriting of rows for each kind of movement.
        /// </summary>
        [Fact]
        public void SaldoECustoMedioSeguemCadaTipoDeMovimento()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "7001");
                DataTable t = new DataTable();
                // Each name:type pair becomes a column whose type is the first of Int32, Boolean,
                // Double and String whose name starts with the suffix, ignoring case. For example,
                // pedido:int gives Int32 and tipo_movimentacao:string gives String.
                foreach (string coluna in "pedido:int uso:int operacao:bool quantidade_pedido:double valor:double unitario:double cfo:string observacao:string desconto:double teto:int atualizou_estoque:bool situacao:bool caixa:bool tipo_movimentacao:string nota:int qtde_atual:double custo_medio:double abc:int frete:double".Split(' '))
                    t.Columns.Add(coluna.Split(':')[0], new[] { typeof(int), typeof(bool), typeof(double), typeof(string) }.First(c => c.Name.StartsWith(coluna.Split(':')[1], StringComparison.OrdinalIgnoreCase)));
                Linha(t, 5, true, 10, desconto: 10);                         // acerto com custo: o desconto é o novo custo
                Linha(t, 1, true, 10, 16, "1102");                           // compra: (10 x 10 + 10 x 16) / 20
                Linha(t, 1, true, 5, 99, "5949");                            // entrada de CFOP 4000 ou mais: custo fica
                Linha(t, 1, true, 5, 50, "1202", tipo: "DEVOLUCAO DE VENDA"); // devolução não entra no custo
                Linha(t, 1, false, -10, 30, "5102");                         // venda
                Linha(t, 5, true, -4, observacao: "ACERTO AUTOMATICO");      // o sinal decide a direção
                Linha(t, 2, true, 4, 20);                                    // entrada de mercadoria: (16 x 13 + 4 x 20) / 20
                Linha(t, 17, true, 0, 15);                                   // acerto de custo médio
                Linha(t, 19, false, -100, desconto: 3);                      // ordem de produção mostra o desconto como quantidade
                Linha(t, 19, false, -5, teto: 4);                            // ordem de produção de cor: sai da lista
                Linha(t, 1, false, -7, 30, "5102", atualizou: false, situacao: false);
                Linha(t, 1, false, -7, 30, "5102", atualizou: false, caixa: false);
                Linha(t, 5, false, -1, observacao: "ACERTO PARA ZERAR ESTOQUE");
                Linha(t, 1, false, -2, 30, "5102");                          // saldo negativo zera o custo
                t.AcceptChanges();   // como vem do banco
                // The screen calculates on dt_produto_movimentacao, so the table is swapped in
                // before the private method is invoked.
                tela.dt_produto_movimentacao = t;
                Chama(tela, "CalculaCustoMedio_Quantidade");

                // Pedido 10, the color production order, is removed from the table.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13, 14 }, t.Rows.Cast<DataRow>().Select(r => (int)r["pedido"]));
                // The balance runs 10, +10 = 20, +5 = 25, +5 = 30, -10 = 20, -4 = 16 and +4 = 20.
                // The cost adjustment keeps 20, and the production order takes its desconto 3 to
                // reach 17. The quote and the closed order keep 17, the zeroing adjustment takes
                // 17 to 0, and the last sale gives -2. The cost goes 260/20 = 13, then (16 x 13 +
                // 4 x 20)/20 = 288/20 = 14.4, then 15 from the cost adjustment.
                Assert.Equal(new[] { 10.0, 20, 25, 30, 20, 16, 20, 20, 17, 17, 17, 0, -2 }, t.Rows.Cast<DataRow>().Select(r => (double)r["qtde_atual"]));
                // custo médio nas linhas em que o cálculo o escreve
                Assert.Equal(new[] { 10.0, 13, 13, 13, 13, 14.4, 15, 15, 15, 15, 0 },
                    new[] { 0, 1, 2, 4, 5, 6, 7, 9, 10, 11, 12 }.Select(i => Math.Round((double)t.Rows[i]["custo_medio"], 6)));
                // Pedido 6, the adjustment of -4, is now an exit.
                Assert.Equal(false, t.Rows[5]["operacao"]);
                Assert.Equal(3.0, t.Rows[8]["quantidade_pedido"]);
                Assert.Equal("ORDEM DE PRODUÇAO", t.Rows[8]["tipo_movimentacao"]);
                // Pedido 11, with neither atualizou_estoque nor situacao set, shows as a quote
                // with zero quantity.
                Assert.Equal(new object[] { 0.0, "ORÇAMENTO" }, new[] { t.Rows[9]["quantidade_pedido"], t.Rows[9]["observacao"] });
                Assert.Equal("PEDIDO FECHADO", t.Rows[10]["observacao"]);
                // The zeroing adjustment's quantity becomes the whole balance, -17.
                Assert.Equal(-17.0, t.Rows[11]["quantidade_pedido"]);
            }
            finally
            {
                tela.Close();
            }
        }

        /// <summary>
        /// Changing a legend color through the dialog repaints that color's rows, and the default
        /// button restores the four standard colors. Only what is saved reaches the next opening.
        /// </summary>
        [Fact]
        public void CoresMudamVoltamAoPadraoESaoSalvasParaAProximaVez()
        {
            string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cores_kardex.txt");
            // Deleting cores_kardex.txt makes the screen open with the standard colors.
            File.Delete(arquivo);
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "1001");
                Filtra(tela, Setembro, Dezembro);
                Panel saida = Campo<Panel>(tela, "panel_saida");
                // The dialog returns whatever Color holds when it is closed with OK, so the color
                // is set beforehand.
                Campo<ColorDialog>(tela, "colorDialog").Color = Color.Gold;
                QuandoAbrir(Dialogo, f => { f.DialogResult = DialogResult.OK; f.Close(); });
                Chama(tela, "panel_saida_Click", saida, EventArgs.Empty);
                // Colors are compared through ToArgb because Color equality also compares whether
                // a color is named.
                Assert.Equal(Color.Gold.ToArgb(), saida.BackColor.ToArgb());
                // Row 1 is a sale, so its background follows panel_saida.
                Assert.Equal(Color.Gold.ToArgb(), Grade(tela).Rows[1].DefaultCellStyle.BackColor.ToArgb());

                Chama(tela, "btn_cores_padrao_Click", null, EventArgs.Empty);
                Assert.Equal(Color.LightGreen, saida.BackColor);
                Assert.Equal(Color.LightSalmon, Campo<Panel>(tela, "panel_entrada").BackColor);
                Assert.Equal(Color.LightBlue, Campo<Panel>(tela, "panel_acerto_estoque").BackColor);
                Assert.Equal(Color.LightGray, Campo<Panel>(tela, "panel_acerto_custo_medio").BackColor);

                Campo<ColorDialog>(tela, "colorDialog").Color = Color.Plum;
                QuandoAbrir(Dialogo, f => { f.DialogResult = DialogResult.OK; f.Close(); });
                // Only panel_movimentacao gets a new color before saving; the others stay at the
                // standard colors.
                Chama(tela, "panel_movimentacao_Click", null, EventArgs.Empty);
                Chama(tela, "btn_salvar_cores_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(arquivo));
                tela.Close();

                // The reopened screen reads the saved file, so panel_saida shows the standard
                // green rather than the earlier Gold.
                tela = AbrePeloMenu();
                Assert.Equal(Color.LightGreen.ToArgb(), Campo<Panel>(tela, "panel_saida").BackColor.ToArgb());
                Assert.Equal(Color.LightGray.ToArgb(), Campo<Panel>(tela, "panel_acerto_custo_medio").BackColor.ToArgb());
                Assert.Equal(Color.Plum.ToArgb(), Campo<Panel>(tela, "panel_movimentacao").BackColor.ToArgb());
            }
            finally
            {
                tela.Close();
                File.Delete(arquivo);
            }
        }

        /// <summary>
        /// Unchecking a column box hides that grid column at once, and the choice is back when the
        /// screen opens again.
        /// </summary>
        [Fact]
        public void ColunaDesmarcadaSomeEAEscolhaVoltaNaProximaVez()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Chama(tela, "btn_colunas_Click", null, EventArgs.Empty);
                Assert.True(Campo<painel_com_bordas>(tela, "panelColunas").Visible);
                CheckBox valor = Campo<CheckBox>(tela, "ckvalor");
                valor.Checked = false;
                // Setting Checked runs no Click handler, so ck_colunas_Click is invoked with the
                // box as sender.
                Chama(tela, "ck_colunas_Click", valor, EventArgs.Empty);
                Assert.False(Grade(tela).Columns["valor"].Visible);
                // Only the unchecked column is hidden.
                Assert.True(Grade(tela).Columns["custo_medio"].Visible);
                Chama(tela, "lbl_fechar_colunas_Click", null, EventArgs.Empty);
                Assert.False(Campo<painel_com_bordas>(tela, "panelColunas").Visible);
                tela.Close();

                tela = AbrePeloMenu();
                Assert.False(Campo<CheckBox>(tela, "ckvalor").Checked);
                Assert.False(Grade(tela).Columns["valor"].Visible);
                Assert.True(Grade(tela).Columns["hora"].Visible);
            }
            finally
            {
                Campo<CheckBox>(tela, "ckvalor").Checked = true;
                tela.Close();
            }
        }

        /// <summary>
        /// Without movements the export only explains itself in the tooltip; after filtering, it
        /// writes a CSV of the grid.
        /// </summary>
        [Fact]
        public void ExcelExportaAGradeOuExplicaQueNaoHaRegistros()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "et05_movimentacao.csv");
            File.Delete(arquivo);
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                // No product is loaded yet, so the grid has no rows.
                Chama(tela, "btn_exporta_excel_Click", null, EventArgs.Empty);
                Assert.Equal("SEM REGISTROS PARA EXPORTAR!", Campo<ToolTip>(tela, "toolTip1").ToolTipTitle);

                Carrega(tela, "1001");
                Filtra(tela, Setembro, Dezembro);
                // no diálogo "Salvar como" digita o nome do arquivo e clica Save
                QuandoAbrir(Dialogo, f =>
                {
                    Control[] controles = Todos(f).ToArray();
                    // In Mono's save dialog the file name is the editable combo box, the one whose
                    // style is not DropDownList.
                    controles.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = arquivo;
                    controles.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                Chama(tela, "btn_exporta_excel_Click", null, EventArgs.Empty);
                string[] linhas = File.ReadAllLines(arquivo);
                // The file holds a header line plus the 10 rows that 1001 shows by default in this
                // period.
                Assert.Equal(11, linhas.Length);
                // TrimStart drops a byte order mark that may precede the header.
                Assert.StartsWith("Lançamento;Pedido;Hora;Nota;CFOP;Movimentação;Un;Qtde;Qtde atual", linhas[0].TrimStart('\uFEFF'));
                // Numbers use the pt-BR format set by Base, with dots for thousands and a comma
                // for decimals.
                Assert.StartsWith("02/09/2026 09:00;5101;09:00:00;3501;1102;COMPRA PARA COMERCIALIZAÇÃO;UN;1.000,000;1.000,000;0,38", linhas[1]);
            }
            finally
            {
                tela.Close();
                File.Delete(arquivo);
            }
        }


        /// <summary>
        /// For company 24 a button writes one pipe-separated line per movement of every product in
        /// the period, not only the loaded one. The file goes to the folder chosen in a dialog.
        /// </summary>
        [Fact]
        public void TxtDaEmpresa24TemUmaLinhaPorMovimentoNaPastaEscolhida()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "et05_txt");
            if (Directory.Exists(pasta))
                Directory.Delete(pasta, true);
            // The folder is emptied so the search for the output file finds only this run's file.
            Directory.CreateDirectory(pasta);
            // 7025 entra na compra 7301 com DI (uso 15); 7026 só tem um pedido no último dia, à tarde; 7027 só tem
            // um pedido de 2025, de mesmo número que um pedido da empresa 1 no período.
            Executa("INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, abc, unidade, quantidade, custo_medio, controla_lote) " +
                "VALUES (7024, 24, '7024', '6', 'ARRUELA LISA 1/4', true, 0, 1, 1, 60, 1, false), (7025, 24, '7025', '6', 'PORCA 1/4', true, 0, 1, 1, 10, 2, false), " +
                "(7026, 24, '7026', '6', 'PREGO 18X27', true, 0, 1, 1, 10, 1, false), (7027, 24, '7027', '6', 'REBITE 4MM', true, 0, 1, 1, 10, 1, false)");
            Executa("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, hora, situacao, caixa, atualizou_estoque) VALUES " +
                "(24, 1, 7301, 5, '2026-10-01 09:00', '09:00:00', true, true, true), (24, 1, 7302, 2, '2026-11-05 10:00', '10:00:00', true, true, true), " +
                "(24, 1, 7303, 5, '2026-12-31 15:00', '15:00:00', true, true, true), (24, 1, 5106, 5, '2025-06-01 09:00', '09:00:00', true, true, true)");
            Executa("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, codigo1, produto, quantidade, unitario, operacao, atualizou_estoque, cfo, tabela, observacao) VALUES " +
                "(24, 1, 7301, 1, '7024', '6', 'ARRUELA LISA 1/4', 100, 1.00, true, true, '1102', 1, ''), (24, 1, 7302, 1, '7024', '6', 'ARRUELA LISA 1/4', 40, 1.50, false, true, '5102', 1, ''), " +
                "(24, 1, 7301, 2, '7025', '6', 'PORCA 1/4', 10, 2.00, true, true, '1102', 1, ''), (24, 15, 7390, 1, '7025', '6', 'PORCA 1/4', 10, 2.50, true, false, '', 1, '7311, DI 26/1234'), " +
                "(24, 15, 7391, 1, '7025', '6', 'PORCA 1/4', 0, 0, true, false, '', 1, ''), " +
                "(24, 1, 7303, 1, '7026', '6', 'PREGO 18X27', 10, 1.00, true, true, '1102', 1, ''), (24, 1, 5106, 1, '7027', '6', 'REBITE 4MM', 10, 1.00, true, true, '1102', 1, '')");
            // caixa_movimento links order 7301 to note 7311, which the output shows in its note
            // field.
            Executa("INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota) VALUES (24, 1, 7301, 7311)");
            Executa("INSERT INTO nota_item (empresa_id, nota, item, codigo, cfo) VALUES (24, 7311, 1, '7024', '1102')");
            // Base sets company 1 for every test; this one switches to 24 before opening the
            // screen.
            Mestre.Properties.Settings.Default.SettingEmpresa = 24;
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Assert.True(Campo<BotaoGrad2>(tela, "btn_txt").Visible);
                Assert.Equal(Campo<BotaoGrad2>(tela, "btn_exporta_excel").Top, Campo<BotaoGrad2>(tela, "btn_txt").Top);   // na fila de botões, não atrás da grade
                Campo<DateTimePicker>(tela, "data_inicial").Value = Setembro;
                Campo<DateTimePicker>(tela, "data_final").Value = Dezembro;
                // a DI da 7025, carregada na tela, dá o valor só das entradas da 7025
                Carrega(tela, "7025");
                // a pasta vem escolhida no diálogo, que se fecha com OK
                Campo<FolderBrowserDialog>(tela, "folderBrowserDialog1").SelectedPath = pasta;
                QuandoAbrir(Dialogo, f => { f.DialogResult = DialogResult.OK; f.Close(); });
                Chama(tela, "btn_txt_Click", null, EventArgs.Empty);

                // The file name has a variable part matched by the wildcard, and Single demands
                // exactly one such file.
                string[][] linhas = File.ReadAllLines(Directory.GetFiles(pasta, "importacao_mov_produtos(*).txt").Single()).Select(l => l.Split('|')).ToArray();
                // Field 11 is the product code. 7024 has the purchase and the sale, and 7025 only
                // the purchase, because import rows give no lines. 7026 has its afternoon order on
                // the last day, and 7027 has none.
                Assert.Equal(new[] { "7024", "7024", "7025", "7026" }, linhas.Select(l => l[11]).OrderBy(c => c));
                // For the purchase of 7024 every field is checked, with the note found through
                // caixa_movimento and the balance equal to the 100 bought.
                Assert.Equal(new[] { "ARRUELA LISA 1/4", "01/10/2026 09:00:00", "09:00:00", "7301", "7311", "DISTRIBUIDORA DE PARAFUSOS SUL LTDA", "100", "100", "1,00", "COMPRA PARA COMERCIALIZAÇÃO", "1,00", "7024", "1679" },
                    linhas.Single(l => l[11] == "7024" && l[3] == "7301"));
                // These are fields 3 to 8 without field 4, the note: order, customer, quantity
                // -40, balance 100 - 40 = 60 and unit price 1,50.
                Assert.Equal(new[] { "7302", "MERCADO BOA VISTA LTDA", "-40", "60", "1,50" }, linhas.Single(l => l[3] == "7302").Skip(3).Take(6).Where((c, i) => i != 1));
                // Field 8 of 7025 is 2,50 from the import item, not the 2,00 of the purchase item.
                Assert.Equal("2,50", linhas.Single(l => l[11] == "7025")[8]);
            }
            finally
            {
                tela.Close();
                // Rows of company 24 are removed with items before their orders, and then the
                // folder is deleted.
                Executa("DELETE FROM pedido_item WHERE empresa_id = 24");
                Executa("DELETE FROM caixa_movimento WHERE empresa_id = 24");
                Executa("DELETE FROM nota_item WHERE empresa_id = 24");
                Executa("DELETE FROM pedido WHERE empresa_id = 24");
                Executa("DELETE FROM estoque WHERE empresa_id = 24");
                Directory.Delete(pasta, true);
            }
        }

        /// <summary>
        /// Clicking a note cell opens Ge_79_22 for that note of the current company, with its
        /// items.
        /// </summary>
        [Fact]
        public void CliqueNaNotaAbreANotaDaEmpresa()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                Carrega(tela, "1001");
                Filtra(tela, Setembro, Dezembro);
                Grid3 grade = Grade(tela);
                // The row is found by note 3501 and made current, as a real click would.
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(l => (int)l.Cells["nota"].Value == 3501);
                grade.CurrentCell = linha.Cells["nota"];
                string titulo = null;
                object[] item = null;
                QuandoAbrir(f => f is nota.Ge_79_22, f =>
                {
                    titulo = f.Text;
                    DataGridView itens = Todos(f).OfType<DataGridView>().First();
                    item = itens.Rows.Cast<DataGridViewRow>().Select(l => l.Cells["codigo"].Value + " " + l.Cells["quantidade"].Value + " " + l.Cells["cfop"].Value).ToArray();
                    f.Close();
                });
                // The event arguments carry the column and row of the clicked cell.
                Chama(tela, "grid31_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["nota"].Index, linha.Index));
                Assert.Equal("NOTA 3501", titulo);
                // Note 3501 has a single item: product 1001, quantity 1000, CFOP 1102.
                Assert.Equal(new object[] { "1001 1000 1102" }, item);
            }
            finally
            {
                tela.Close();
            }
        }

        /// <summary>
        /// Only checks that Et_05_10 opens; the timer closes it at once.
        /// </summary>
        [Fact]
        public void ImprimirAbreAsOpcoesDeImpressao()
        {
            Et_05_00 tela = AbrePeloMenu();
            try
            {
                bool abriu = false;
                QuandoAbrir(f => f is Et_05_10, f => { abriu = true; f.Close(); });
                Chama(tela, "btn_imprimir_Click", null, EventArgs.Empty);
                Assert.True(abriu);
            }
            finally
            {
                tela.Close();
            }
        }
    }
}

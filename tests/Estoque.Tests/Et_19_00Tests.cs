/*
 * Drives the stock adjustment form Et_19_00 by setting its controls and calling its handlers
 * directly. It then checks the table behind the grid, the labels and tooltip, the SQL the form
 * queues and the rows it writes to the database. Each test opens its own form through Abre and
 * closes it at the end. Dialogs that the form opens modally are answered by QuandoAbrir callbacks,
 * which must be registered before the call that opens the dialog. Tests that switch the user or
 * the company put back ADMIN and company 1 in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using estoque;
using Mestre;
using Meus_Controles;
using padrao;
using Xunit;

namespace Estoque.Tests
{
    // Acerto de estoque (Et_19_00) e as telas que ele abre. Produtos 6001 e 6002 (grupo 61) só são lidos;
    // 6003 a 6007 são gravados.
    public class Et_19_00Tests : Base
    {
        /// <summary>
        /// Opens a new form as a child of the main window, and first rebuilds that window if an
        /// earlier test disposed it. The Shown handler is called by hand. Messages are then pumped
        /// until bgCarregaGrupo is no longer busy, so tvGrupo is filled before any test reads it,
        /// and a last DoEvents handles what is still queued.
        /// </summary>
        private static Et_19_00 Abre()
        {
            if (Ge_00_00.mestre.IsDisposed)
                new Ge_00_00();
            Et_19_00 tela = new Et_19_00();
            Ge_00_00.mestre.AbreTela(tela);
            Chama(tela, "Et_19_00_Shown", tela, EventArgs.Empty);
            while (Campo<BackgroundWorker>(tela, "bgCarregaGrupo").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            return tela;
        }

        /// <summary>
        /// Setting Text alone runs no validation, so the Validating handler is called directly.
        /// That handler either adds a row for the code or sets the warning that Aviso reads.
        /// </summary>
        private static void Digita(Et_19_00 tela, string codigo)
        {
            tela.txt_codigo.Text = codigo;
            Chama(tela, "txt_codigo_Validating", tela.txt_codigo, new CancelEventArgs());
        }

        private static DataTable Grade(Et_19_00 tela) => Campo<DataTable>(tela, "dt_produtos_acerto");
        private static string[] Codigos(Et_19_00 tela) => Grade(tela).Rows.Cast<DataRow>().Select(l => l["codigo"].ToString()).ToArray();
        /// <summary>
        /// The form reports lookup problems, such as an unknown or repeated code, through this
        /// tooltip's title.
        /// </summary>
        private static string Aviso(Et_19_00 tela) => Campo<ToolTip>(tela, "toolTip1").ToolTipTitle;
        private static string Texto(Form tela, string rotulo) => Campo<Label>(tela, rotulo).Text;
        /// <summary>
        /// Returns the first column of the first row, so a query that returns no rows throws on
        /// Rows[0].
        /// </summary>
        private static object Valor(string sql, params object[] valores) => Banco.RetornaDataSet(sql, valores).Tables[0].Rows[0][0];

        // Quando uma janela do tipo abrir (ShowDialog), faz a ação nela e a fecha.
        private static void QuandoAbrir(string tipo, Action<Form> acao) => QuandoAbrir(f => f.GetType().Name == tipo, f => { acao(f); f.Close(); });

        /// <summary>
        /// Fills the next Pa_20_00 authorization dialog with this user and password and presses
        /// Liberar. QuandoAbrir closes the dialog afterwards, so this must be called before the
        /// action that opens it.
        /// </summary>
        private static void Autoriza(string usuario, string senha)
        {
            QuandoAbrir("Pa_20_00", pa =>
            {
                Campo<TextBox>(pa, "txtUsuario").Text = usuario;
                Campo<TextBox>(pa, "txtSenha").Text = senha;
                Chama(pa, "btnLiberar_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Stores the user in the settings and builds a new main window, which becomes
        /// Ge_00_00.mestre, so forms opened afterwards run as that user.
        /// </summary>
        private static void Entra(string usuario)
        {
            Mestre.Properties.Settings.Default.SettingUsuario = usuario;
            new Ge_00_00();
        }

        [Fact]
        public void AdicionaProdutoPorCodigoEPelaPesquisa()
        {
            Et_19_00 tela = Abre();
            Digita(tela, "6001");
            Assert.Equal(new[] { "6001" }, Codigos(tela));
            // An unknown code adds nothing and only sets the warning, and typing 6001 a second
            // time warns instead of adding a second row.
            Digita(tela, "XYZ");
            Assert.Equal("CÓDIGO NÃO ENCONTRADO!", Aviso(tela));
            Digita(tela, "6001");
            Assert.Equal("CÓDIGO JÁ INSERIDO!", Aviso(tela));

            // The add button opens the Re_05_00 search. The callback selects the row whose first
            // cell is 6002 and double-clicks, which appends that product after 6001.
            QuandoAbrir("Re_05_00", re =>
            {
                Grid3 lista = ((Re_05_00)re).grid31;
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(l => l.Cells[0].Value.ToString() == "6002").Cells[0];
                Chama(lista, "OnDoubleClick", EventArgs.Empty);
            });
            Chama(tela, "btn_add_produto_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "6001", "6002" }, Codigos(tela));
            tela.Close();
        }

        [Fact]
        public void ArvoreDeGruposCarregaOsProdutosDoGrupo()
        {
            Et_19_00 tela = Abre();
            TreeView arvore = Campo<TreeView>(tela, "tvGrupo");
            // With no group chosen yet, the load button only writes the hint into lbl_grupo.
            Chama(tela, "btn_carrega_produtos_grupo_Click", null, EventArgs.Empty);
            Assert.Equal("Selecione o grupo com dois cliques em cima do nome", Texto(tela, "lbl_grupo"));

            // Nodes.Find with true searches the whole tree by node key, so group 61 is found even
            // when it sits under a parent node.
            Chama(tela, "tvGrupo_NodeMouseClick", arvore, new TreeNodeMouseClickEventArgs(arvore.Nodes.Find("61", true)[0], MouseButtons.Left, 1, 0, 0));
            Assert.Equal(new[] { "6001", "6002" }, Codigos(tela));
            Assert.Equal("FIXAÇÃO", Campo<TextBox>(tela, "txtGrupo").Text);

            // Group 62 has no products. The grid held 6001 and 6002 before and ends up empty,
            // which shows that loading a group replaces the rows instead of adding to them.
            Chama(tela, "tvGrupo_NodeMouseClick", arvore, new TreeNodeMouseClickEventArgs(arvore.Nodes.Find("62", true)[0], MouseButtons.Left, 1, 0, 0));
            Assert.Empty(Codigos(tela));
            Assert.Equal("GRUPO SEM PRODUTOS!", Aviso(tela));
            tela.Close();
        }

        [Fact]
        public void ImportaArquivoDeCodigosEQuantidades()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "acerto_et19.txt");
            // The file holds two valid lines, a blank line and the unknown code XYZ, and only 6001
            // and 6002 become rows.
            File.WriteAllLines(arquivo, new[] { "6001;5", "6002;2,5", "", "XYZ;1" });
            Et_19_00 tela = Abre();

            // The dialog is filled through its own controls: the editable ComboBox of exactly that
            // type takes the path, and the button whose text contains "Open" confirms it.
            QuandoAbrir("DialogForm", dialogo =>
            {
                Todos(dialogo).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                Todos(dialogo).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
            });
            Chama(tela, "btnAtualizaGrupo_Click", null, EventArgs.Empty);

            DataTable grade = Grade(tela);
            Assert.Equal(new[] { "6001", "6002" }, Codigos(tela));
            // Imported rows get operacao 1, which the grid shows as "+". Their quantity is read
            // with a comma decimal, so "2,5" becomes 2.5.
            Assert.Equal(new object[] { 1, 1 }, grade.Rows.Cast<DataRow>().Select(l => l["operacao"]));
            Assert.Equal(new object[] { 5.0, 2.5 }, grade.Rows.Cast<DataRow>().Select(l => l["nova_qtde"]));
            tela.Close();
        }

        [Fact]
        public void OperacoesPorLinhaAcaoGeralERemocao()
        {
            Et_19_00 tela = Abre();
            Digita(tela, "6001");
            Digita(tela, "6002");
            DataTable grade = Grade(tela);
            Grid3 grid = Campo<Grid3>(tela, "grid31");
            // The choice is made in the cell's ComboBox editing control. Moving CurrentCell
            // commits it, which is why operacao is asserted only after that move.
            grid.CurrentCell = grid.Rows[0].Cells["operacao"];
            grid.BeginEdit(true);
            ComboBox escolha = (ComboBox)grid.EditingControl;
            escolha.SelectedIndex = escolha.FindStringExact("+");
            grid.CurrentCell = grid.Rows[0].Cells["nova_qtde"];
            Assert.Equal(1, grade.Rows[0]["operacao"]);
            Assert.Equal("+", grid.Rows[0].Cells["operacao"].FormattedValue);
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "3";
            grid.EndEdit();
            // Um preço negativo digitado volta ao original.
            grid.CurrentCell = grid.Rows[1].Cells["valor_venda"];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "-2";
            grid.EndEdit();
            // The negative price is rejected: valor goes back to valor_original and the sale price
            // counter stays at 0.
            Assert.Equal(grade.Rows[1]["valor_original"], grade.Rows[1]["valor"]);
            Assert.Equal("0", Texto(tela, "lbl_venda"));
            // Writing straight to the table skips the grid's validation, and pinta_grid then
            // recounts and recolours. Row 0's quantity and row 1's price and both costs have
            // changed, so each of the four counters reads 1.
            grade.Rows[1]["valor"] = 0.2;
            grade.Rows[1]["custo_mercadoria"] = 0.09;
            grade.Rows[1]["custo_medio"] = 0.06;
            Chama(tela, "pinta_grid");
            Assert.Equal(new[] { "1", "1", "1", "1" }, new[] { "lbl_qtde", "lbl_venda", "lbl_custo", "lbl_custo_medio" }.Select(r => Texto(tela, r)));
            Assert.Equal(Color.LightGreen, grid.Rows[0].Cells["nova_qtde"].Style.BackColor);
            Assert.Equal(Color.LightGreen, grid.Rows[1].Cells["valor_venda"].Style.BackColor);
            Assert.NotEqual(Color.LightGreen, grid.Rows[1].Cells["nova_qtde"].Style.BackColor);

            // "=" as the general action sets operacao 3 on every row. Both rows then count as
            // quantity changes, so lbl_qtde reads 2.
            Campo<ComboBox>(tela, "cbAcaoGeral").SelectedItem = "=";
            Assert.Equal(new object[] { 3, 3 }, grade.Rows.Cast<DataRow>().Select(l => l["operacao"]));
            Assert.Equal("2", Texto(tela, "lbl_qtde"));

            grid.CurrentCell = grid.Rows[0].Cells["remover"];
            // A content click in the remover column of row 0 removes 6001 only.
            Chama(tela, "grid31_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["remover"].Index, 0));
            Assert.Equal(new[] { "6002" }, Codigos(tela));
            Chama(tela, "btn_remover_todos_Click", null, EventArgs.Empty);
            Assert.Empty(Codigos(tela));
            tela.Close();
        }

        [Fact]
        public void MudancasSoContamAcimaDasCasasDecimais()
        {
            Et_19_00 tela = Abre();
            Digita(tela, "6001");
            Digita(tela, "6002");
            DataTable grade = Grade(tela);
            // Changes below the comparison's precision don't count. A new quantity of 25.0001, a
            // price of 16.901, and operation 2 on row 1 with nova_qtde as loaded all leave both
            // counters at 0.
            grade.Rows[0]["operacao"] = 3;
            grade.Rows[0]["nova_qtde"] = 25.0001;
            grade.Rows[0]["valor"] = 16.901;
            grade.Rows[1]["operacao"] = 2;
            Chama(tela, "pinta_grid");
            Assert.Equal(new[] { "0", "0" }, new[] { "lbl_qtde", "lbl_venda" }.Select(r => Texto(tela, r)));
            Assert.All(grade.Rows.Cast<DataRow>(), l => Assert.False((bool)l["atualizou_quantidade"] || (bool)l["atualizou_valor"]));

            // One more digit does count: 25.001 differs from the stock, and row 1 now subtracts
            // 1.0, so lbl_qtde reads 2.
            grade.Rows[0]["nova_qtde"] = 25.001;
            grade.Rows[1]["nova_qtde"] = 1.0;
            Chama(tela, "pinta_grid");
            Assert.Equal("2", Texto(tela, "lbl_qtde"));
            Assert.All(grade.Rows.Cast<DataRow>(), l => Assert.True((bool)l["atualizou_quantidade"]));

            // De volta a "nada a fazer": a nova quantidade igual ao estoque volta a 0; com outra, a linha
            // continua marcada, mas o acerto não grava quantidade nenhuma.
            grade.Rows[0]["nova_qtde"] = grade.Rows[0]["quantidade"];
            grade.Rows[0]["operacao"] = 0;
            grade.Rows[1]["operacao"] = 0;
            Chama(tela, "pinta_grid");
            Assert.Equal(0.0, grade.Rows[0]["nova_qtde"]);
            // Pedido_ with order number 6998, followed by Item, fills strConsultas with the SQL to
            // run. The test only reads that list.
            Chama(tela, "Pedido_", 6998);
            Chama(tela, "Item");
            Assert.DoesNotContain(Campo<List<string>>(tela, "strConsultas"), c => c.StartsWith("UPDATE estoque"));
            tela.Close();
        }

        [Fact]
        public void IgualarGravaADiferencaComADirecao()
        {
            Et_19_00 tela = Abre();
            Digita(tela, "6001");
            Digita(tela, "6002");
            Digita(tela, "6003");
            // 6001 and 6002 get new quantities below, while 6003 keeps nova_qtde 0 and is
            // therefore set to zero.
            Campo<ComboBox>(tela, "cbAcaoGeral").SelectedItem = "=";
            DataTable grade = Grade(tela);
            double estoque3 = (double)grade.Rows[2]["quantidade"];
            grade.Rows[0]["nova_qtde"] = 20.5;
            grade.Rows[1]["nova_qtde"] = 305.0;
            Chama(tela, "pinta_grid");
            Chama(tela, "Pedido_", 6999);
            Chama(tela, "Item");

            DataRow[] itens = Campo<dataset.dts4>(tela, "dts4").pedido_item.Select();
            // Each item holds the size of the difference and operacao holds its direction. 6003,
            // lowered to 0, gives its whole stock with false, so false marks a decrease. 6002's
            // 5.0 with true means 305 is 5 above its stock.
            Assert.Equal(new object[] { 4.5, 5.0, estoque3 }, itens.Select(i => i["quantidade"]));
            Assert.Equal(new object[] { false, true, false }, itens.Select(i => i["operacao"]));
            List<string> comandos = Campo<List<string>>(tela, "strConsultas");
            // The stock UPDATE writes the new absolute quantity, not the difference, and 305.0 is
            // written as 305.
            Assert.Contains("UPDATE estoque SET quantidade = 20.5 WHERE empresa_id=1 AND codigo = '6001'", comandos);
            Assert.Contains("UPDATE estoque SET quantidade = 305 WHERE empresa_id=1 AND codigo = '6002'", comandos);
            Assert.Contains("UPDATE estoque SET quantidade = 0 WHERE empresa_id=1 AND codigo = '6003'", comandos);
            tela.Close();
        }

        [Fact]
        public void AtualizarGravaPedidoEstoquePrecoMotivoEEmail()
        {
            // Sets 6003 to stock 500, average cost 0.09 and price 0.20 so the results are known.
            // The last order number and the e-mail file count are read before saving.
            Banco.RetornaUpdate(new List<string> {
                "UPDATE estoque SET quantidade = 500, custo_medio = 0.09 WHERE empresa_id = 1 AND codigo = '6003'",
                "UPDATE estoque_venda SET valor = 0.20 WHERE empresa_id = 1 AND codigo = '6003' AND tabela = 1" });
            long ultimo = Convert.ToInt64(Valor("SELECT max(pedido) FROM pedido WHERE empresa_id = 1 AND uso = 5"));
            string pasta = "/tmp/estoque-email";
            int emails = Directory.Exists(pasta) ? Directory.GetFiles(pasta).Length : 0;

            Et_19_00 tela = Abre();
            Digita(tela, "6003");
            Digita(tela, "6004");
            DataTable grade = Grade(tela);
            // Operation 1 adds 2.5 to the 500 in stock, giving 502.5. The apostrophes here and in
            // the reason must reach the database unchanged. 6004 is left untouched and yields no
            // item.
            grade.Rows[0]["operacao"] = 1;
            grade.Rows[0]["nova_qtde"] = 2.5;
            grade.Rows[0]["valor"] = 0.25;
            grade.Rows[0]["custo_medio"] = 0.1;
            grade.Rows[0]["observacao"] = "CAIXA D'ÁGUA";
            Chama(tela, "pinta_grid");
            tela.Controls.Find("txt_motivo", true)[0].Text = "Contagem d'inventário";
            Respostas.Enqueue(DialogResult.Yes);
            Chama(tela, "btn_atualizar_Click", null, EventArgs.Empty);

            Assert.Contains(Mensagens, m => m.Contains("Atenção!"));
            // The new order takes the number after the last one, and item 43 is updated to it.
            long pedido = ultimo + 1;
            Assert.Equal(pedido, Convert.ToInt64(Valor("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 43")));
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT itens FROM pedido WHERE empresa_id = 1 AND uso = 5 AND pedido = @p0", (int)pedido)));
            DataTable itens = Banco.RetornaDataSet("SELECT codigo, quantidade, operacao, unitario, desconto, observacao FROM pedido_item WHERE empresa_id = 1 AND uso = 5 AND pedido = @p0", (int)pedido).Tables[0];
            // The new price is kept in unitario and the new average cost in desconto.
            Assert.Equal(new object[] { "6003", 2.5, true, 0.25, 0.1, "CAIXA D'ÁGUA" }, itens.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(502.5, Valor("SELECT quantidade FROM estoque WHERE empresa_id = 1 AND codigo = '6003'"));
            Assert.Equal(0.1, Valor("SELECT custo_medio FROM estoque WHERE empresa_id = 1 AND codigo = '6003'"));
            Assert.Equal(0.25, Valor("SELECT valor FROM estoque_venda WHERE empresa_id = 1 AND codigo = '6003' AND tabela = 1"));
            Assert.Equal("Contagem d'inventário", Valor("SELECT descricao FROM mensagens WHERE empresa_id = 1 AND tipo = '19' AND numero = @p0", (int)pedido));
            // Saving leaves one more file in the e-mail folder and clears the grid.
            Assert.Equal(emails + 1, Directory.GetFiles(pasta).Length);
            Assert.Empty(Codigos(tela));
            tela.Close();
        }

        [Fact]
        public void SemAcertoAnteriorONumeroVemDoItem43()
        {
            // Company 2 starts with no orders, item 43 at 6500 and product 6901 with stock 10.
            Banco.RetornaUpdate(new List<string> {
                "DELETE FROM pedido WHERE empresa_id = 2", "DELETE FROM pedido_item WHERE empresa_id = 2",
                "DELETE FROM empresa_parametro WHERE empresa_id = 2", "DELETE FROM estoque WHERE empresa_id = 2", "DELETE FROM estoque_venda WHERE empresa_id = 2",
                "INSERT INTO empresa_parametro (empresa_id, item, campo_valor) VALUES (2, 43, 6500)",
                "INSERT INTO estoque (record_id, empresa_id, codigo, nome, unidade, quantidade) VALUES (6901, 2, '6901', 'PRODUTO DA EMPRESA 2', 1, 10)",
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (2, '6901', 1, 1)" });
            Mestre.Properties.Settings.Default.SettingEmpresa = 2;
            try
            {
                Et_19_00 tela = Abre();
                // Each pass re-adds 6901, because saving clears the grid.
                for (int i = 0; i < 2; i++)
                {
                    Digita(tela, "6901");
                    Grade(tela).Rows[0]["operacao"] = 1;
                    Grade(tela).Rows[0]["nova_qtde"] = 1.0;
                    Chama(tela, "pinta_grid");
                    Chama(tela, "btn_atualizar_Click", null, EventArgs.Empty);
                }
                tela.Close();
                // The balance screen shares the order counter with Et_19_00. From 6500, the two
                // adjustments take 6501 and 6502 and the balance takes 6503, and item 43 ends at
                // 6503.
                Et_20_00 saldo = new Et_20_00(true);
                Campo<TextBox>(saldo, "txtCodigo").Text = "6901";
                Chama(saldo, "CarregaProduto");
                Chama(saldo, "Gravar");

                DataTable pedidos = Banco.RetornaDataSet("SELECT pedido FROM pedido WHERE empresa_id = 2 AND uso = 5 ORDER BY pedido").Tables[0];
                Assert.Equal(new object[] { 6501, 6502, 6503 }, pedidos.Rows.Cast<DataRow>().Select(l => l[0]));
                Assert.Equal(6503, Valor("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 2 AND item = 43"));
            }
            finally
            {
                Mestre.Properties.Settings.Default.SettingEmpresa = 1;
            }
        }

        [Fact]
        public void SoSupervisorComASenhaCertaLiberaOsPrecos()
        {
            Entra("VENDEDOR");
            try
            {
                Et_19_00 tela = Abre();
                DataGridViewColumn[] precos = new[] { "valor_venda", "custo_mercadoria", "custo_medio" }.Select(c => Campo<Grid3>(tela, "grid31").Columns[c]).ToArray();
                Assert.All(precos, c => Assert.True(c.ReadOnly));

                // A wrong ADMIN password fails, and so does a VENDEDOR login, each with an
                // "Atenção!" message.
                foreach (string[] tentativa in new[] { new[] { "ADMIN", "9999" }, new[] { "VENDEDOR", "1111" } })
                {
                    Autoriza(tentativa[0], tentativa[1]);
                    Chama(tela, "btnAutorizar_Click", null, EventArgs.Empty);
                    Assert.All(precos, c => Assert.True(c.ReadOnly));
                }
                Assert.Equal(2, Mensagens.Count(m => m.Contains("Atenção!")));

                Autoriza("ADMIN", "1234");
                Chama(tela, "btnAutorizar_Click", null, EventArgs.Empty);
                Assert.All(precos, c => Assert.False(c.ReadOnly));
                tela.Close();
            }
            finally
            {
                // Restores ADMIN with a new main window even when an assert failed.
                Entra("ADMIN");
            }
        }

        [Fact]
        public void ZerarSaldoELoteGravamSeuAcerto()
        {
            // Known stocks: 42 for 6005, 15 for 6006 and 60 for 6007.
            Banco.RetornaUpdate("UPDATE estoque SET quantidade = CASE codigo WHEN '6005' THEN 42 WHEN '6006' THEN 15 ELSE 60 END WHERE empresa_id = 1 AND codigo IN ('6005', '6006', '6007')");
            Entra("VENDEDOR");
            try
            {
                Et_19_00 tela = Abre();
                // Answers for the Et_17_00 screen and for a Pa_20_00 authorization are registered
                // before the radio button that opens them is checked.
                Grava("Et_17_00", "6005", null);
                Autoriza("ADMIN", "1234");
                tela.rb_zerar_estoque.Checked = true;

                Entra("ADMIN");
                // Back as ADMIN, the balance and lot options open with no authorization queued.
                Grava("Et_20_00", "6006", t => Campo<NumericUpDown>(t, "nudSaldo").Value = 12.5m);
                Campo<RadioButton>(tela, "rb_acerto_saldo").Checked = true;
                Grava("Et_19_20", "6007", t => { Campo<ComboBox>(t, "cbLote").SelectedValue = "R6002"; Campo<NumericUpDown>(t, "nudQuantidade").Value = -5m; });
                tela.rb_acerto_lote.Checked = true;
                tela.Close();
            }
            finally
            {
                Entra("ADMIN");
            }

            // Selects the items of the last three uso 5 orders, in the order they were saved.
            DataTable itens = Banco.RetornaDataSet("SELECT codigo, quantidade, operacao, observacao, lotes, tipo FROM pedido_item WHERE empresa_id = 1 AND uso = 5 AND codigo IN ('6005', '6006', '6007') " +
                "AND pedido > (SELECT max(pedido) - 3 FROM pedido WHERE empresa_id = 1 AND uso = 5) ORDER BY pedido").Tables[0];
            // 6005 drops its whole 42. 6006 goes from 15 to 12.5, stored as -2.5. 6007 loses 5
            // from lot R6002, so its final stock is 60 - 5 = 55.
            Assert.Equal(new object[] { "6005", 42.0, false, "ACERTO PARA ZERAR ESTOQUE", "", 10 }, itens.Rows[0].ItemArray);
            Assert.Equal(new object[] { "6006", -2.5, false, "ACERTO AUTOMATICO", "", 10 }, itens.Rows[1].ItemArray);
            Assert.Equal(new object[] { "6007", 5.0, false, "", "R6002;5", 10 }, itens.Rows[2].ItemArray);
            DataTable estoque = Banco.RetornaDataSet("SELECT quantidade FROM estoque WHERE empresa_id = 1 AND codigo IN ('6005', '6006', '6007') ORDER BY codigo").Tables[0];
            Assert.Equal(new object[] { 0.0, 12.5, 55.0 }, estoque.Rows.Cast<DataRow>().Select(l => l[0]));
        }

        // Na tela de acerto que abrir: o código, os campos da tela e Gravar.
        private static void Grava(string tela, string codigo, Action<Form> campos)
        {
            // campos may be null, as for Et_17_00, where only the code is needed.
            QuandoAbrir(tela, t =>
            {
                Campo<TextBox>(t, "txtCodigo").Text = codigo;
                Chama(t, "CarregaProduto");
                campos?.Invoke(t);
                Chama(t, "Gravar");
            });
        }
    }
}

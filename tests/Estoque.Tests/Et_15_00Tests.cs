/*
 * Drives the Et_15_00 pickup order screen as an MDI child of the main window Ge_00_00.mestre.
 * AbreTela sets the company, clicks the "Ordem de coleta" item of the Estoque menu and returns the
 * newest such child. The helpers fill the search fields and call the handlers, make a row current
 * before a row button acts on it, and read grid columns back as space-joined text. Relatorio
 * renders the report in the last viewer window with a given title. Dispose closes the screen and
 * report windows, restores company 1 and hides the main window, so every test starts from the same
 * state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using estoque;
using Mestre;
using Xunit;

namespace Estoque.Tests
{
    // Ordem de coleta: cada teste abre a tela pelo menu da janela principal e usa os seus manipuladores.
    public class Et_15_00Tests : Base, IDisposable
    {
        private Et_15_00 AbreTela(int empresa = 1)
        {
            // The company is set before the menu click, and tests that open with 198559 expect
            // other columns and reports than company 1.
            Mestre.Properties.Settings.Default.SettingEmpresa = empresa;
            // A main window disposed by an earlier test is built again, and the lines after it
            // rely on Ge_00_00.mestre then being a live window.
            if (Ge_00_00.mestre.IsDisposed)
                new Ge_00_00();
            Ge_00_00.mestre.Show();
            ToolStripMenuItem menu = Campo<ToolStripMenuItem>(Ge_00_00.mestre, "menuEstoque");
            // The menu item is found by its text, and First throws if no item has it.
            menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Ordem de coleta").PerformClick();
            Application.DoEvents();
            // Last returns the newest screen when an earlier one is still a child, as in the test
            // that closes and reopens it.
            return Ge_00_00.mestre.MdiChildren.OfType<Et_15_00>().Last();
        }

        private static void Busca(Et_15_00 tela, string opcao, string numero)
        {
            // The checked radio decides which kind of number txtNumero holds: pedido, original
            // pedido or ordem.
            Campo<RadioButton>(tela, opcao).Checked = true;
            Campo<TextBox>(tela, "txtNumero").Text = numero;
            Chama(tela, "btnFiltrar_Click", null, EventArgs.Empty);
        }

        private static void BuscaEmissao(Et_15_00 tela, string ordem, DateTime inicio, DateTime fim)
        {
            // Dates cover whole days, so a range from 2026-12-10 to the same day still finds the
            // two pedidos issued that day.
            Campo<RadioButton>(tela, "rbEmissao").Checked = true;
            Campo<RadioButton>(tela, ordem).Checked = true;
            Campo<DateTimePicker>(tela, "dataInicial").Value = inicio;
            Campo<DateTimePicker>(tela, "dataFinal").Value = fim;
            Chama(tela, "btnFiltrar_Click", null, EventArgs.Empty);
        }

        private static void Adiciona(Et_15_00 tela, string numero)
        {
            Campo<TextBox>(tela, "txtNumero").Text = numero;
            Chama(tela, "btnAddPedido_Click", null, EventArgs.Empty);
        }

        private static void Clica(Et_15_00 tela, string botao, int linha)
        {
            // The row buttons act on the current row, so the cell is made current before the
            // handler is called.
            tela.grid1.CurrentCell = tela.grid1.Rows[linha].Cells["colPedido"];
            Chama(tela, botao, null, EventArgs.Empty);
        }

        private static void Remove(Et_15_00 tela, int linha)
        {
            tela.grid1.CurrentCell = tela.grid1.Rows[linha].Cells["colPedido"];
            // A cell click in column 1 is the removal path, and both CurrentCell and the event
            // arguments point at the same row.
            Chama(tela, "grid1_CellClick", tela.grid1, new DataGridViewCellEventArgs(1, linha));
        }

        // Pedidos na ordem da grade, e a coluna pedida de cada linha.
        private static string Grade(Et_15_00 tela, string coluna = "colPedido")
        {
            // An empty grid gives "", and a null cell becomes "", which lets tests assert a
            // cleared list with Equal.
            return string.Join(" ", tela.grid1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[coluna].Value)));
        }

        private static bool Imprime(Et_15_00 tela)
        {
            // Tests read the enabled state of tbrImprimir as a sign that the list has rows.
            return Campo<ToolStripButton>(tela, "tbrImprimir").Enabled;
        }

        // Texto do relatório aberto por último no visualizador.
        private static string Relatorio(string nome)
        {
            // Last picks the newest window with that title when a report was opened more than
            // once, and Single throws unless that window holds exactly one viewer.
            Form janela = Application.OpenForms.Cast<Form>().Last(f => f.Text == nome);
            return ((ReportDocument)janela.Controls.OfType<CrystalReportViewer>().Single().ReportSource).Renderizar();
        }

        public void Dispose()
        {
            // ToList copies the matches first, because closing a form changes OpenForms while it
            // is being enumerated.
            foreach (Form janela in Application.OpenForms.Cast<Form>().Where(f => f is Et_15_00 || f.Text.StartsWith("Et_15_")).ToList())
                janela.Close();
            Mestre.Properties.Settings.Default.SettingEmpresa = 1;
            Ge_00_00.mestre.Hide();
        }

        [Fact]
        public void BuscaPorPedidoOriginalOrdemEDataOrdenando()
        {
            Et_15_00 tela = AbreTela();
            // Each search replaces the grid, and ordem 7001 yields pedidos 5001 and 5002 and
            // enables printing.
            Busca(tela, "rbPedido", "5002");
            Assert.Equal("5002", Grade(tela));
            Assert.Equal("CONSTRUTORA ALVORADA LTDA", Grade(tela, "colCliente"));
            Busca(tela, "rbPedOriginal", "40500");
            Assert.Equal("5005", Grade(tela));
            Busca(tela, "rbOrdem", "7001");
            Assert.Equal("5001 5002", Grade(tela));
            Assert.True(Imprime(tela));

            // These three failing searches add one message each, in this order: ordem 7002 exists
            // with no pedido, ordem 7003 is not found and pedido 5999 is not found. They leave the
            // grid empty and printing disabled.
            Busca(tela, "rbOrdem", "7002");
            Busca(tela, "rbOrdem", "7003");
            Busca(tela, "rbPedido", "5999");
            Assert.Equal(3, Mensagens.Count);
            Assert.Contains("Não foi gerando nenhum pedido para essa ordem!", Mensagens[0]);
            Assert.Contains("A Ordem não foi encontrada!", Mensagens[1]);
            Assert.Contains("O pedido não foi encontrado!", Mensagens[2]);
            Assert.Equal("", Grade(tela));
            Assert.False(Imprime(tela));

            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 9), new DateTime(2026, 12, 12));
            Assert.Equal("5001 5002 5003 5004 5005", Grade(tela));
            // The same date range sorted by emission date instead of by pedido number moves 5005
            // to the front.
            BuscaEmissao(tela, "rbOrdEmissao", new DateTime(2026, 12, 9), new DateTime(2026, 12, 12));
            Assert.Equal("5005 5001 5002 5003 5004", Grade(tela));
            // The single day 2026-12-10 yields 5001 at 08:15 and 5002 at 09:40, in time order.
            BuscaEmissao(tela, "rbOrdHora", new DateTime(2026, 12, 10), new DateTime(2026, 12, 10));
            Assert.Equal("5001 5002", Grade(tela));
            Assert.Equal("08:15 09:40", Grade(tela, "colHora"));
        }

        [Fact]
        public void AdicionaPedidoComEnderecoDeEntregaDoCliente()
        {
            Et_15_00 tela = AbreTela();
            Busca(tela, "rbPedido", "5004");
            // An added pedido goes after the search result, and colItem numbers the rows 1 and 2.
            Adiciona(tela, "5001");
            Assert.Equal("5004 5001", Grade(tela));
            Assert.Equal("1 2", Grade(tela, "colItem"));
            // O cliente de 5001 tem endereço de entrega (tipo 3): ele substitui o principal.
            Assert.Equal("RUA DOUTOR FAIVRE, 455|AVENIDA SETE DE SETEMBRO,2500", Grade(tela, "colEndereco").Replace(" AVENIDA", "|AVENIDA"));
            Assert.Equal("80060-140 80230-010", Grade(tela, "colCep"));
            Assert.Equal("CENTRO REBOUÇAS", Grade(tela, "colBairro"));
            // An unknown pedido adds exactly one message.
            Adiciona(tela, "5999");
            Assert.Contains("Este pedido não foi encontrado!", Mensagens.Single());
        }

        [Fact]
        public void PedidoJaNaListaNaoEntraDeNovo()
        {
            Et_15_00 tela = AbreTela();
            Busca(tela, "rbOrdem", "7001");
            Campo<RadioButton>(tela, "rbPedido").Checked = true;
            // With 5001 and 5002 from ordem 7001 already listed, adding 5002 again is refused once
            // and the second 5004 is refused once more.
            Adiciona(tela, "5002");
            Adiciona(tela, "5004");
            Adiciona(tela, "5004");
            Assert.Equal("5001 5002 5004", Grade(tela));
            Assert.Equal(2, Mensagens.Count(m => m.Contains("Este pedido já foi inserido na lista")));
            // Um pedido tirado da lista pode voltar.
            Remove(tela, 1);
            Adiciona(tela, "5002");
            // The pedido that returns goes to the end, and the message count stays at 2.
            Assert.Equal("5001 5004 5002", Grade(tela));
            Assert.Equal(2, Mensagens.Count);
        }

        [Fact]
        public void MoveERemoveLinhasComItensRenumerados()
        {
            Et_15_00 tela = AbreTela();
            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 10), new DateTime(2026, 12, 12));
            // The range yields 5001 5002 5003 5004. Up on row 2 swaps it with row 1, and down on
            // row 0 swaps rows 0 and 1.
            Clica(tela, "tbrCima_Click", 2);
            Assert.Equal("5001 5003 5002 5004", Grade(tela));
            Clica(tela, "tbrBaixo_Click", 0);
            Assert.Equal("5003 5001 5002 5004", Grade(tela));
            Assert.Equal("1 2 3 4", Grade(tela, "colItem"));
            // Removing the last row renumbers the remaining items to 1 2 3, and printing stays
            // enabled until the final row is gone.
            Remove(tela, 3);
            Assert.Equal("1 2 3", Grade(tela, "colItem"));
            Remove(tela, 0);
            Remove(tela, 0);
            Assert.True(Imprime(tela));
            Remove(tela, 0);
            Assert.Equal("", Grade(tela));
            Assert.False(Imprime(tela));
            // With an empty list, the load summary only shows a warning.
            Chama(tela, "tbrResumoCarga_Click", null, EventArgs.Empty);
            Assert.Contains("Por favor, adicione pedidos antes de gerar um resumo de carga!", Mensagens.Single());
        }

        [Fact]
        public void ReordenarMantemAOrdemArranjadaAoRemoverEAdicionar()
        {
            Et_15_00 tela = AbreTela();
            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 10), new DateTime(2026, 12, 12));
            // Up on row 3 gives 5001 5002 5004 5003, and removing row 1 leaves 5001 5004 5003 with
            // "uso" compacted to 0 1 2.
            Clica(tela, "tbrCima_Click", 3);
            Remove(tela, 1);
            Assert.Equal("5001 5004 5003", Grade(tela));
            Assert.Equal("0 1 2", Grade(tela, "uso"));
            // Up on row 2 gives 5001 5003 5004. Up on row 0 and down on the last row leave that
            // order unchanged.
            Clica(tela, "tbrCima_Click", 2);
            Clica(tela, "tbrCima_Click", 0);
            Clica(tela, "tbrBaixo_Click", 2);
            Assert.Equal("5001 5003 5004", Grade(tela));
            Campo<RadioButton>(tela, "rbPedido").Checked = true;
            // The added 5005 takes the next "uso" value, 3, and the next item number, 4.
            Adiciona(tela, "5005");
            Assert.Equal("5001 5003 5004 5005", Grade(tela));
            Assert.Equal("0 1 2 3", Grade(tela, "uso"));
            Assert.Equal("1 2 3 4", Grade(tela, "colItem"));
        }

        [Fact]
        public void ImprimeOrdemNaOrdemDaGradeEResumoDeCarga()
        {
            Et_15_00 tela = AbreTela();
            Busca(tela, "rbOrdem", "7001");
            Campo<RadioButton>(tela, "rbPedido").Checked = true;
            Adiciona(tela, "5004");
            // Ordem 7001 gives 5001 5002, adding 5004 appends it and up on row 2 makes 5001 5004
            // 5002, which is the order the report must keep.
            Clica(tela, "tbrCima_Click", 2);
            Campo<CheckBox>(tela, "ckMostrarItens").Checked = true;
            tela.txtRodapePedido.Text = "ENTREGAR PELA MANHÃ";
            Chama(tela, "tbrImprimir_Click", null, EventArgs.Empty);

            // The rendered report is a list of lines: a section marker such as "[pedido]", a
            // header line with columns separated by " | ", and then the data rows.
            string[] linhas = Relatorio("Et_15_10").Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("texto_pedido: ENTREGAR PELA MANHÃ", linhas);
            Assert.Contains("usuario: ADMIN", linhas);
            Assert.Contains("mostrar_itens: True", linhas);
            int pedidos = Array.IndexOf(linhas, "[pedido]"), itens = Array.IndexOf(linhas, "[pedido_item]");
            // The pedido column is located through the header, so its position in the row does not
            // matter.
            string[] colunas = linhas[pedidos + 1].Split(new[] { " | " }, StringSplitOptions.None);
            Assert.Equal(new[] { "5001", "5004", "5002" }, linhas.Skip(pedidos + 2).Take(3).Select(l => l.Split(new[] { " | " }, StringSplitOptions.None)[Array.IndexOf(colunas, "pedido")]));
            Assert.Equal("codigo | produto | quantidade | pedido | peso", linhas[itens + 1]);
            // Six non-empty item lines follow the item header for the three pedidos.
            Assert.Equal(6, linhas.Skip(itens + 2).Count(l => l.Length > 0));
            Assert.Contains("1002 | CIMENTO CP II-F 32 50KG | 40 | 5002 | 2000", linhas);

            Chama(tela, "tbrResumoCarga_Click", null, EventArgs.Empty);
            string resumo = Relatorio("Et_15_30");
            // Summary lines start with the quantity, followed by the code and the product name.
            Assert.Contains("300 | 1001 | PARAFUSO SEXTAVADO 1/4 X 1 ZINCADO (7318.15.00)", resumo);
            Assert.Contains("40 | 1002 | CIMENTO CP II-F 32 50KG (2523.29.10)", resumo);
            Assert.Contains("6 | 1008 | TUBO PVC ESGOTO 100MM 6M (3917.23.00)", resumo);
        }

        [Fact]
        public void Empresa198559MostraCoresEPesoEExportaParaExcel()
        {
            Et_15_00 tela = AbreTela(198559);
            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 8), new DateTime(2026, 12, 9));
            // Company 198559 gives three pedidos weighing 40, 17,5 and 0, written with a decimal
            // comma.
            Assert.Equal("40 17,5 0", Grade(tela, "peso"));
            Assert.True(tela.grid1.Columns["peso"].Visible && tela.grid1.Columns["rota"].Visible && tela.grid1.Columns["motorista"].Visible);

            // Removing row 2 leaves two pedidos, which is why the sheet holds a header and two
            // lines, 3 in total.
            Remove(tela, 2);
            // O diálogo de arquivo é cancelado; a grade que ele gravaria vai para um arquivo do teste.
            Timer fecha = new Timer { Interval = 100 };
            // Each tick cancels and closes every form that is modal at that moment.
            fecha.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { f.DialogResult = DialogResult.Cancel; f.Close(); });
            fecha.Start();
            Chama(tela, "tbrImprimirExcel_Click", null, EventArgs.Empty);
            fecha.Stop();
            string arquivo = Path.GetTempFileName();
            // The grid dgv, filled by the export handler, is written with the same Excel class to
            // a temporary file, then read back and deleted.
            new Meus_Controles.Excel().Gravar(Campo<DataGridView>(tela, "dgv"), arquivo);
            string[] planilha = File.ReadAllLines(arquivo);
            File.Delete(arquivo);
            Assert.Equal("Pedido;Entrega;Destinatario;Cidade;Rota;Horario_Entrega;Peso;Motorista;Veiculo;Azul;Branco;Vermelho", planilha[0]);
            // The colors 35, 5 and 0 add up to the weight of 40.
            Assert.StartsWith("5501;09/12/2026 08:00:00;LOJA DE TINTAS ARCO-ÍRIS LTDA;CURITIBA;ROTA 10 - CURITIBA;08:00 ÀS 12:00;40;;;35;5;0", planilha[1]);
            Assert.Equal(3, planilha.Length);

            // Impressão destas empresas (botão escondido na tela): relatório Et_15_20.
            Chama(tela, "tbrImprimir_Click", null, EventArgs.Empty);
            Assert.Contains("mostrar_itens: False", Relatorio("Et_15_20"));
        }

        [Fact]
        public void PesosPorCorDaOrdemDeProducao()
        {
            Et_15_00 tela = AbreTela(198559);
            DataTable pedidos = Campo<DataTable>(tela, "dtPedido");
            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 8), new DateTime(2026, 12, 9));
            // The same search runs twice, and the figures below must hold after the repeat.
            BuscaEmissao(tela, "rbOrdPedido", new DateTime(2026, 12, 8), new DateTime(2026, 12, 9));
            // Joins op, azul, branco, vermelho and peso of the dtPedido row for pedido n. For
            // example, 5502 gives 2,5 + 0 + 15 = 17,5.
            Func<int, string> cores = n => string.Join(" ", new[] { "op", "azul", "branco", "vermelho", "peso" }.Select(c => pedidos.Select("pedido = " + n)[0][c]));
            Assert.Equal("5591 35 5 0 40", cores(5501));
            Assert.Equal("5592 2,5 0 15 17,5", cores(5502));
            Assert.Equal("0 0 0 0 0", cores(5503));

            // Ao adicionar, as cores vêm da ordem do pedido e o peso dos seus itens.
            Busca(tela, "rbPedido", "5503");
            // After the search for 5503 and its removal, adding 5502 keeps its colors but takes a
            // weight of 36 from its items in place of 17,5.
            Remove(tela, 0);
            Adiciona(tela, "5502");
            Assert.Equal("5592 2,5 0 15 36", cores(5502));
        }

        [Fact]
        public void EscolhasDeBuscaEOrdemVoltamAoAbrirDeNovo()
        {
            Et_15_00 tela = AbreTela();
            Campo<RadioButton>(tela, "rbPedOriginal").Checked = true;
            Campo<RadioButton>(tela, "rbOrdHora").Checked = true;
            Campo<CheckBox>(tela, "ckMostrarItens").Checked = true;
            // Closing keeps the search kind, the sort order and the item checkbox, and reopening
            // restores them, with lblNumero following the rbPedOriginal choice.
            tela.Close();
            tela = AbreTela();
            Assert.True(Campo<RadioButton>(tela, "rbPedOriginal").Checked);
            Assert.True(Campo<RadioButton>(tela, "rbOrdHora").Checked);
            Assert.True(Campo<CheckBox>(tela, "ckMostrarItens").Checked);
            Assert.Equal("Pedido Original", Campo<Label>(tela, "lblNumero").Text);

            Campo<RadioButton>(tela, "rbEmissao").Checked = true;
            Campo<RadioButton>(tela, "rbOrdPedido").Checked = true;
            Campo<CheckBox>(tela, "ckMostrarItens").Checked = false;
            tela.Close();
            tela = AbreTela();
            Assert.True(Campo<RadioButton>(tela, "rbEmissao").Checked);
            Assert.True(Campo<RadioButton>(tela, "rbOrdPedido").Checked);
            Assert.False(Campo<CheckBox>(tela, "ckMostrarItens").Checked);
            // With rbEmissao restored, the screen opens showing pnInicio.
            Assert.True(Campo<Panel>(tela, "pnInicio").Visible);
        }
    }
}

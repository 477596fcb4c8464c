/*
 * Tests the production order form Op_06_00, opened through the main window's menu. xUnit builds a
 * new instance for each test, so each test gets a new form, and Dispose closes every form except
 * the main window. Tests read the form's members through C, call its handlers and inspect the
 * DataTables behind its grids. Printing is checked by rendering the ReportDocument shown in the
 * open viewer, and one test compares that render with the PDF written to a folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    public class Op_06_00Tests : Base, IDisposable
    {
        private readonly Op_06_00 tela;

        // Abre a tela pelo item do menu da janela principal (visível, para as grades se ligarem às tabelas).
        public Op_06_00Tests()
        {
            if (Ge_00_00.mestre.IsDisposed)
                new Ge_00_00();
            Ge_00_00.mestre.Show();
            // The first menu item holds the entry, and Single throws unless exactly one item has
            // that text.
            ToolStripMenuItem estoque = (ToolStripMenuItem)Campo<MenuStrip>(Ge_00_00.mestre, "menuPrincipal").Items[0];
            estoque.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Ordem de produção").PerformClick();
            // Last takes the most recently opened Op_06_00 child.
            tela = Ge_00_00.mestre.MdiChildren.OfType<Op_06_00>().Last();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // ToList copies the list first, since closing forms changes OpenForms while it is
            // being enumerated.
            foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f != Ge_00_00.mestre).ToList())
                aberta.Close();
        }

        private T C<T>(string nome)
        {
            return Campo<T>(tela, nome);
        }

        // Relatório mostrado no visualizador (relatorios_crystal.AbreTela).
        private static ReportDocument Visualizado()
        {
            // Takes the last open form that has a viewer. The result is null if its source isn't a
            // ReportDocument.
            return Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<CrystalReportViewer>().FirstOrDefault())
                .Last(v => v != null).ReportSource as ReportDocument;
        }

        private static DataTable TabelaDoRelatorio(ReportDocument rpt, string nome)
        {
            return Campo<DataTable>(rpt.Database.Tables[nome], "Dados");
        }

        /// <summary>
        /// Each array becomes one row, with its values in column order.
        /// </summary>
        private static void Linhas(DataTable dt, params object[][] linhas)
        {
            foreach (object[] linha in linhas)
                dt.Rows.Add(linha);
        }

        // Digita as linhas na linha nova da grade, como o usuário: escolhe a célula, digita e tecla Enter.
        private void Digita(string aba, string grade, params string[] textos)
        {
            C<TabControl>("tabControl1").SelectedTab = C<TabPage>(aba);
            DataGridView dgv = C<DataGridView>(grade);
            foreach (string texto in textos)
            {
                // Each text goes into the grid's new row. Enter commits it, so the next text lands
                // in the next new row.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells[0];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = texto;
                Chama(dgv, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            }
        }

        [Fact]
        public void AbreComProcessoPadraoEncarregadosUnidadesEDecimais()
        {
            Assert.Equal("PROC01", C<TextBox>("txtCodigoProcesso").Text);
            Assert.Equal("PROCESSO PADRÃO", C<TextBox>("txtDescProcessoPadrao").Text);
            Assert.Equal(new object[] { "", "ESPEC A", "ESPEC B" }, C<ComboBox>("cbEspecificacoes").Items.Cast<object>().ToArray());
            Assert.True(C<CheckBox>("ckSepPedido").Checked);
            Assert.Equal("AUX CRED", C<TextBox>("txtAuxCred").Text);
            Assert.Equal(0, C<ComboBox>("cbOrdemEstrutura").SelectedIndex);
            Assert.Equal(new[] { "ANA PAULA FERREIRA", "MARCOS ANTÔNIO DA SILVA" },
                C<DataTable>("dtEncarregados").Rows.Cast<DataRow>().Select(r => r["nome"].ToString()).ToArray());
            Assert.Equal(2, C<ComboBox>("cbEncarregado").Items.Count);
            Assert.Equal(Banco.RetornaScalar("SELECT count(*) FROM unidade"), C<DataTable>("dtUnidade").Rows.Count);
            Assert.Equal(1, C<DataTable>("dtLogoTipo").Rows.Count);
            // Three decimal places for quantities, which is why totals appear as "150,500" and the
            // report prints casas_decimais_qtde: 3.
            Assert.Equal(3, C<int>("casas_quantidade"));
            // pronta para uma ordem nova
            Assert.Equal("", C<ComboBox>("cbEncarregado").Text);
            Assert.Equal("", C<TextBox>("txtCFPEncarregado").Text);
            Assert.Equal("0,00", C<TextBox>("txtQtdeProduto").Text);
            Assert.Equal(0, C<DataTable>("dtParametros").Rows.Count);
            Assert.True(C<Button>("btnImprimir").Enabled);
        }

        [Fact]
        public void NovaOrdemLimpaAbreANotaECarregaAEstruturaDoProcessoPadrao()
        {
            List<string> notas = new List<string>();
            // Records each note dialog's title and grid row count, then closes it.
            Action<Form> fecha = d => { notas.Add(d.Text + ":" + Campo<DataGridView>(d, "grid31").Rows.Count); d.Close(); };
            C<TextBox>("txtNumero").Text = "77";
            C<TextBox>("txtNota").Text = "1201";
            // Adds a rework row so the test can see that a new order clears it.
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);

            QuandoAbrir(f => f is Op_06_01, fecha);
            Chama(tela, "btnNovaOrdem_Click", null, EventArgs.Empty);

            // Novo limpa o número da nota antes da consulta: ela abre com 0.
            Assert.Equal("", C<TextBox>("txtNumero").Text);
            Assert.Equal(0, C<DataTable>("dtRetrabalho").Rows.Count);
            DataTable parametros = C<DataTable>("dtParametros");
            // The default process structure loads items 1 to 3 with their expected values and
            // tolerances.
            Assert.Equal(new[] { "1|2001|RESINA ALQUÍDICA|KG|10|5%|True", "2|2002|PIGMENTO AZUL FTALOCIANINA|KG|0,5|2%|True", "3|2003|SECANTE DE COBALTO|LT|0,2|1%|True" },
                parametros.Rows.Cast<DataRow>().Select(r => string.Join("|", r["item"], r["codigo"], r["produto"], r["unidade"], r["valor_esperado"], r["tolerancia"], r["utilizado"])).ToArray());

            // A nota digitada abre pelo botão da nota; a estrutura, na outra ordem (tipo e nome), vem depois das linhas que já havia.
            C<TextBox>("txtNota").Text = "1201";
            C<ComboBox>("cbOrdemEstrutura").SelectedIndex = 1;
            QuandoAbrir(f => f is Op_06_01, fecha);
            Chama(tela, "btnLocNF_Click", null, EventArgs.Empty);

            // The first dialog opened with note 0 and no rows, and the second with note 1201 and
            // two rows.
            Assert.Equal(new[] { "NOTA 0:0", "NOTA 1201:2" }, notas.ToArray());
            // The new lines are numbered 4 to 6, after the existing three, and the second ordering
            // puts 2002 before 2001.
            Assert.Equal(new[] { "4 2002", "5 2001", "6 2003" },
                parametros.Rows.Cast<DataRow>().Skip(3).Select(r => r["item"] + " " + r["codigo"]).ToArray());
        }

        [Fact]
        public void EncarregadoPorCpfPorNomeEPeloSeletor()
        {
            TextBox cpf = C<TextBox>("txtCFPEncarregado");
            ComboBox nome = C<ComboBox>("cbEncarregado");

            cpf.Text = "000.000.000-00";
            // An unknown CPF only produces a message.
            Chama(tela, "txtCFPEncarregado_Validating", cpf, new CancelEventArgs());
            Assert.Contains(Mensagens, m => m.Contains("CPF não encontrado"));

            cpf.Text = "529.982.247-25";
            Chama(tela, "txtCFPEncarregado_Validating", cpf, new CancelEventArgs());
            // A known CPF fills the name, and Tag keeps the person's id as text.
            Assert.Equal("MARCOS ANTÔNIO DA SILVA", nome.Text);
            Assert.Equal("8", cpf.Tag);

            nome.SelectedIndex = 0;
            Assert.Equal("111.444.777-35", cpf.Text);
            Assert.Equal("9", cpf.Tag);

            string[] listados = null;
            // The selector lists both people. Escolhe returns the chosen one, filling the CPF,
            // name and Tag as the CPF lookup does.
            QuandoAbrir(f => f is padrao.Ge_63_00, d =>
            {
                DataGridView grade = ((padrao.Ge_63_00)d).grid31;
                listados = grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nome"].Value.ToString()).ToArray();
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nome"].Value.ToString().StartsWith("MARCOS")).Cells[0];
                Chama(d, "Escolhe");
            });
            Chama(tela, "btnEncarregado_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "ANA PAULA FERREIRA", "MARCOS ANTÔNIO DA SILVA" }, listados);
            Assert.Equal("529.982.247-25", cpf.Text);
            Assert.Equal("MARCOS ANTÔNIO DA SILVA", nome.Text);
            Assert.Equal("8", cpf.Tag);
        }

        [Fact]
        public void RetrabalhoSoAPrimeiraLinhaLevaAQuantidadeEOTotalAcompanha()
        {
            DataTable retrabalho = C<DataTable>("dtRetrabalho");
            C<TextBox>("txtQtdeProduto").Text = "150,5";
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);

            // Only the first rework row takes txtQtdeProduto; later rows start at 0, with
            // retrabalho1 "0,00".
            Assert.Equal(new[] { "150,5", "0" }, retrabalho.Rows.Cast<DataRow>().Select(r => r["quantidade"].ToString()).ToArray());
            Assert.Equal("0,00", retrabalho.Rows[1]["retrabalho1"]);
            Assert.Equal("150,500", C<TextBox>("txtQtdeProduzida").Text);

            retrabalho.Rows[1]["quantidade"] = "10";
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);
            Assert.Equal("0", retrabalho.Rows[2]["quantidade"].ToString());
            // The total follows the rows: 150,5 + 10 = 160,500.
            Assert.Equal("160,500", C<TextBox>("txtQtdeProduzida").Text);
            Assert.Equal(3, C<DataGridView>("gridRetrabalho").Rows.Count);
        }

        [Fact]
        public void ImprimirMostraARelacaoEOPdfGravaOMesmoRelatorioNaPasta()
        {
            C<TextBox>("txtNumero").Text = "9001";
            C<TextBox>("txtCliente").Text = "MERCADO BOA VISTA LTDA";
            Digita("tabNotas", "gridNotas", "120", "98");
            Digita("tabLib", "gridLiberacao", "JOAO", "MARIA");
            // The note column holds integers, so "120" is stored as 120.
            Assert.Equal(new object[] { 120, 98 }, C<DataTable>("dtNotasCompra").Rows.Cast<DataRow>().Select(r => r["nota"]));

            Chama(tela, "btnImprimir_Click", null, EventArgs.Empty);
            string mostrado = Visualizado().Renderizar();
            Assert.Contains("cliente: MERCADO BOA VISTA LTDA", mostrado);
            // The report joins the notes and the liberation names with "/".
            Assert.Contains("nota: 120/98", mostrado);
            Assert.Contains("encarregado: JOAO/MARIA", mostrado);
            Assert.Contains("casas_decimais_qtde: 3", mostrado);

            string pasta = Path.Combine(Path.GetTempPath(), "op06-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            QuandoAbrir(f => f.Controls.OfType<TreeView>().Any(), d =>
            {
                // O diálogo de pasta do Mono devolve o caminho do nó escolhido: o nó "Personal" passa a apontar a pasta do teste.
                TreeView arvore = d.Controls.OfType<TreeView>().First();
                TreeNode no = arvore.Nodes[0].Nodes[0];
                no.GetType().GetProperty("RealPath").SetValue(no, pasta);
                arvore.SelectedNode = no;
                d.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            // The question asked after the PDF is written is answered No.
            Respostas.Enqueue(DialogResult.No);
            Chama(tela, "btnPDF_Click", null, EventArgs.Empty);

            string arquivo = Path.Combine(pasta, "Ordem 9001.pdf");
            if (!File.Exists(arquivo))
                arquivo = pasta + "\\Ordem 9001.pdf"; // sem MONO_IOMAP a barra invertida fica no nome
            // The PDF must match, text for text, the report shown on screen.
            Assert.Equal(mostrado, File.ReadAllText(arquivo));
            Assert.Contains(Mensagens, m => m.Contains("Arquivo gerado com sucesso!"));
            File.Delete(arquivo);
            Directory.Delete(pasta);
        }

        [Fact]
        public void DadosDoRelatorioCompletamAsLinhasECopiamComposicaoEEstrutura()
        {
            DataTable parametros = C<DataTable>("dtParametros");
            // Four parameter lines, two composition lines, two structure lines and one approval
            // line.
            for (int i = 1; i <= 4; i++)
                Linhas(parametros, new object[] { i, "1" + i, "C" + i, "KG", "P" + i, "1", "5%", true });
            Linhas(C<DataTable>("dtComposicao"), new object[] { "AREIA", "5" }, new object[] { "CAL", "2" });
            Linhas(C<DataTable>("dtEstrutura"), new object[] { "SOLVENTE", "2,5", "LT" }, new object[] { "TINTA", "1", "GL" });
            Linhas(C<DataTable>("dtAprovacao"), new object[] { "SIM", "14/12/2026", "SIM", "100", "4", "ANA", "1201" });
            // Note 120 appears twice, and JOSÉ's row is deleted after AcceptChanges.
            Linhas(C<DataTable>("dtNotasCompra"), new object[] { 120 }, new object[] { 120 }, new object[] { 98 });
            DataTable liberacao = C<DataTable>("dtLiberacao");
            Linhas(liberacao, new object[] { "ANA PAULA" }, new object[] { "JOSÉ" }, new object[] { "MARCOS" });
            liberacao.AcceptChanges();
            liberacao.Rows[1].Delete();
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);
            Chama(tela, "btnAddRetrabalho_Click", null, EventArgs.Empty);

            tela.CriaRelatorio(1, "");
            ReportDocument rpt = Visualizado();

            DataTable itens = TabelaDoRelatorio(rpt, "pedido_item");
            // pedido_item is padded to 13 lines, numbered 1 to 13.
            Assert.Equal(Enumerable.Range(1, 13).Select(i => i.ToString()).ToArray(), itens.Rows.Cast<DataRow>().Select(r => r["item"].ToString()).ToArray());
            // Composition lines fill the first rows, structure lines follow, and later rows stay
            // blank.
            Assert.Equal(new[] { "AREIA 5 ", "CAL 2 ", "SOLVENTE 2,5 LT", "TINTA 1 GL", "  " },
                itens.Rows.Cast<DataRow>().Take(5).Select(r => r["composicao"] + " " + r["total_insumo"] + " " + r["unidade_insumo"]).ToArray());
            Assert.Equal("C4", itens.Rows[3]["codigo"]);
            // Padding rows carry an empty code and zeros.
            Assert.Equal(" 0 0 0", string.Join(" ", itens.Rows[4]["codigo"], itens.Rows[4]["valor_esperado"], itens.Rows[4]["tolerancia"], itens.Rows[4]["estoque_id"]));
            Assert.Equal(6, TabelaDoRelatorio(rpt, "pedido").Rows.Count);
            Assert.Equal(DBNull.Value, TabelaDoRelatorio(rpt, "pedido").Rows[2]["data"]);
            // The first note row takes 1201 from the approval.
            Assert.Equal(5, TabelaDoRelatorio(rpt, "nota").Rows.Count);
            Assert.Equal("1201", TabelaDoRelatorio(rpt, "nota").Rows[0]["nota"]);
            // The repeated 120 is printed once, and the deleted JOSÉ is left out.
            Assert.Contains("nota: 120/98", rpt.Renderizar());
            Assert.Contains("encarregado: ANA PAULA/MARCOS", rpt.Renderizar());
            // as tabelas das grades ficam como estavam
            Assert.Equal(4, parametros.Rows.Count);
            Assert.Equal(2, C<DataTable>("dtRetrabalho").Rows.Count);
            Assert.Equal(1, C<DataTable>("dtAprovacao").Rows.Count);

            // com 13 linhas ou mais nada é acrescentado
            for (int i = 5; i <= 14; i++)
                Linhas(parametros, new object[] { i, "", "", "", "", "0", "0", true });
            // 14 lines stay 14.
            tela.CriaRelatorio(1, "");
            Assert.Equal(14, TabelaDoRelatorio(Visualizado(), "pedido_item").Rows.Count);
        }
    }
}

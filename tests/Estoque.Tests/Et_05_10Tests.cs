/*
 * Exercises the Et_05_10 print options form. Each test opens it without a modal loop, invokes its
 * handlers by name through Chama and reads its controls and tables through Campo. The tests then
 * check label colors, panel visibility and the "selecionado" marks in its DataTables.
 * EscolheNoSeletor arms a timer that answers the supplier picker before the handler that opens
 * that picker is called. Marcados reduces a table to the sorted codes of its marked rows, so tests
 * compare sets and not row order. Each test disposes the form through using.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using estoque;
using padrao;
using Xunit;

namespace Estoque.Tests
{
    public class Et_05_10Tests : Base
    {
        // Aberta como o Imprimir do Et_05_00 a abre (new Et_05_10()); Show dispara o Load como o ShowDialog.
        private static Et_05_10 Abre()
        {
            Et_05_10 tela = new Et_05_10();
            tela.Show();
            // DoEvents processes window messages still queued after Show, so the form is settled
            // before a test reads or drives its controls.
            Application.DoEvents();
            return tela;
        }

        // Escolhe no seletor de fornecedores (modal) a linha do record_id, com duplo clique.
        private static void EscolheNoSeletor(int record_id)
        {
            // The timer has to be started before the caller invokes the handler that shows the
            // selector, because its Tick then runs inside the selector's modal message loop while
            // the handler is blocked.
            Timer espera = new Timer { Interval = 50 };
            espera.Tick += (s, e) =>
            {
                Ge_63_00 seletor = Application.OpenForms.OfType<Ge_63_00>().FirstOrDefault();
                // Ticks that come before the selector is visible return without stopping the
                // timer, so it polls again every 50 ms.
                if (seletor == null || !seletor.Visible)
                    return;
                // Stopping on the first tick that finds the selector makes each call choose one
                // row only.
                espera.Stop();
                // If no row carries the record_id, CurrentCell keeps its previous row and the
                // double click below chooses that row.
                foreach (DataGridViewRow linha in seletor.grid31.Rows)
                    if (Convert.ToInt32(linha.Cells["record_id"].Value) == record_id)
                        seletor.grid31.CurrentCell = linha.Cells[0];
                Chama(seletor.grid31, "OnDoubleClick", EventArgs.Empty);
            };
            espera.Start();
        }

        /// <summary>
        /// The cast to bool and to string throws on a DBNull "selecionado" or "codigo", so the
        /// table must have both columns filled.
        /// </summary>
        private static string[] Marcados(DataTable tabela)
        {
            return tabela.Rows.Cast<DataRow>().Where(r => (bool)r["selecionado"]).Select(r => (string)r["codigo"]).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void OrientacaoMarcaAEscolhidaEDesmarcaAOutra()
        {
            using (Et_05_10 tela = Abre())
            {
                // Clicking either picture checks its radio and paints its own label Maroon and the
                // other label RoyalBlue.
                Label paisagem = Campo<Label>(tela, "lbl_paisagem"), retrato = Campo<Label>(tela, "lbl_retrato");

                Chama(tela, "pic_paisagem_Click", null, EventArgs.Empty);
                Assert.True(Campo<RadioButton>(tela, "radioPaisagem").Checked);
                Assert.Equal(new[] { Color.Maroon, Color.RoyalBlue }, new[] { paisagem.ForeColor, retrato.ForeColor });

                Chama(tela, "pic_retrato_Click", null, EventArgs.Empty);
                Assert.True(Campo<RadioButton>(tela, "radioRetrato").Checked);
                Assert.False(Campo<RadioButton>(tela, "radioPaisagem").Checked);
                Assert.Equal(new[] { Color.RoyalBlue, Color.Maroon }, new[] { paisagem.ForeColor, retrato.ForeColor });

                // A opção clicada (não a figura) passa pelo mesmo manipulador.
                Campo<RadioButton>(tela, "radioPaisagem").Checked = true;
                // The radio is checked before the handler runs, as a real click would leave it.
                Chama(tela, "radioOrientacao_Click", Campo<RadioButton>(tela, "radioPaisagem"), EventArgs.Empty);
                Assert.Equal(new[] { Color.Maroon, Color.RoyalBlue }, new[] { paisagem.ForeColor, retrato.ForeColor });
            }
        }

        [Fact]
        public void PainelDeColunasAbreEFecha()
        {
            using (Et_05_10 tela = Abre())
            {
                // btn_colunas_Click shows panelColunas and hides both panel_form and
                // painelGradiente_Controles, and label15_Click puts all three back.
                Chama(tela, "btn_colunas_Click", null, EventArgs.Empty);
                Assert.True(Campo<Control>(tela, "panelColunas").Visible);
                Assert.False(Campo<Control>(tela, "panel_form").Visible);
                Assert.False(Campo<Control>(tela, "painelGradiente_Controles").Visible);

                Chama(tela, "label15_Click", null, EventArgs.Empty);
                Assert.False(Campo<Control>(tela, "panelColunas").Visible);
                Assert.True(Campo<Control>(tela, "panel_form").Visible);
                Assert.True(Campo<Control>(tela, "painelGradiente_Controles").Visible);
            }
        }

        [Fact]
        public void OpcaoDeMovimentacaoEscolhidaFicaDestacada()
        {
            using (Et_05_10 tela = Abre())
            {
                RadioButton[] opcoes = { Campo<RadioButton>(tela, "rb_movimentacao"), Campo<RadioButton>(tela, "rb_sem_movimentacao"), Campo<RadioButton>(tela, "rb_tudo") };
                // The loop starts from rb_tudo and walks back to rb_movimentacao.
                foreach (RadioButton escolhida in Enumerable.Reverse(opcoes))
                {
                    escolhida.Checked = true;
                    Chama(tela, "rb_filtro_movimentacao_Click", escolhida, EventArgs.Empty);
                    // After each choice exactly one option, the one just chosen, is Maroon and the
                    // other two are RoyalBlue.
                    Assert.All(opcoes, o => Assert.Equal(o == escolhida ? Color.Maroon : Color.RoyalBlue, o.ForeColor));
                }
            }
        }

        [Fact]
        public void FornecedoresEscolhidosMarcamOsProdutosDosSeusPedidos()
        {
            using (Et_05_10 tela = Abre())
            {
                Campo<RadioButton>(tela, "rbSelecionarForn").Checked = true;
                // The radio is checked first and then its click handler is called, which shows the
                // supplier panel.
                Chama(tela, "rbSelecionarForn_Click", null, EventArgs.Empty);
                Control painel = Campo<Control>(tela, "pnFornecedores");
                Assert.True(painel.Visible);

                // Verifying with no supplier listed only warns and leaves the panel open.
                Chama(tela, "btnVerificarProdutos_Click", null, EventArgs.Empty);
                Assert.Contains(Mensagens, m => m.Contains("Selecione pelo menos um fornecedor!"));
                Assert.True(painel.Visible);

                // Each choice is armed before btnSelCli_Click opens the picker, and picking 7 and
                // then 5 yields their CNPJs in that order, so suppliers are appended in the order
                // chosen.
                EscolheNoSeletor(7);
                Chama(tela, "btnSelCli_Click", null, EventArgs.Empty);
                EscolheNoSeletor(5);
                Chama(tela, "btnSelCli_Click", null, EventArgs.Empty);
                DataTable clientes = Campo<DataTable>(tela, "dtClientes");
                Assert.Equal(new[] { "67.812.345/0001-10", "45.678.123/0001-14" }, clientes.Rows.Cast<DataRow>().Select(r => (string)r["cnpj"]));

                // Só uma célula da coluna de remover tira o fornecedor (o 5, linha 1); o cabeçalho (linha -1), não.
                Campo<BindingSource>(tela, "bsClientes").Position = 1;
                int remover = Campo<DataGridViewColumn>(tela, "colRemCliente").Index;
                // A click one column past the remove column and a click on the header row (-1) are
                // both ignored, so the grid still has 2 rows.
                Chama(tela, "grid32_CellClick", null, new DataGridViewCellEventArgs(remover + 1, 1));
                Chama(tela, "grid32_CellClick", null, new DataGridViewCellEventArgs(remover, -1));
                Assert.Equal(2, Campo<Meus_Controles.Grid3>(tela, "grid32").Rows.Count);
                // Only the remove-column cell of row 1 takes supplier 5 out, which leaves supplier
                // 7 alone.
                Chama(tela, "grid32_CellClick", null, new DataGridViewCellEventArgs(remover, 1));
                Assert.Equal(1, Campo<Meus_Controles.Grid3>(tela, "grid32").Rows.Count);

                // With only supplier 7 listed, verification marks 1004 and 1006 in
                // dt_todos_estoque and closes the panel.
                Chama(tela, "btnVerificarProdutos_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "1004", "1006" }, Marcados(Campo<DataTable>(tela, "dt_todos_estoque")));
                Assert.False(painel.Visible);
            }
        }

        [Fact]
        public void FiltroDeQuantidadeMarcaEMostraOsProdutos()
        {
            using (Et_05_10 tela = Abre())
            {
                DataTable lista = Campo<DataTable>(tela, "dt_lista"), todos = Campo<DataTable>(tela, "dt_todos_estoque");
                BindingSource grade = Campo<BindingSource>(tela, "produtos_listaBindingSource");
                // dt_lista holds one row for each estoque row of company 1.
                Assert.Equal(Banco.RetornaScalar("SELECT count(*) FROM estoque WHERE empresa_id = 1"), lista.Rows.Count);
                // Code 8001 is already marked right after opening.
                Assert.Contains("8001", Marcados(lista));

                // The rules line up with the cbFiltroRel indexes: 0 keeps everything, 1 keeps
                // positive stock, 2 keeps negative stock and 3 keeps zero. For example, index 2
                // expects only codes whose quantidade is below 0.
                Func<double, bool>[] regras = { q => true, q => q > 0, q => q < 0, q => q == 0 };
                // Counting down means every assignment after the first differs from the index
                // before it.
                for (int i = 3; i >= 0; i--)
                {
                    Campo<ComboBox>(tela, "cbFiltroRel").SelectedIndex = i;
                    string[] esperados = lista.Rows.Cast<DataRow>().Where(r => regras[i]((double)r["quantidade"])).Select(r => (string)r["codigo"]).OrderBy(c => c).ToArray();
                    // NotEmpty proves the data has rows for each rule, so the comparisons below
                    // cannot pass on empty sets.
                    Assert.NotEmpty(esperados);
                    // The marks in dt_lista and in dt_todos_estoque and the rows the grid's
                    // binding source shows must all equal the rule's codes.
                    Assert.Equal(esperados, Marcados(lista));
                    Assert.Equal(esperados, Marcados(todos));
                    Assert.Equal(esperados, grade.Cast<DataRowView>().Select(r => (string)r["codigo"]).OrderBy(c => c));
                }
            }
        }

        [Fact]
        public void MarcasDeUmaVerificacaoNaoPassamParaAOutra()
        {
            using (Et_05_10 tela = Abre())
            {
                DataTable clientes = Campo<DataTable>(tela, "dtClientes"), todos = Campo<DataTable>(tela, "dt_todos_estoque");
                // The supplier row is put straight into dtClientes without the picker, and
                // supplier 5 alone marks only 1001.
                clientes.Rows.Add(5, "", "");
                Chama(tela, "btnVerificarProdutos_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "1001" }, Marcados(todos));

                // After supplier 5 is swapped for 6, the second verification must clear the 1001
                // mark and leave only 1002.
                clientes.Rows[0].Delete();
                clientes.Rows.Add(6, "", "");
                Chama(tela, "btnVerificarProdutos_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "1002" }, Marcados(todos));

                // O filtro de quantidade refaz as marcas sobre todos os produtos.
                Campo<ComboBox>(tela, "cbFiltroRel").SelectedIndex = 1;
                Assert.Equal(todos.Select("quantidade > 0").Length, Marcados(todos).Length);
            }
        }
    }
}

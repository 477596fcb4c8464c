/*
 * The main window loads the configured user's record id and type, then builds an Estoque menu
 * whose items each create a new screen on click. It hosts those screens as MDI children. The
 * static mestre field holds the last constructed window, so other code can reach AbreTela, Usuario
 * and TipoUsuario through it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;

namespace Mestre
{
    // Janela principal: abre as telas do estoque como filhas (MDI).
    public class Ge_00_00 : Form
    {
        public static Ge_00_00 mestre;

        public int TipoUsuario;
        public int Usuario;

        private MenuStrip menuPrincipal = new MenuStrip();
        private ToolStripMenuItem menuEstoque = new ToolStripMenuItem("Estoque");

        public Ge_00_00()
        {
            mestre = this;

            DataTable dtUsuario = new comandos_sql().RetornaDataSet("SELECT record_id, tipo_usuario FROM empresa_senhas WHERE empresa_id = @p0 AND usuario = @p1",
                Mestre.Properties.Settings.Default.SettingEmpresa, Mestre.Properties.Settings.Default.SettingUsuario).Tables[0];
            // When no row matches the configured company and user, Usuario and TipoUsuario keep
            // their default of 0.
            if (dtUsuario.Rows.Count > 0)
            {
                Usuario = (int)dtUsuario.Rows[0]["record_id"];
                TipoUsuario = (int)dtUsuario.Rows[0]["tipo_usuario"];
            }

            Text = "Mestre - " + Mestre.Properties.Settings.Default.SettingUsuario;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            // This size only matters after the user restores the window from maximized.
            Size = new System.Drawing.Size(1280, 800);
            menuPrincipal.Items.Add(menuEstoque);
            MainMenuStrip = menuPrincipal;
            Controls.Add(menuPrincipal);
            AdicionaTela("Movimentação por produto", () => new estoque.Et_05_00());
            AdicionaTela("Ordem de coleta", () => new estoque.Et_15_00());
            AdicionaTela("Acerto de estoque", () => new estoque.Et_19_00());
            AdicionaTela("Ordem de produção", () => new estoque.Op_06_00());
        }

        private void AdicionaTela(string texto, Func<Form> cria)
        {
            // The factory runs on every click, so each click opens a new form rather than showing
            // one that was already closed and disposed.
            menuEstoque.DropDownItems.Add(texto, null, (s, e) => AbreTela(cria()));
        }

        public void AbreTela(Form tela)
        {
            // Setting MdiParent before Show makes the screen open inside this window instead of as
            // a separate top-level window.
            tela.MdiParent = this;
            tela.Show();
        }
    }
}

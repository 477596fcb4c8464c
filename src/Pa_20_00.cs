/*
 * Shows a fixed-size authorization dialog that checks a user name and password against
 * empresa_senhas for the company in the current settings. After the form closes, the caller reads
 * the public libera flag. It becomes true only when a matching row has tipo_usuario 2, and only
 * then does the dialog close itself. Otherwise it warns, clears the password and waits for another
 * try.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace estoque
{
    // Autorização: usuário e senha de um usuário tipo 2 da empresa (empresa_senhas) liberam a operação.
    public class Pa_20_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Closing the window without a successful check leaves this false.
        /// </summary>
        public bool libera = false;

        private TextBox txtUsuario = new TextBox();
        private TextBox txtSenha = new TextBox();
        private Meus_Controles.BotaoGrad2 btnLiberar = new Meus_Controles.BotaoGrad2();

        public Pa_20_00()
        {
            Text = label_Controles.Text = "AUTORIZAÇÃO";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(330, 160);
            BackColor = Color.White;
            ForeColor = Color.Navy;
            Font = new Font("Verdana", 8.25F);

            Controls.Add(new Label { Text = "Usuário", Location = new Point(20, 58), AutoSize = true });
            Controls.Add(new Label { Text = "Senha", Location = new Point(20, 88), AutoSize = true });
            txtUsuario.Location = new Point(100, 55);
            txtUsuario.Width = 200;
            // Upper casing sends the user name in capitals; the user name is trimmed, but the
            // password is compared exactly as typed.
            txtUsuario.CharacterCasing = CharacterCasing.Upper;
            txtSenha.Location = new Point(100, 85);
            txtSenha.Width = 200;
            txtSenha.PasswordChar = '*';
            btnLiberar.Text = "Autorizar";
            btnLiberar.Location = new Point(200, 118);
            btnLiberar.Size = new Size(100, 28);
            btnLiberar.CorPadrao = Color.DodgerBlue;
            btnLiberar.CorHover = btnLiberar.CorFocus = Color.RoyalBlue;
            btnLiberar.CorClique = Color.Navy;
            btnLiberar.ForeColor = Color.White;
            btnLiberar.Click += btnLiberar_Click;
            Controls.AddRange(new Control[] { txtUsuario, txtSenha, btnLiberar });
            // Pressing Enter in either box runs the same check as the button.
            AcceptButton = btnLiberar;
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            DataTable dt = new comandos_sql().RetornaDataSet("SELECT tipo_usuario FROM empresa_senhas WHERE empresa_id = @p0 AND usuario = @p1 AND senha = @p2",
                Mestre.Properties.Settings.Default.SettingEmpresa, txtUsuario.Text.Trim(), txtSenha.Text).Tables[0];

            // With no rows, the short-circuit skips the cast; with rows, only the first row's
            // tipo_usuario decides.
            libera = dt.Rows.Count > 0 && (int)dt.Rows[0]["tipo_usuario"] == 2;
            if (libera)
                Close();
            else
            {
                MessageBox.Show("Usuário ou senha sem permissão!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSenha.Clear();
                txtSenha.Focus();
            }
        }
    }
}

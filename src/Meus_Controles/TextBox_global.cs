using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Caixa de texto: Cor_padrao é a cor de fundo; Tipo Numerico/SomenteNumeros aceita só dígitos.
    public class TextBox_global : TextBox
    {
        public enum TipoValida { Texto, Numerico, SomenteNumeros }

        public TipoValida Tipo { get; set; }

        public Color Cor_padrao
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Tipo != TipoValida.Texto && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

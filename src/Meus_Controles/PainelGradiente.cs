using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Painel pintado com um gradiente horizontal de CorInicio a CorFim.
    public class PainelGradiente : Panel
    {
        public Color CorInicio { get; set; }
        public Color CorFim { get; set; }

        public PainelGradiente()
        {
            DoubleBuffered = true;
        }

        public PainelGradiente(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color inicio = CorInicio.IsEmpty ? BackColor : CorInicio;
            Color fim = CorFim.IsEmpty ? inicio : CorFim;
            if (Width > 0 && Height > 0)
                using (LinearGradientBrush pincel = new LinearGradientBrush(ClientRectangle, inicio, fim, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(pincel, ClientRectangle);
        }
    }
}

/*
 * A button that paints itself. Mouse enter, leave, down and up events record the state and
 * invalidate the control. OnPaint then picks colours from that state and draws a vertical
 * gradient, the image, the centred text and a border. If the chosen colours are unset, it falls
 * back to the standard Button painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Botão com fundo em gradiente (CorInicio a CorFim quando Degrade, senão CorPadrao);
    // CorHover com o mouse em cima, CorClique ao pressionar.
    public class BotaoGrad2 : Button
    {
        public Color CorClique { get; set; }
        public Color CorFim { get; set; }
        public Color CorFocus { get; set; }
        public Color CorHover { get; set; }
        public Color CorInicio { get; set; }
        public Color CorPadrao { get; set; }
        public bool Degrade { get; set; }

        private bool mouseEmCima;
        private bool pressionado;

        public BotaoGrad2()
        {
        }

        public BotaoGrad2(IContainer container) : this()
        {
            // Adding the button to the container lets the container dispose it along with its
            // owner.
            container.Add(this);
        }

        protected override void OnMouseEnter(System.EventArgs e) { mouseEmCima = true; base.OnMouseEnter(e); Invalidate(); }
        protected override void OnMouseLeave(System.EventArgs e) { mouseEmCima = false; base.OnMouseLeave(e); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { pressionado = true; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { pressionado = false; base.OnMouseUp(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Priority runs pressed, hover, focus, then the idle colours. For example, a focused
            // button under the mouse uses CorHover.
            Color inicio = pressionado ? CorClique : mouseEmCima ? CorHover : Focused ? CorFocus : Degrade ? CorInicio : CorPadrao;
            // Only the idle state with Degrade on gets two colours. Every other state fills flat,
            // with the same colour at both ends.
            Color fim = pressionado || mouseEmCima || Focused || !Degrade ? inicio : CorFim;
            // An unset property is Color.Empty, which hands painting back to Button.OnPaint.
            if (inicio.IsEmpty || fim.IsEmpty)
            {
                base.OnPaint(e);
                return;
            }
            using (LinearGradientBrush pincel = new LinearGradientBrush(ClientRectangle, inicio, fim, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(pincel, ClientRectangle);
            if (Image != null)
                e.Graphics.DrawImage(Image, 4, (Height - Image.Height) / 2);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            // When no border colour is set, the border uses the text colour.
            if (FlatAppearance.BorderSize > 0)
                using (Pen caneta = new Pen(FlatAppearance.BorderColor.IsEmpty ? ForeColor : FlatAppearance.BorderColor, FlatAppearance.BorderSize))
                    e.Graphics.DrawRectangle(caneta, 0, 0, Width - 1, Height - 1);
        }
    }
}

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Quadro com fundo, borda arredondada e título opcional.
    public class GroupBoxCustom : Panel
    {
        public enum GroupBoxGradientMode { None }

        public Color BackgroundColor { get; set; } = Color.White;
        public Color BackgroundGradientColor { get; set; }
        public GroupBoxGradientMode BackgroundGradientMode { get; set; }
        public Color BorderColor { get; set; } = Color.DarkGray;
        public float BorderThickness { get; set; } = 1F;
        public Color CustomGroupBoxColor { get; set; }
        public Image GroupImage { get; set; }
        public string GroupTitle { get; set; } = "";
        public bool PaintGroupBox { get; set; }
        public int RoundCorners { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShadowControl { get; set; }
        public int ShadowThickness { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle area = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath contorno = painel_com_bordas.Contorno(area, RoundCorners))
            using (SolidBrush fundo = new SolidBrush(BackgroundColor))
            using (Pen borda = new Pen(BorderColor, BorderThickness))
            {
                e.Graphics.FillPath(fundo, contorno);
                e.Graphics.DrawPath(borda, contorno);
            }
            if (GroupTitle.Length > 0)
                TextRenderer.DrawText(e.Graphics, GroupTitle, Font, new Point(6, 3), ForeColor);
        }
    }
}

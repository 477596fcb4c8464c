/*
 * Base form for the screens. It docks a 38-pixel gradient bar at the top, holding a bold white
 * title label, a checkbox and a help picture. Derived screens reach these through protected fields
 * and set their text, images and positions. The label and checkbox backgrounds are transparent so
 * the gradient shows through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Formulário base das telas: faixa de título no alto (painel com gradiente).
    public class Form_pai2 : Form
    {
        protected PainelGradiente painelGradiente_Controles = new PainelGradiente();
        protected PictureBox pictureBox_helpControles = new PictureBox();
        protected Label label_Controles = new Label();
        protected CheckBox checkBox_controles = new CheckBox();

        public Color Color2 { get; set; } = Color.White;

        public Form_pai2()
        {
            painelGradiente_Controles.CorInicio = Color.RoyalBlue;
            painelGradiente_Controles.CorFim = Color.DodgerBlue;
            // Docked to the top, the bar keeps the form's width as it resizes.
            painelGradiente_Controles.Dock = DockStyle.Top;
            painelGradiente_Controles.Height = 38;
            label_Controles.AutoSize = true;
            label_Controles.BackColor = Color.Transparent;
            label_Controles.ForeColor = Color.White;
            label_Controles.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            label_Controles.Location = new Point(10, 10);
            checkBox_controles.BackColor = Color.Transparent;
            // The checkbox and the picture get no Location here, so both start at the bar's
            // top-left corner until a derived screen moves them.
            checkBox_controles.Size = new Size(15, 14);
            pictureBox_helpControles.Size = new Size(24, 24);
            painelGradiente_Controles.Controls.Add(label_Controles);
            painelGradiente_Controles.Controls.Add(checkBox_controles);
            painelGradiente_Controles.Controls.Add(pictureBox_helpControles);
            // Because the bar is added in the base constructor, it is already in Controls before
            // anything a derived constructor adds.
            Controls.Add(painelGradiente_Controles);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Grade com cores de linha alternada e de cabeçalhos; texto_maiusculo põe em maiúsculas o que se digita.
    public class Grid3 : DataGridView
    {
        public string[] colunas_decimais;
        public string[] colunas_numerico;
        public bool texto_maiusculo { get; set; }

        public Color AlternateRowColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public Color ColumnHeaderCor_Inicial
        {
            get { return ColumnHeadersDefaultCellStyle.BackColor; }
            set { EnableHeadersVisualStyles = false; ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color ColumnHeaderCor_Final { get; set; }

        public Color ColumnHeaderForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        public Color RowHeaderCor_Inicial
        {
            get { return RowHeadersDefaultCellStyle.BackColor; }
            set { EnableHeadersVisualStyles = false; RowHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color RowHeaderCor_Final { get; set; }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox caixa)
                caixa.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
            base.OnEditingControlShowing(e);
        }
    }
}

/*
 * A lot-adjustment screen. It adds a lot picker and a signed quantity field to the shared
 * adjustment form, and fills the picker from the product's lots each time a product is loaded. On
 * save it hands Grava the absolute quantity, whether it is an entry, the product's resulting stock
 * and a "lot;quantity" text.
 */
using System;
using System.Windows.Forms;
using Mestre.classes;

namespace estoque
{
    // Acerto de lote: a quantidade (com sinal) entra ou sai do lote escolhido e move o estoque.
    public class Et_19_20 : AcertoEstoque
    {
        private ComboBox cbLote = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private NumericUpDown nudQuantidade = new NumericUpDown { DecimalPlaces = 2, Minimum = -999999999, Maximum = 999999999 };

        public Et_19_20(bool autorizado) : base("ACERTO DE LOTE")
        {
            Campo("Lote", cbLote);
            Campo("Quantidade", nudQuantidade);
            // With both members set to "lote", cbLote.Text is the lot code itself.
            cbLote.DisplayMember = cbLote.ValueMember = "lote";
        }

        // Os lotes do produto.
        protected override void CarregaProduto()
        {
            base.CarregaProduto();
            cbLote.DataSource = new comandos_sql().RetornaDataSet("SELECT lote FROM produtos_lote WHERE empresa_id = @p0 AND codigo = @p1 ORDER BY lote",
                Empresa_id, txtCodigo.Text.Trim()).Tables[0];
        }

        protected override void Gravar()
        {
            double quantidade = (double)nudQuantidade.Value;
            // Example: stock 10 with -3 typed gives Grava(3, false, 7, null, "L1;3"). A zero
            // quantity counts as not entering.
            Grava(Math.Abs(quantidade), quantidade > 0, (double)produto["quantidade"] + quantidade, null, cbLote.Text + ";" + Math.Abs(quantidade));
        }
    }
}

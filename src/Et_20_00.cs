using System.Windows.Forms;

namespace estoque
{
    // Acerto de saldo: o estoque passa ao novo saldo e o item leva a diferença com sinal.
    public class Et_20_00 : AcertoEstoque
    {
        private NumericUpDown nudSaldo = new NumericUpDown { DecimalPlaces = 2, Minimum = -999999999, Maximum = 999999999 };

        public Et_20_00(bool autorizado) : base("ACERTO DE SALDO")
        {
            Campo("Novo saldo", nudSaldo);
        }

        protected override void Gravar()
        {
            double saldo = (double)nudSaldo.Value;
            double diferenca = saldo - (double)produto["quantidade"];
            Grava(diferenca, diferenca > 0, saldo, "ACERTO AUTOMATICO", null);
        }
    }
}

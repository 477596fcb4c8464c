namespace estoque
{
    // Zerar estoque: o estoque do produto vai a 0 e o item registra o que saiu (ou entrou, se negativo).
    public class Et_17_00 : AcertoEstoque
    {
        // Et_19_00 abre a tela com true, depois da autorização quando é preciso.
        public Et_17_00(bool autorizado) : base("ZERAR ESTOQUE")
        {
        }

        protected override void Gravar()
        {
            double quantidade = (double)produto["quantidade"];
            Grava(System.Math.Abs(quantidade), quantidade < 0, 0, "ACERTO PARA ZERAR ESTOQUE", null);
        }
    }
}

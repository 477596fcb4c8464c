namespace estoque
{
    // Nota da ordem de produção: a mesma tela de itens da nota (Ge_79_22).
    public class Op_06_01 : global::nota.Ge_79_22
    {
        public Op_06_01(int nota)
            : base("Op_06_01", nota)
        {
        }
    }
}

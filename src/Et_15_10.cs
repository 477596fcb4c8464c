namespace estoque
{
    // Declares the tables and parameters that the missing Et_15_10.rpt layout held.
    public class Et_15_10 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Et_15_10()
            : base(new string[] { "pedido", "pedido_item" },
                   new string[] { "texto_pedido", "usuario", "mostrar_itens" })
        {
        }
    }
}

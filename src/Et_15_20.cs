namespace estoque
{
    // Declares the tables and parameters that the missing Et_15_20.rpt layout held.
    public class Et_15_20 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Et_15_20()
            : base(new string[] { "pedido", "pedido_item" },
                   new string[] { "mostrar_itens" })
        {
        }
    }
}

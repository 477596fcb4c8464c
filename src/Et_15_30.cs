namespace estoque
{
    // Declares the table that the missing Et_15_30.rpt layout held.
    public class Et_15_30 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Et_15_30()
            : base(new string[] { "pedido_item" },
                   new string[0])
        {
        }
    }
}

/*
 * Declares a Crystal Reports report class whose only content is a constructor passing two fixed
 * name lists to its base class.
 */
namespace estoque
{
    // Declares the tables and parameters that the missing Op_06_10.rpt layout held.
    public class Op_06_10 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The first list holds four table names and the second twenty-one field names; renaming or
        /// reordering an entry changes what the base receives.
        /// </summary>
        public Op_06_10()
            : base(new string[] { "pedido_item", "empresa_parametro", "pedido", "nota" },
                   new string[]
                   {
                       "cliente", "nota", "codigo", "descricao", "item", "peso", "encarregado",
                       "especificacoes", "pasta", "prazo", "qtde", "pedido", "emissaoOP", "emissaoNF",
                       "forno", "qtd_semben", "volumeSembem", "responsavel", "notaBenef", "titulo",
                       "casas_decimais_qtde"
                   })
        {
        }
    }
}

using Mestre.classes;

namespace padrao
{
    // Pesquisa de produtos: código (célula 0) e nome (célula 1) dos produtos ativos da empresa.
    // Quem abre a tela liga seus eventos DoubleClick e PreviewKeyDown em grid31.
    public class Re_05_00 : Pesquisa
    {
        public Re_05_00(string tela) : base("PESQUISA DE PRODUTOS")
        {
            Name = "Re_05_00";
            Mostra(new comandos_sql().RetornaDataSet("SELECT codigo, nome FROM estoque WHERE empresa_id = @p0 AND situacao = true ORDER BY nome",
                Mestre.Properties.Settings.Default.SettingEmpresa).Tables[0]);
        }
    }
}

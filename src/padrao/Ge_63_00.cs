using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;

namespace padrao
{
    // Pesquisa de clientes e fornecedores (diversos). Com TipoFiltro, só os cadastrados na empresa
    // com esse tipo_cadastro. Duplo clique ou Enter escolhe a linha em drRetorno e fecha.
    public class Ge_63_00 : Pesquisa
    {
        public DataRow drRetorno;
        public int TipoFiltro;

        public Ge_63_00(string tela) : base("PESQUISA DE CLIENTES E FORNECEDORES")
        {
            Name = "Ge_63_00";
            grid31.DoubleClick += (s, e) => Escolhe();
            grid31.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Escolhe(); };
        }

        protected override void OnLoad(EventArgs e)
        {
            Mostra(new comandos_sql().RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome FROM diversos d WHERE @p1 = 0 OR EXISTS (SELECT 1 FROM empresa_clientes ec " +
                "WHERE ec.empresa_id = @p0 AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = @p1) ORDER BY d.nome",
                Mestre.Properties.Settings.Default.SettingEmpresa, TipoFiltro).Tables[0]);
            base.OnLoad(e);
        }

        private void Escolhe()
        {
            if (grid31.CurrentRow == null)
                return;
            drRetorno = ((DataRowView)grid31.CurrentRow.DataBoundItem).Row;
            Close();
        }
    }
}

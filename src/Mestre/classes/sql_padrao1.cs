using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Mestre.classes
{
    public class sql_padrao1
    {
        public List<string> UpdatePedido(DataTable pedido)
        {
            return Inserts(pedido);
        }

        public List<string> UpdatePedido_item(DataTable pedido_item)
        {
            return Inserts(pedido_item);
        }

        // Um INSERT por linha nova da tabela, na tabela do banco de mesmo nome; as colunas sem
        // valor ficam com o padrão do banco.
        private static List<string> Inserts(DataTable tabela)
        {
            List<string> comandos = new List<string>();
            foreach (DataRow linha in tabela.Rows)
            {
                if (linha.RowState != DataRowState.Added)
                    continue;
                DataColumn[] colunas = tabela.Columns.Cast<DataColumn>().Where(c => linha[c] != DBNull.Value).ToArray();
                comandos.Add("INSERT INTO " + tabela.TableName + " (" + string.Join(", ", colunas.Select(c => c.ColumnName)) + ") VALUES (" +
                    string.Join(", ", colunas.Select(c => Literal(linha[c]))) + ")");
            }
            return comandos;
        }

        private static string Literal(object valor)
        {
            if (valor is bool)
                return (bool)valor ? "true" : "false";
            if (valor is DateTime)
                return "'" + ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (valor is string)
                return "'" + ((string)valor).Replace("'", "''") + "'";
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        // Garante o grupo raiz (número 0) da empresa, que a árvore de grupos toma como primeira linha.
        public void InsereGrupoZero()
        {
            new comandos_sql().RetornaDataSet("INSERT INTO empresa_grupo (empresa_id, numero, descricao, filho, sequencia) SELECT @p0, 0, 'GRUPOS', 0, 0 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @p0 AND numero = 0)", Mestre.Properties.Settings.Default.SettingEmpresa);
        }
    }
}

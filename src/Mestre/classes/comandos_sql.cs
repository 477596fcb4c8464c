/*
 * Runs SQL against PostgreSQL, opening a new connection from the ConexaoBanco setting on each call
 * and disposing it before returning. Queries come back as a DataSet with optional positional
 * values, as a single long, or as a count of affected rows from a batch run in one transaction.
 */
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Mestre.classes
{
    // Acesso ao banco PostgreSQL.
    public class comandos_sql
    {
        /// <summary>
        /// The connection comes back already open, and the caller owns it; every method here
        /// disposes it with using.
        /// </summary>
        private NpgsqlConnection AbreConexao()
        {
            NpgsqlConnection conexao = new NpgsqlConnection(Mestre.Properties.Settings.Default.ConexaoBanco);
            conexao.Open();
            return conexao;
        }

        public DataSet RetornaDataSet(string sql)
        {
            return RetornaDataSet(sql, new object[0]);
        }

        // Os valores entram no comando como @p0, @p1, ...
        public DataSet RetornaDataSet(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexao = AbreConexao())
            using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexao))
            {
                // Two values, for example, become p0 and p1, matching @p0 and @p1 in the SQL text.
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("p" + i, valores[i]);
                DataSet ds = new DataSet();
                new NpgsqlDataAdapter(comando).Fill(ds);
                return ds;
            }
        }

        public long RetornaScalar(string sql)
        {
            using (NpgsqlConnection conexao = AbreConexao())
            using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexao))
            {
                // Sem linha, lança: quem chama cai no seu catch (Et_19_00 e Et_05_00 usam então o item 43).
                return System.Convert.ToInt64(comando.ExecuteScalar() ?? throw new DataException("Nenhuma linha."));
            }
        }

        public long RetornaUpdate(string sql)
        {
            // Even a single statement goes through the transaction path.
            return RetornaUpdate(new List<string> { sql });
        }

        // Executa os comandos numa transação só e devolve o total de linhas afetadas.
        public long RetornaUpdate(List<string> sqls)
        {
            using (NpgsqlConnection conexao = AbreConexao())
            using (NpgsqlTransaction transacao = conexao.BeginTransaction())
            {
                long linhas = 0;
                foreach (string sql in sqls)
                    using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexao, transacao))
                        linhas += comando.ExecuteNonQuery();
                // If any statement throws, Commit is skipped, and disposing the uncommitted
                // transaction drops the whole batch.
                transacao.Commit();
                return linhas;
            }
        }
    }
}

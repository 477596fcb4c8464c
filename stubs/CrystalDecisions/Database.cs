// Stand-in for the Crystal Reports runtime, which is not available here: renders reports as plain text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Database
    {
        private readonly Tables tables;

        internal Database(Tables tables)
        {
            this.tables = tables;
        }

        public Tables Tables
        {
            get { return tables; }
        }
    }

    public class Tables
    {
        internal readonly List<Table> Todas;
        private readonly string relatorio;

        internal Tables(string relatorio, string[] nomes)
        {
            this.relatorio = relatorio;
            Todas = nomes.Select(n => new Table(n)).ToList();
        }

        /// <summary>
        /// Only lookup by name exists here; the Crystal Reports Tables collection also accepts a
        /// position index.
        /// </summary>
        public Table this[string nome]
        {
            get
            {
                Table tabela = Todas.FirstOrDefault(t => t.Name == nome);
                if (tabela == null)
                    throw new ArgumentException("O relatório " + relatorio + " não tem a tabela \"" + nome + "\".");
                return tabela;
            }
        }
    }

    public class Table
    {
        internal DataTable Dados;

        internal Table(string nome)
        {
            Name = nome;
        }

        public string Name { get; private set; }

        public void SetDataSource(DataTable dados)
        {
            Dados = dados;
        }
    }
}

// Stand-in for the Crystal Reports runtime, which is not available here: renders reports as plain text.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private readonly Database database;
        private readonly DataDefinition dataDefinition;
        private readonly ExportOptions exportOptions = new ExportOptions();

        // The names are those that the report's layout declares; any other name throws.
        protected ReportDocument(string[] tabelas, string[] parametros)
        {
            string relatorio = GetType().Name;
            // Crystal Reports' ReportDocument has a public parameterless constructor and takes its
            // tables and parameters from the loaded report file; here the subclass supplies them.
            database = new Database(new Tables(relatorio, tabelas));
            dataDefinition = new DataDefinition(new ParameterFieldDefinitions(relatorio, parametros));
        }

        public Database Database
        {
            get { return database; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public ExportOptions ExportOptions
        {
            get { return exportOptions; }
        }

        // The report's name, then each parameter, then each table with its headers and rows.
        public string Renderizar()
        {
            StringBuilder texto = new StringBuilder();
            texto.AppendLine(GetType().Name);
            foreach (ParameterFieldDefinition parametro in dataDefinition.ParameterFields.Todos)
            {
                texto.AppendLine(parametro.Name + ": " + string.Join(", ", parametro.Valores.Select(v => Formatar(v.Value))));
            }
            foreach (Table tabela in database.Tables.Todas)
            {
                texto.AppendLine();
                texto.AppendLine("[" + tabela.Name + "]");
                if (tabela.Dados == null)
                    continue;
                texto.AppendLine(string.Join(" | ", tabela.Dados.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName)));
                foreach (System.Data.DataRow linha in tabela.Dados.Rows)
                {
                    if (linha.RowState != System.Data.DataRowState.Deleted)
                        texto.AppendLine(string.Join(" | ", linha.ItemArray.Select(Formatar)));
                }
            }
            return texto.ToString();
        }

        // Writes the plain rendering (UTF-8) to the file named in the destination options.
        public void Export()
        {
            DiskFileDestinationOptions destino = exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (destino == null || string.IsNullOrEmpty(destino.DiskFileName))
                throw new InvalidOperationException("Exportação sem arquivo de destino (DiskFileDestinationOptions.DiskFileName).");
            // This always writes plain text, whatever ExportFormatType says; Crystal Reports
            // writes the chosen format, such as a PDF.
            File.WriteAllText(destino.DiskFileName, Renderizar(), new UTF8Encoding(false));
        }

        public void Dispose()
        {
        }

        private static string Formatar(object valor)
        {
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }
    }

    public class ReportClass : ReportDocument
    {
        protected ReportClass(string[] tabelas, string[] parametros)
            : base(tabelas, parametros)
        {
        }
    }
}

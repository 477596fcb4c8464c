// Stand-in for the Crystal Reports runtime, which is not available here: renders reports as plain text.
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields;

        internal DataDefinition(ParameterFieldDefinitions parameterFields)
        {
            this.parameterFields = parameterFields;
        }

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    public class ParameterFieldDefinitions
    {
        internal readonly List<ParameterFieldDefinition> Todos;
        private readonly string relatorio;

        internal ParameterFieldDefinitions(string relatorio, string[] nomes)
        {
            this.relatorio = relatorio;
            Todos = nomes.Select(n => new ParameterFieldDefinition(n)).ToList();
        }

        /// <summary>
        /// Only lookup by name exists here; the Crystal Reports collection also accepts a position
        /// index.
        /// </summary>
        public ParameterFieldDefinition this[string nome]
        {
            get
            {
                ParameterFieldDefinition parametro = Todos.FirstOrDefault(p => p.Name == nome);
                if (parametro == null)
                    throw new ArgumentException("O relatório " + relatorio + " não tem o parâmetro \"" + nome + "\".");
                return parametro;
            }
        }
    }

    public class ParameterFieldDefinition
    {
        internal ParameterValues Valores = new ParameterValues();

        internal ParameterFieldDefinition(string nome)
        {
            Name = nome;
        }

        public string Name { get; private set; }

        public void ApplyCurrentValues(ParameterValues valores)
        {
            Valores = valores ?? new ParameterValues();
        }
    }
}

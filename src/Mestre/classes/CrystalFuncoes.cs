using CrystalDecisions.Shared;

namespace Mestre.classes
{
    public static class CrystalFuncoes
    {
        // Wraps one value (string, bool, int...) as the current value of a report parameter.
        public static ParameterValues DefinirParametros(object valor)
        {
            ParameterValues valores = new ParameterValues();
            valores.Add(new ParameterDiscreteValue { Value = valor });
            return valores;
        }
    }
}

using System.Globalization;
using System.Reflection;
using System.Threading;
using Mestre.classes;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Estoque.Tests
{
    // Prepara o que o Main do programa prepara: cultura pt-BR e a janela principal.
    public abstract class Base
    {
        protected static readonly comandos_sql Banco = new comandos_sql();

        protected Base()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Mestre.Properties.Settings.Default.SettingEmpresa = 1;
            Mestre.Properties.Settings.Default.SettingUsuario = "ADMIN";
            if (Mestre.Ge_00_00.mestre == null)
                new Mestre.Ge_00_00();
        }

        // Os manipuladores e campos das telas são privados: os testes os alcançam por reflexão.
        protected static object Chama(object alvo, string metodo, params object[] argumentos)
        {
            try
            {
                return alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(alvo, argumentos);
            }
            catch (TargetInvocationException erro)
            {
                throw erro.InnerException;
            }
        }

        protected static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(alvo);
        }
    }
}

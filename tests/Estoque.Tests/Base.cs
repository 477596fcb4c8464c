using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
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

        // Os diálogos de arquivo do Mono reabrem na pasta do último uso (~/.mono/mwf_config), que pode
        // ser de um checkout que já não existe: os testes começam sem essa lembrança.
        static Base()
        {
            System.IO.File.Delete(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
        }

        protected Base()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Mestre.Properties.Settings.Default.SettingEmpresa = 1;
            Mestre.Properties.Settings.Default.SettingUsuario = "ADMIN";
            VigiaMensagens();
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

        // Textos das caixas de mensagem que apareceram; cada uma é fechada com a próxima resposta
        // da fila Respostas (ou OK/Sim quando a fila está vazia).
        protected static readonly List<string> Mensagens = new List<string>();
        protected static readonly Queue<DialogResult> Respostas = new Queue<DialogResult>();
        [System.ThreadStatic]
        private static System.Windows.Forms.Timer vigia;

        protected static void VigiaMensagens()
        {
            Mensagens.Clear();
            Respostas.Clear();
            if (vigia != null)
                return;
            vigia = new System.Windows.Forms.Timer { Interval = 50 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // O texto fica num campo privado da caixa de mensagem do Mono.
                    Mensagens.Add(caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa) + " " + caixa.Text);
                    caixa.DialogResult = Respostas.Count > 0 ? Respostas.Dequeue() : DialogResult.Yes;
                    caixa.Close();
                }
            };
            vigia.Start();
        }

        // Age no primeiro formulário que aparecer e satisfizer "qual" (os diálogos modais bloqueiam a chamada).
        protected static void QuandoAbrir(Func<Form, bool> qual, Action<Form> acao)
        {
            System.Windows.Forms.Timer relogio = new System.Windows.Forms.Timer { Interval = 50 };
            relogio.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && qual(f));
                if (dialogo == null)
                    return;
                relogio.Stop();
                relogio.Dispose();
                acao(dialogo);
            };
            relogio.Start();
        }

        protected static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        protected static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(alvo);
        }
    }
}

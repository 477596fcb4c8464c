using System;
using System.IO;

namespace Mestre.classes
{
    public class sql_padrao
    {
        // Acrescenta o erro ao arquivo erros.log ao lado do programa.
        public void relata_erros(string tela, string mensagem, string metodo, string pilha)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erros.log"),
                DateTime.Now + " " + tela + " " + metodo + ": " + mensagem + Environment.NewLine + pilha + Environment.NewLine);
        }
    }
}

/*
 * Each instance maps one screen name to its own file. Every read parses the whole file again, and
 * every save merges the given entries into the current contents before rewriting the file. Nothing
 * is cached between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Mestre.classes
{
    // Escolhas de cada tela, guardadas num arquivo "chave=valor" por tela na pasta de dados do usuário.
    public class custom_settings
    {
        private readonly string arquivo;

        public custom_settings(string tela)
        {
            arquivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mestre", tela + ".config");
        }

        private Dictionary<string, string> Le()
        {
            Dictionary<string, string> valores = new Dictionary<string, string>();
            // Only lines containing '=' count, and the split is at the first '=': "a=b=c" gives
            // key "a" and value "b=c". If a key repeats, its last line wins.
            if (File.Exists(arquivo))
                foreach (string linha in File.ReadAllLines(arquivo).Where(l => l.Contains("=")))
                    valores[linha.Substring(0, linha.IndexOf('='))] = linha.Substring(linha.IndexOf('=') + 1);
            return valores;
        }

        // Uma chave que nunca foi salva lança KeyNotFoundException.
        public object RetornaPropriedade(string chave)
        {
            return Le()[chave];
        }

        public void SalvarCofig(List<DictionaryEntry> valores)
        {
            Dictionary<string, string> atuais = Le();
            // Values are stored through Convert.ToString, so null becomes an empty string and
            // every value comes back as a string.
            foreach (DictionaryEntry valor in valores)
                atuais[valor.Key.ToString()] = Convert.ToString(valor.Value);
            // Creates the Mestre folder on the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            File.WriteAllLines(arquivo, atuais.Select(v => v.Key + "=" + v.Value));
        }
    }
}

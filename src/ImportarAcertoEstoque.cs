/*
 * Reads a user-chosen text file into a table of product code and quantity, one row per non-blank
 * line. A cancelled dialog returns an empty table that still has both columns.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace estoque
{
    // Importação do acerto: o usuário escolhe um arquivo texto com linhas "codigo;quantidade".
    public class ImportarAcertoEstoque
    {
        public DataTable ImportarDados()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("codigo", typeof(string));
            dt.Columns.Add("quantidade", typeof(double));

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                foreach (string linha in File.ReadAllLines(ofd.FileName))
                {
                    if (linha.Trim().Length == 0)
                        continue;
                    string[] campos = linha.Split(';');
                    dt.Rows.Add(campos[0].Trim(), Convert.ToDouble(campos[1].Trim()));
                }
            }
            return dt;
        }
    }
}

/*
 * Groups independent static helpers that keep no shared state: text formatting, grid drawing,
 * stack inspection and mail sending. The middle two reach runtime members through reflection or
 * the stack trace.
 */
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace padrao
{
    public static class utilitarios
    {
        // "12345678" vira "12345-678"; outro tamanho volta como veio.
        public static string RetornaMascaraCep(string cep)
        {
            // A null cep throws on Length. Only the length is checked, so eight letters are masked
            // too.
            return cep.Length == 8 ? cep.Substring(0, 5) + "-" + cep.Substring(5) : cep;
        }

        public static void DoubleBufferedGrid(DataGridView grid, bool ativo)
        {
            // DoubleBuffered is protected on Control, so it is set through reflection with
            // NonPublic binding.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(grid, ativo, null);
        }

        // Nome do método que chamou.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            // Frame 0 is this method and frame 1 its caller; NoInlining keeps this method as its
            // own frame so the index stays right.
            return new StackTrace().GetFrame(1).GetMethod().Name;
        }

        // Envia ao endereço EmailDestino do App.config pelo SMTP de system.net/mailSettings.
        public static void EnviarEmail(string assunto, string corpo, bool html)
        {
            SmtpClient smtp = new SmtpClient();
            // O SmtpClient do Mono não lê deliveryMethod nem a pasta de entrega do App.config.
            SmtpSection config = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            smtp.DeliveryMethod = config.DeliveryMethod;
            smtp.PickupDirectoryLocation = config.SpecifiedPickupDirectory.PickupDirectoryLocation;
            // Only the pickup-directory method writes to a folder, and CreateDirectory does
            // nothing when the folder already exists.
            if (smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                Directory.CreateDirectory(smtp.PickupDirectoryLocation);
            MailMessage mensagem = new MailMessage();
            mensagem.To.Add(ConfigurationManager.AppSettings["EmailDestino"]);
            mensagem.Subject = assunto;
            mensagem.Body = corpo;
            mensagem.IsBodyHtml = html;
            smtp.Send(mensagem);
        }
    }
}

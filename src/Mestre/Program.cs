/*
 * Sets pt-BR on the main thread and as the default culture for later threads, then runs the main
 * window until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Mestre
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // O código conta com pt-BR: vírgula decimal e datas dd/MM/yyyy.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-BR");
            // The defaults only reach threads created afterwards, so the already running main
            // thread is set directly.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Ge_00_00());
        }
    }
}

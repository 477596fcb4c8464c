/*
 * One shared instance reads the company id, user name and connection string from App.config the
 * first time Default is touched.
 */
using System.Configuration;

namespace Mestre.Properties
{
    // Configurações do programa, lidas do App.config.
    public sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// A missing or non-numeric value makes int.Parse throw while the static instance is built,
        /// so the first use of Default fails with a TypeInitializationException.
        /// </summary>
        public int SettingEmpresa { get; set; } = int.Parse(ConfigurationManager.AppSettings["SettingEmpresa"]);

        public string SettingUsuario { get; set; } = ConfigurationManager.AppSettings["SettingUsuario"];

        public string ConexaoBanco { get; set; } = ConfigurationManager.ConnectionStrings["Mestre.Properties.Settings.ConexaoBanco"].ConnectionString;
    }
}

using System.Globalization;
using System.Threading;
using Gestor_SR_2010.Properties;

namespace Gestor_SR_2010
{
    /// <summary>
    /// The culture, country, port and reader type saved in Settings (alterarIdioma and
    /// alteraPortaPadrao write them); a first start with nothing saved gets "es" and COM1.
    /// </summary>
    public static class Idioma
    {
        public static void SetLang(string lang)
        {
            CultureInfo cultura = new CultureInfo(lang);
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = cultura;
        }

        public static string Idioma1()
        {
            return string.IsNullOrEmpty(Settings.Default.linguagem) ? "es" : Settings.Default.linguagem;
        }

        public static string mostraidioma
        {
            get { return Settings.Default.pais ?? string.Empty; }
        }

        public static string portaCom
        {
            get { return string.IsNullOrEmpty(Settings.Default.porta) ? "COM1" : Settings.Default.porta; }
        }

        public static string leitor
        {
            get { return Settings.Default.leitor; }
        }
    }
}

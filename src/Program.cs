using System;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Opens the options of bekas.com and, once the dialog closes, prints the settings as JSON.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var cfg = new AppSettings();
            var session = new AppSession("bekas.com", "Bekas.com", cfg);
            new FrmBekasComSetting(session).ShowDialog();
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
        }
    }
}

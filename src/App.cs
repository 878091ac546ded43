using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms whose texts follow the current language.
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// Writes the message, and the detail when there is one, as one line to standard error.
        /// </summary>
        public static void Debug(string message, string detail)
        {
            Console.Error.WriteLine(string.IsNullOrEmpty(detail) ? message : message + " " + detail);
        }
    }
}

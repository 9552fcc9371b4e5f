using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>Forms that a language change re-translates; each dialog adds itself.</summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string category)
        {
            Trace.WriteLine(message, category);
        }
    }
}

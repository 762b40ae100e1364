using System;
using System.Windows.Forms;

namespace OmegaJi {

    static class Program {
        /// <summary>
        /// Loads the dictionary, and opens the main window only when that succeeded.
        /// </summary>
        [STAThread]
        static void Main () {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DictClass dict = new DictClass();
            if (dict.Success) {
                Application.Run(new MainForm(dict));
            }
        }
    }
}

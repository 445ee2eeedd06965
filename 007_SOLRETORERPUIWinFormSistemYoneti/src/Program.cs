using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Forms;
using System;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.SistemYonetimi
{
    static class Program
    {
        /// <summary>
        /// Adds a user, or changes the user whose id is the first argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0
                ? new FormKullanici(FormOpenMode.Update, int.Parse(args[0]))
                : new FormKullanici(FormOpenMode.Insert));
        }
    }
}

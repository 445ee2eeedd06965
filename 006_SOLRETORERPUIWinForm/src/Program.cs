using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm
{
    static class Program
    {
        /// <summary>
        /// Login first; Main opens only when Login allows it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (s, e) => Hata(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => Hata((Exception)e.ExceptionObject);
            // The skin chosen in FormTheme is applied again at every start.
            if (!string.IsNullOrEmpty(ConfigINI.SettingsTheme))
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(ConfigINI.SettingsTheme);

            using (var login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new Main());
        }

        /// <summary>
        /// An unhandled exception goes to exception.log and is shown.
        /// </summary>
        static void Hata(Exception exception)
        {
            var logger = new ExceptionLogger();
            logger.Log(exception);
            XtraMessageBox.Show(logger.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

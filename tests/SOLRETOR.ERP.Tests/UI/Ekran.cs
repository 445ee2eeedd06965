using SOLRETOR.ERP.Tests.Data;
using SOLRETOR.ERP.UI.WinForm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SOLRETOR.ERP.Tests.UI
{
    /// <summary>
    /// Drives the program's forms under Xvfb: a session as Login leaves it, the forms' own
    /// controls, and the modal dialogs that open while a step runs.
    /// </summary>
    public static class Ekran
    {
        /// <summary>
        /// The texts of the message boxes that the last Calistir closed.
        /// </summary>
        public static List<string> Mesajlar { get; } = new List<string>();

        /// <summary>
        /// A new catalog with firm 1's database and Session filled as Login fills it.
        /// </summary>
        public static void Oturum()
        {
            Veritabani.YeniFirma().Dispose();
            Session.Id = 1;
            Session.KullaniciAdi = "test";
            Session.Ad = "Test";
            Session.Soyad = "Kullanıcı";
            Session.FirmaNumarasi = 1;
            Session.HizliSatis = false;
            SOLRETOR.ERP.UI.WinForm.Data.Refresh();
        }

        /// <summary>
        /// A control or other field of the form, by its designer name.
        /// </summary>
        public static T Alan<T>(object form, string ad)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new ArgumentException(ad);
        }

        /// <summary>
        /// Runs adim. Each modal window that opens meanwhile is handed to cevap once; message
        /// boxes are answered Yes (or OK) and their texts kept in Mesajlar.
        /// </summary>
        public static void Calistir(Action adim, Action<Form> cevap = null)
        {
            Mesajlar.Clear();
            var gorulen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !gorulen.Add(form)) continue;

                    var metin = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (metin == null)
                    {
                        cevap?.Invoke(form);
                        continue;
                    }
                    Mesajlar.Add((string)metin.GetValue(form));
                    var butonlar = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    form.DialogResult = butonlar == MessageBoxButtons.YesNo || butonlar == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            try { adim(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}

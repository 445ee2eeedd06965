/*
 * Fills the list with every skin registered in the DevExpress skin manager, preselects the theme
 * stored in ConfigINI (or "DevExpress Style" when that setting is empty), then applies and saves
 * whichever skin the user picks.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Utils;
using System;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    public partial class FormTheme : XtraForm
    {
        #region Ctor
        public FormTheme()
        {
            InitializeComponent();

            Init();
        }
        #endregion //Ctor

        #region Helper Methods
        private void Init()
        {
            foreach (SkinContainer item in DevExpress.Skins.SkinManager.Default.Skins)
            {
                lbTema.Items.Add(item.SkinName);
            }


            var selectedTheme = ConfigINI.SettingsTheme;
            if (selectedTheme == String.Empty) {
                selectedTheme = "DevExpress Style";
            }
            lbTema.SelectedItem = selectedTheme;
            // The handler is attached only after the preselection, so setting SelectedItem above
            // does not reapply or rewrite the stored theme.
            lbTema.SelectedIndexChanged += lbTema_SelectedIndexChanged;
        }
        #endregion //Helper Methods
        #region Events

        private void lbTema_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedSkinStyle = (string)lbTema.SelectedItem;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(selectedSkinStyle);
            // Saving the name here lets Init preselect the same skin the next time the form opens.
            ConfigINI.SettingsTheme = selectedSkinStyle;
        }
        #endregion //Events
    }
}

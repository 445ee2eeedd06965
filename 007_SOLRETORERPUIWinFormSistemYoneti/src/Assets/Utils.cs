using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Utils;
using System.Linq;

namespace SOLRETOR.ERP.UI.WinForm.SistemYonetimi.Assets
{
    public static class Utils
    {
        /// <summary>
        /// Selects the combo box item whose enum value is value.
        /// </summary>
        public static void SelectComboBoxEnumListItem<T>(this ComboBoxEdit comboBox, int value) where T : EnumListItem
        {
            comboBox.SelectedItem = comboBox.Properties.Items.OfType<T>().FirstOrDefault(x => x.Value == value);
        }
    }
}

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Assets
{
    public static class Utils
    {
        /// <summary>
        /// The row that was double-clicked, or null when the click was not on a row.
        /// </summary>
        public static T GridViewDoubleClickRow<T>(GridView gridView, EventArgs e) where T : class
        {
            return gridView.GetRow(gridView.FocusedRowHandle) as T;
        }

        /// <summary>
        /// Warns and returns true when the code or the description of a definition is empty.
        /// </summary>
        public static bool BosMu(TextEdit kod, TextEdit aciklama)
        {
            if (string.IsNullOrWhiteSpace(kod.Text) || string.IsNullOrWhiteSpace(aciklama.Text))
            {
                XtraMessageBox.Show("Kod ve açıklama boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the combo box's record whose Id is id; with no id the selection stays.
        /// </summary>
        public static void SelectComboBox<T>(this ComboBoxEdit comboBox, int? id) where T : BaseEntity
        {
            if (id == null) return;
            comboBox.SelectedItem = comboBox.Properties.Items.OfType<T>().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Selects the combo box item whose enum value is value.
        /// </summary>
        public static void SelectComboBoxEnumListItem<T>(this ComboBoxEdit comboBox, int value) where T : EnumListItem
        {
            comboBox.SelectedItem = comboBox.Properties.Items.OfType<T>().FirstOrDefault(x => x.Value == value);
        }
    }
}

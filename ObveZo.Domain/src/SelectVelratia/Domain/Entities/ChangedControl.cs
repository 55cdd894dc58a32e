/*
 * Links a Windows Forms combo box to the list item chosen for it.
 */
using System.Windows.Forms;

namespace SelectVelratia.Domain.Entities
{
    public class ChangedControl
    {
        #region ---Properties---
        public ComboBox Control { get; set; }
        public ListItemModel Value { get; set; }
        #endregion
    }
}

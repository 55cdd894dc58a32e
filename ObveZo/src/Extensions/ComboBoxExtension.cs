/*
 * Widens a combo box's drop-down list to fit its widest item, measuring each item's text with a
 * temporary label.
 */
using System.Windows.Forms;

namespace ObveZo.Extensions
{
	public static class ComboBoxExtension
	{
		public static void SetDropDownWidth(this ComboBox myCombo)
		{
			int maxWidth = 0, temp = 0;
			Label label = new Label();

			foreach (var obj in myCombo.Items)
			{
				label.Text = $"{obj.ToString()}    ";
				temp = label.PreferredWidth;
				if (temp > maxWidth)
				{
					maxWidth = temp;
				}
			}
			label.Dispose();

			// With no items, the drop-down width is left unchanged.
			if (maxWidth > 0)
			{
				myCombo.DropDownWidth = maxWidth;
			}
		}
	}
}

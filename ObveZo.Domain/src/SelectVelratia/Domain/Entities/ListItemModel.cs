/*
 * Pairs a display text with an integer value, and ToString returns the text, so a control that
 * shows items by ToString displays Text.
 */
namespace SelectVelratia.Domain.Entities
{
    public class ListItemModel
    {
        public string Text;
        public int Value;

        public ListItemModel()
        {
        }

        public ListItemModel(string text, int value)
        {
            this.Text = text;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
}

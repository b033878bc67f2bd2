namespace melnonia
{
    /// <summary>
    /// One ComboBoxEx entry: its text and the index of its image in the combo's ImageList.
    /// </summary>
    public class ComboBoxExItem
    {
        public string Text;
        public int ImageIndex;

        public ComboBoxExItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace TelegramMapper
{
    // what an editor hands to its owner: a new dataset, to be inserted (at the end) or to replace the selected one
    public delegate void EditorCallback(Dataset theDataset, bool insert, bool atEnd);


    // the parts that all editors share: value, size, endianness, comment and the three buttons
    public class UserControl_Editor : UserControl
    {
        private EditorCallback callback;
        private TypesEnum typeInfo;
        private int nextRow = 0;

        protected TextBox textBoxValue = new TextBox();
        private ComboBox comboBoxSize = comboBox(new object[] { "1", "2" });
        private ComboBox comboBoxEndianness = comboBox(new object[] { "Big endian", "Little endian" });
        private TextBox textBoxComment = new TextBox();


        // number of words of the editor's type, or -1 where the user chooses 1 or 2 words and the endianness
        protected virtual int fixedSize
        {
            get { return -1; }
        }


        public void setup(EditorCallback callback, TypesEnum typeInfo)
        {
            this.callback = callback;
            this.typeInfo = typeInfo;

            addValueFields();
            if (fixedSize < 0)
            {
                addField("Size (words)", comboBoxSize, 0, nextRow);
                addField("Endianness", comboBoxEndianness, 0, nextRow);
            }
            addField("Comment", textBoxComment, 0, nextRow);

            addButton("Replace", 0, false, false);
            addButton("Insert", 1, true, false);
            addButton("Append", 2, true, true);
        }


        // a drop-down list that starts at its first item
        protected static ComboBox comboBox(object[] items)
        {
            ComboBox theComboBox = new ComboBox();
            theComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            theComboBox.Items.AddRange(items);
            if (items.Length > 0) theComboBox.SelectedIndex = 0;
            return theComboBox;
        }


        // place a caption and its control in a column and row of the editor
        protected void addField(string caption, Control control, int column, int row)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(10 + column * 300, 13 + row * 30);
            label.Size = new Size(90, 20);
            Controls.Add(label);

            control.Location = new Point(100 + column * 300, 10 + row * 30);
            control.Width = 190;
            Controls.Add(control);
            if (row >= nextRow) nextRow = row + 1;
        }

        private void addButton(string text, int column, bool insert, bool atEnd)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(100 + column * 100, 20 + nextRow * 30);
            button.Size = new Size(90, 28);
            button.Click += (sender, e) => callback(new Dataset(typeInfo, getValue(), (fixedSize < 0) ? comboBoxSize.SelectedIndex + 1 : fixedSize,
                (fixedSize < 0) ? (string)comboBoxEndianness.SelectedItem : "", textBoxComment.Text), insert, atEnd);
            Controls.Add(button);
        }


        // the fields of the value; a text box where the type has no other
        protected virtual void addValueFields()
        {
            addField("Value", textBoxValue, 0, 0);
        }

        protected virtual string getValue()
        {
            return textBoxValue.Text;
        }

        protected virtual void setValue(Dataset ds)
        {
            textBoxValue.Text = ds.value;
        }


        // show a dataset in the fields
        public void fillWithData(Dataset ds)
        {
            setValue(ds);
            if (fixedSize < 0)
            {
                comboBoxSize.SelectedItem = ds.size.ToString();
                comboBoxEndianness.SelectedItem = ds.endianness;
            }
            textBoxComment.Text = ds.comment;
        }
    }
}

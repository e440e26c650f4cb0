using System.Windows.Forms;

namespace TelegramMapper
{
    // editor of LM Values: 16 drop-downs, bit 0 to bit 15, of "" and the LogicsManager names, and a comment
    public class UserControl_Logicmanager : UserControl_Editor
    {
        private ComboBox[] comboBoxBits = new ComboBox[16];

        protected override int fixedSize
        {
            get { return 1; }
        }

        protected override void addValueFields()
        {
            for (int bit = 0; bit < 16; bit++)
            {
                comboBoxBits[bit] = comboBox(new object[0]);
                addField("Bit " + bit, comboBoxBits[bit], bit / 8, bit % 8);
            }
        }

        // fill the drop-downs with "" and the names of the opened package
        public void setDynamicEnums()
        {
            foreach (ComboBox comboBoxBit in comboBoxBits)
            {
                comboBoxBit.Items.Clear();
                comboBoxBit.Items.Add("");
                comboBoxBit.Items.AddRange(ManagerValuesEnum.logicNames.ToArray());
                comboBoxBit.SelectedIndex = 0;
            }
        }

        // the numbers of the bits joined by commas, bit 0 first; unused bits at the end are left out
        protected override string getValue()
        {
            string[] numbers = new string[16];
            for (int bit = 0; bit < 16; bit++)
            {
                string number;
                ManagerValuesEnum.logicNumberOf.TryGetValue(comboBoxBits[bit].Text, out number);
                numbers[bit] = number;
            }
            return string.Join(",", numbers).TrimEnd(',');
        }

        protected override void setValue(Dataset ds)
        {
            string[] entries = ds.lmEntries();
            for (int bit = 0; bit < 16; bit++)
            {
                string name = "";
                if (bit < entries.Length) ManagerValuesEnum.logicNameOf.TryGetValue(entries[bit], out name);
                comboBoxBits[bit].SelectedItem = name ?? "";
            }
        }
    }
}

using System.Windows.Forms;

namespace TelegramMapper
{
    // editor of an AM Value: a drop-down of the AnalogManager names, size, endianness, comment
    public class UserControl_Analogmanager : UserControl_Editor
    {
        private ComboBox comboBoxName = comboBox(new object[0]);

        protected override void addValueFields()
        {
            addField("AM Value", comboBoxName, 0, 0);
        }

        // fill the drop-down with the names of the opened package
        public void setDynamicEnums()
        {
            comboBoxName.Items.Clear();
            comboBoxName.Items.AddRange(ManagerValuesEnum.analogNames.ToArray());
            if (comboBoxName.Items.Count > 0) comboBoxName.SelectedIndex = 0;
        }

        protected override string getValue()
        {
            string number;
            return ManagerValuesEnum.analogNumberOf.TryGetValue(comboBoxName.Text, out number) ? number : "";
        }

        protected override void setValue(Dataset ds)
        {
            string name;
            ManagerValuesEnum.analogNameOf.TryGetValue(ds.value, out name);
            comboBoxName.SelectedItem = name;
        }
    }
}

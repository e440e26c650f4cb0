using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelegramMapper.Tests
{
    public class EditorTests
    {
        private static void click(Control editor, string button)
        {
            editor.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        [Fact]
        public void EditorsPutTheirDatasetsIntoTheListOfTheForm()
        {
            TestPackage.set();
            using (Form1 form = new Form1())
            {
                form.Show();
                Mappinglist list = form.Controls.OfType<Mappinglist>().Single();
                UserControl_Constant constant = (UserControl_Constant)form.Controls["userControl_Constant1"];
                UserControl_Analogmanager analog = (UserControl_Analogmanager)form.Controls["userControl_Analogmanager1"];
                UserControl_Logicmanager logic = (UserControl_Logicmanager)form.Controls["userControl_Logicmanager1"];
                analog.setDynamicEnums();
                logic.setDynamicEnums();

                ((RadioButton)form.Controls["radioButtonConstant"]).Checked = true;
                constant.fillWithData(new Dataset(TypesEnum.Constant, "-2", 2, "Little endian", "c"));
                click(constant, "Append");

                ((RadioButton)form.Controls["radioButtonAnalogmanager"]).Checked = true;
                analog.fillWithData(new Dataset(TypesEnum.AMValue, "10110", 1, "Big endian", ""));
                click(analog, "Append");

                ((RadioButton)form.Controls["radioButtonLogicsmanager"]).Checked = true;
                logic.fillWithData(new Dataset(TypesEnum.LMValues, "1,,87", 1, "", ""));
                click(logic, "Replace");

                // selecting the first line shows it in the Constant editor, and Insert puts a copy behind it
                list.Items[0].Selected = true;
                Assert.True(constant.Visible);
                click(constant, "Insert");

                Assert.Equal(new[] { "Constant", "Constant", "LM Values" }, TestPackage.column(list, 3));
                Assert.Equal(new[] { "-2", "-2", "Flag 1, Breaker closed" }, TestPackage.column(list, 4));
                Assert.Equal(new[] { "Little endian", "Little endian", "" }, TestPackage.column(list, 1));
                Assert.Equal(new[] { "c", "c", "" }, TestPackage.column(list, 5));
            }
        }
    }
}

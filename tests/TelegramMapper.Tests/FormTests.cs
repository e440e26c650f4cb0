using System.Windows.Forms;
using Xunit;

namespace TelegramMapper.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartShowsTitleAndLocksEditingUntilAPackageIsSet()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("TelegramMapper v1.0", form.Text);
                foreach (string name in new[] { "radioButtonConstant", "radioButtonAnalogmanager", "radioButtonLogicsmanager", "radioButtonIndex",
                    "radioButtonSeparator", "buttonUp", "buttonDown", "buttonDelete", "buttonInsert", "textBoxProtocol", "textBoxMaincomment" })
                {
                    Assert.False(form.Controls[name].Enabled, name);
                }
            }
        }
    }
}

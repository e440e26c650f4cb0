namespace TelegramMapper
{
    // editor of a Separator: text and comment, no address
    public class UserControl_Separator : UserControl_Editor
    {
        protected override int fixedSize
        {
            get { return 0; }
        }

        protected override void addValueFields()
        {
            addField("Text", textBoxValue, 0, 0);
        }
    }
}

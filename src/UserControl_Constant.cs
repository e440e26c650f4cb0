namespace TelegramMapper
{
    // editor of a Constant: value, size, endianness, comment
    public class UserControl_Constant : UserControl_Editor
    {
    }
}

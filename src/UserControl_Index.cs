namespace TelegramMapper
{
    // editor of an Index: index number, size, endianness, comment
    public class UserControl_Index : UserControl_Editor
    {
    }
}

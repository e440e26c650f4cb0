namespace TelegramMapper
{
    // the data types of a dataset; nameForGUI is the name shown and stored in the .map file
    public class TypesEnum
    {
        public readonly string nameForGUI;

        public static readonly TypesEnum Constant = new TypesEnum("Constant");
        public static readonly TypesEnum AMValue = new TypesEnum("AM Value");
        public static readonly TypesEnum LMValues = new TypesEnum("LM Values");
        public static readonly TypesEnum Index = new TypesEnum("Index");
        public static readonly TypesEnum Separator = new TypesEnum("Separator");
        // a line inserted with the insert button and not yet defined
        public static readonly TypesEnum Empty = new TypesEnum("Empty");

        private static readonly TypesEnum[] allTypes = { Constant, AMValue, LMValues, Index, Separator, Empty };

        private TypesEnum(string nameForGUI)
        {
            this.nameForGUI = nameForGUI;
        }

        // an unknown name gives Empty
        public static TypesEnum infoFromGUI(string name)
        {
            foreach (TypesEnum info in allTypes)
            {
                if (info.nameForGUI == name) return info;
            }
            return Empty;
        }
    }
}

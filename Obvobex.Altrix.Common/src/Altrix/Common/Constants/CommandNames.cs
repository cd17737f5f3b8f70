namespace Obvobex.Altrix.Common.Constants
{
    public class CommandNames
    {
        public const string Undo = "sys://Undo";
        public const string Cut = "sys://Cut";
        public const string Copy = "sys://Copy";
        public const string Paste = "sys://Paste";
    }
}

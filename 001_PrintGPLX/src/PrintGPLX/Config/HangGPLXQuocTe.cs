/*
 * Lists thirteen class codes, from A to DE, as string constants whose values equal their names;
 * because they are const, they can serve as switch case labels.
 */
namespace PrintGPLX.Config
{
    public class HangGPLXQuocTe
    {
        public const string A = "A";
        public const string A1 = "A1";
        public const string B = "B";
        public const string B1 = "B1";
        public const string BE = "BE";
        public const string C = "C";
        public const string C1 = "C1";
        public const string C1E = "C1E";
        public const string CE = "CE";
        public const string D = "D";
        public const string D1 = "D1";
        public const string D1E = "D1E";
        public const string DE = "DE";
    }
}

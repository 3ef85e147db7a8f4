// Stand-in for the Java class jp.ne.donuts.uniclipboard.Clipboard that AndroidBoard loads, and for the
// device clipboard behind it: it keeps the text that was set.
namespace jp.ne.donuts.uniclipboard
{
    public static class Clipboard
    {
        static string text;

        public static void setText(string str)
        {
            text = str;
        }

        public static string getText()
        {
            return text;
        }
    }
}

// Stand-in for the TextDecoding library that the project's hidden strings go through.
// It decodes nothing: each call returns its argument exactly as stored.
namespace TextDecoding
{
    public static class StringDecoder
    {
        public static string Decode(string str) { return str; }

        public static string AGOQrm3HNVOIh(string str) { return str; }

        public static string Cal_String_Variable(string str) { return str; }

        public static string Str2Unicode(string str) { return str; }
    }
}

// Stand-in for the program's Module1: SERT here decodes nothing and gives back the text it is handed.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}

// Stand-in for Veldavio, the author's own helper library, which no registry serves:
// only the member that this program calls.
namespace Veldavio
{
    public static class StringExtension
    {
        public static bool IsNotEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }
    }
}

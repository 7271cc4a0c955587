// Stand-in for CWinCEFarsi (a Farsi shaping helper): WriteFarsi gives each Persian/Arabic letter its contextual
// form (isolated, initial, medial, final) from the Unicode presentation-form blocks, in logical order and
// without ligatures. A word's first letter takes its initial form even when the word is that one letter;
// the caller (FarsiConverter) turns such a lone letter back to its isolated form.
using System.Text;

namespace CWinCEFarsi
{
    public class CWinCEFarsi
    {
        // Base letter -> isolated presentation form; the final, initial and medial forms follow at +1, +2, +3.
        // 'R' letters join only to the letter before them (isolated and final forms only), 'U' never join.
        private static int Form(char c, out char joining)
        {
            joining = 'D';
            switch (c)
            {
                case '\u0621': joining = 'U'; return 0xFE80;
                case '\u0622': joining = 'R'; return 0xFE81;
                case '\u0623': joining = 'R'; return 0xFE83;
                case '\u0624': joining = 'R'; return 0xFE85;
                case '\u0625': joining = 'R'; return 0xFE87;
                case '\u0626': return 0xFE89;
                case '\u0627': joining = 'R'; return 0xFE8D;
                case '\u0628': return 0xFE8F;
                case '\u0629': joining = 'R'; return 0xFE93;
                case '\u0648': joining = 'R'; return 0xFEED;
                case '\u0649': joining = 'R'; return 0xFEEF;
                case '\u064A': return 0xFEF1;
                case '\u067E': return 0xFB56;
                case '\u0686': return 0xFB7A;
                case '\u0698': joining = 'R'; return 0xFB8A;
                case '\u06A9': return 0xFB8E;
                case '\u06AF': return 0xFB92;
                case '\u06CC': return 0xFBFC;
            }
            if (c >= '\u062A' && c <= '\u062E') return 0xFE95 + (c - '\u062A') * 4;
            if (c >= '\u062F' && c <= '\u0632') { joining = 'R'; return 0xFEA9 + (c - '\u062F') * 2; }
            if (c >= '\u0633' && c <= '\u063A') return 0xFEB1 + (c - '\u0633') * 4;
            if (c >= '\u0641' && c <= '\u0647') return 0xFED1 + (c - '\u0641') * 4;
            joining = 'U';
            return 0;
        }

        private static bool JoinsForward(string s, int i) => i >= 0 && (s[i] == '\u0640' || (Form(s[i], out char j) != 0 && j == 'D'));

        private static bool IsLetter(string s, int i) => i >= 0 && i < s.Length && (s[i] == '\u0640' || Form(s[i], out char j) != 0 && j != 'U');

        public string WriteFarsi(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                int isolated = Form(text[i], out char joining);
                if (isolated == 0 || joining == 'U')
                {
                    result.Append(isolated == 0 ? text[i] : (char)isolated);
                    continue;
                }
                bool joinPrev = JoinsForward(text, i - 1);
                bool joinNext = IsLetter(text, i + 1);
                int form;
                if (joining == 'R')
                    form = joinPrev ? 1 : 0;
                else if (joinPrev)
                    form = joinNext ? 3 : 1;
                else
                    form = joinNext || !IsLetter(text, i - 1) ? 2 : 0;
                result.Append((char)(isolated + form));
            }
            return result.ToString();
        }
    }
}

namespace CWinCEFarsi.Tools
{
    // The program imports this namespace without using a type of it.
    internal static class NamespaceMarker { }
}

namespace CWinCEFarsi.Unices
{
    // The program imports this namespace without using a type of it.
    internal static class NamespaceMarker { }
}

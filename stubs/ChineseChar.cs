// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (the pinyin
// converter library, not served). The callers need initials only: the initial of a character is
// computed from its GB2312 code and the boundaries of the level-1 block, which is ordered by
// pinyin. A reading is the uppercase initial followed by a tone digit, e.g. "Z1" for 中.
// Characters outside level 1 (the rarer level-2 block) have no reading, so the callers drop them.
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");

        // First GB2312 code of each initial in level 1 (B0A1..D7F9). I, U and V start no syllable.
        private static readonly int[] Starts =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1
        };
        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private const int Level1End = 0xD7F9;

        private readonly ReadOnlyCollection<string> pinyins;

        public ChineseChar(char ch)
        {
            if (!IsValidChar(ch))
            {
                throw new NotSupportedException("不是有效的汉字：" + ch);
            }
            char initial = InitialOf(ch);
            pinyins = new ReadOnlyCollection<string>(initial == '\0' ? new string[0] : new[] { initial + "1" });
        }

        /// <summary>CJK unified ideographs U+4E00..U+9FA5.</summary>
        public static bool IsValidChar(char ch)
        {
            return ch >= '\u4E00' && ch <= '\u9FA5';
        }

        /// <summary>Readings of the character; empty when it is not in GB2312 level 1.</summary>
        public ReadOnlyCollection<string> Pinyins
        {
            get { return pinyins; }
        }

        private static char InitialOf(char ch)
        {
            byte[] bytes = Gb2312.GetBytes(new[] { ch });
            if (bytes.Length != 2)
            {
                return '\0';
            }
            int code = bytes[0] << 8 | bytes[1];
            if (code < Starts[0] || code > Level1End)
            {
                return '\0';
            }
            int i = Starts.Length - 1;
            while (code < Starts[i])
            {
                i--;
            }
            return Initials[i];
        }
    }
}

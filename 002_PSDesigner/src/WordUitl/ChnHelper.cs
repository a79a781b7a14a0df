/*
 * Converts Chinese text to pinyin with the PinYinConverter library's ChineseChar class. Each
 * character the library recognises is replaced by its first listed reading, either in full or as
 * its initial letter; any other character is copied through unchanged. The GetPY overloads return
 * the full form, the initials, or both from a single pass. The GetHomoPhonePY overloads instead
 * collect every distinct initial per character into a dictionary keyed by position. They hand it
 * to the recursive OutPutHomoPhone, which appends each combination and a '|' to a shared
 * StringBuilder. A null input string throws NullReferenceException at ToCharArray.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Microsoft.International.Converters.PinYinConverter;

namespace PSDesigner.WordUitl
{
    public static class ChnHelper
    {
        /// <summary>
        /// 获取汉字拼音
        /// </summary>
        /// <param name="chineseString">汉字</param>
        /// <param name="isFull">是否全拼</param>
        /// <returns>返回拼音</returns>
        public static string GetPY(string chineseString, bool isFull)
        {
            var result = new StringBuilder(50);
            foreach (char txt in chineseString.ToCharArray())
            {
                if (!ChineseChar.IsValidChar(txt))
                {
                    result.Append(txt);
                }
                else
                {
                    var chineseChar = new ChineseChar(txt);
                    ReadOnlyCollection<string> py = chineseChar.Pinyins;
                    // A character with no readings, or whose first reading is empty, adds nothing,
                    // so the output can be shorter than the input.
                    if (py.Count > 0 && py[0].Length > 0)
                    {
                        // Full mode drops the reading's last character, the tone number the
                        // library appends, so a reading like ZHONG1 becomes ZHONG. Short mode
                        // keeps only the first letter.
                        if (isFull)
                            result.Append(py[0].Substring(0, py[0].Length - 1));
                        else
                            result.Append(py[0][0]);
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 获取汉字拼音(统一返回简写跟全拼)
        /// </summary>
        /// <param name="chineseString">汉字串</param>
        /// <param name="pyStr">简写拼音</param>
        /// <param name="pyFullStr">全拼拼音</param>
        public static void GetPY(string chineseString, out string pyStr, out string pyFullStr)
        {
            var result = new StringBuilder(50);
            var resultFull = new StringBuilder(50);
            foreach (char txt in chineseString.ToCharArray())
            {
                if (!ChineseChar.IsValidChar(txt))
                {
                    result.Append(txt);
                    resultFull.Append(txt);
                }
                else
                {
                    var chineseChar = new ChineseChar(txt);
                    ReadOnlyCollection<string> py = chineseChar.Pinyins;
                    if (py.Count > 0 && py[0].Length > 0)
                    {
                        resultFull.Append(py[0].Substring(0, py[0].Length - 1));
                        result.Append(py[0][0]);
                    }
                }
            }
            pyStr = result.ToString();
            pyFullStr = resultFull.ToString();
        }

        /// <summary>
        /// 获取汉字拼音(简写输出多音字组合,全拼取首个读音)
        /// </summary>
        /// <param name="chineseString">汉字串</param>
        /// <param name="pyStr">简写拼音组合</param>
        /// <param name="pyFullStr">全拼拼音</param>
        public static void GetHomoPhonePY(string chineseString, out string pyStr, out string pyFullStr)
        {
            var result = new StringBuilder(50);
            var resultFull = new StringBuilder(50);
            char[] chars = chineseString.ToCharArray();
            var dic = new Dictionary<int, List<string>>();
            for (int i = 0; i < chars.Length; i++)
            {
                char txt = chars[i];
                if (!ChineseChar.IsValidChar(txt))
                {
                    result.Append(txt);
                    resultFull.Append(txt);
                }
                else
                {
                    var chineseChar = new ChineseChar(txt);
                    ReadOnlyCollection<string> py = chineseChar.Pinyins;
                    if (py.Count > 0 && py[0].Length > 0)
                    {
                        resultFull.Append(py[0].Substring(0, py[0].Length - 1));
                        // Only recognised characters get an entry. Keys are taken from dic.Count,
                        // so they run 0, 1, 2… without gaps. Empty readings are dropped and
                        // repeated initials are merged, so two readings that start with the same
                        // letter count once.
                        dic.Add(dic.Count, py.Where(p => !string.IsNullOrEmpty(p)).Select(p => p[0].ToString()).Distinct().ToList());
                    }
                }
            }
            OutPutHomoPhone(dic, dic.Keys.Count, 0, "", ref result);
            pyStr = result.ToString();
            pyFullStr = resultFull.ToString();
        }

        /// <summary>
        /// 获取汉字简写拼音的多音字组合
        /// </summary>
        /// <param name="chineseString">汉字串</param>
        /// <returns>以"|"分隔的简写拼音组合</returns>
        public static string GetHomoPhonePY(string chineseString)
        {
            var result = new StringBuilder(50);
            char[] chars = chineseString.ToCharArray();
            var dic = new Dictionary<int, List<string>>();
            for (int i = 0; i < chars.Length; i++)
            {
                char txt = chars[i];
                if (!ChineseChar.IsValidChar(txt))
                {
                    // Here keys are character positions, and an unrecognised character becomes a
                    // single fixed option, so it appears in place inside every combination.
                    dic.Add(i, new List<string>() { txt.ToString() });
                }
                else
                {
                    var chineseChar = new ChineseChar(txt);
                    ReadOnlyCollection<string> py = chineseChar.Pinyins;
                    if (py.Count > 0 && py[0].Length > 0)
                    {
                        dic.Add(i, py.Where(p => !string.IsNullOrEmpty(p)).Select(p => p[0].ToString()).Distinct().ToList());
                    }
                }
            }
            OutPutHomoPhone(dic, dic.Keys.Count, 0, "", ref result);
            return result.ToString();
        }

        private static Encoding gb2312 = Encoding.GetEncoding("GB2312");

        /// <summary>
        /// 输出同音多音字组合
        /// </summary>
        /// <param name="dic">拼音字典</param>
        /// <param name="len">长度</param>
        /// <param name="key">索引</param>
        /// <param name="parentValue">缓存数据</param>
        /// <param name="sb">输出结果集</param>
        private static void OutPutHomoPhone(Dictionary<int, List<string>> dic, int len, int key, string parentValue, ref StringBuilder sb)
        {
            // Recursion stops at the first key missing from dic. Each item is one character, so
            // value has length key+1 and reaches len only at the last position. With options {Z,C}
            // at key 0 and {Q} at key 1, len is 2 and the output is "ZQ|CQ|", trailing separator
            // included.
            if (dic.Keys.Contains(key))
            {
                List<string> List = dic[key];
                foreach (var item in List)
                {
                    if (dic.Keys.Count - 1 < key) continue;
                    var value = string.Format("{0}{1}", parentValue, item);
                    if (value.Length == len)
                    {
                        sb.AppendFormat("{0}|", value);
                    }
                    OutPutHomoPhone(dic, len, key + 1, value, ref sb);
                }
            }
        }

    }
}

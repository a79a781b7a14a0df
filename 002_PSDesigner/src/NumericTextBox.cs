/*
 * Text boxes for the design forms. TextBoxCollection adds only an integer Flags value.
 * NumericTextBox filters each keystroke by building the text that would result and checking it
 * against sign, digit-count, decimal-point and range rules. TextBoxEx adds nothing to TextBox.
 */
using System.Globalization;

namespace System.Windows.Forms
{
    /// <summary>
    /// 带格式标志的文本框
    /// </summary>
    public class TextBoxCollection : TextBox
    {
        public int Flags { get; set; }
    }

    /// <summary>
    /// 只能输入数字的文本框（小数位数、整数位数、是否允许负数、取值范围）
    /// </summary>
    public class NumericTextBox : TextBoxCollection
    {
        public bool AllowNegative { get; set; } = true;
        public int DigitsInGroup { get; set; }
        public int MaxDecimalPlaces { get; set; } = 20;
        public int MaxWholeDigits { get; set; } = 20;
        public string Prefix { get; set; } = "";
        public double RangeMax { get; set; } = double.MaxValue;
        public double RangeMin { get; set; } = double.MinValue;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace, keys already handled by a subscriber, and
            // every key on a read-only box pass unchecked.
            if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly)
            {
                return;
            }
            // Replaces the current selection with the typed character, as the box would. Example:
            // text "12.3" with "2" selected and "5" typed gives "15.3".
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
            // Handled set to true swallows the key, so the text stays as it was.
            e.Handled = !IsValidInput(text);
        }

        /// <summary>
        /// 输入中的文本是否合法：可选负号、整数位、一个小数点和小数位，数值不超出范围
        /// </summary>
        public bool IsValidInput(string text)
        {
            string body = text;
            // A leading minus is stripped before the digit checks and is rejected outright when
            // AllowNegative is false.
            if (body.StartsWith("-"))
            {
                if (!AllowNegative)
                {
                    return false;
                }
                body = body.Substring(1);
            }
            // Example with MaxDecimalPlaces 2: "-12.5" splits into "12" and "5" and passes;
            // "1.2.3" gives three parts and fails; with MaxDecimalPlaces 0 any point fails.
            string[] parts = body.Split('.');
            if (parts.Length > 2 || (parts.Length == 2 && MaxDecimalPlaces <= 0))
            {
                return false;
            }
            foreach (string part in parts)
            {
                foreach (char c in part)
                {
                    if (!char.IsDigit(c))
                    {
                        return false;
                    }
                }
            }
            // Only digits are counted, since the sign is already stripped and the point split off.
            // With MaxWholeDigits 3, "1234" fails.
            if (parts[0].Length > MaxWholeDigits || (parts.Length == 2 && parts[1].Length > MaxDecimalPlaces))
            {
                return false;
            }
            double value;
            // Parsed with InvariantCulture, so the point is the decimal separator whatever the
            // locale. Example with RangeMin 10 and RangeMax 100: "5" passes as the start of "50",
            // "500" fails on the upper bound, and "-3" fails on the lower bound.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                // 正数输入过程中可能暂时小于下限，只在超出上限或负数低于下限时拒绝
                return value <= RangeMax && (value >= 0 || value >= RangeMin);
            }
            // Text that does not parse yet, such as "-", "." or "-.", is let through as an
            // unfinished number.
            return true;
        }
    }

    /// <summary>
    /// 结果显示文本框
    /// </summary>
    public class TextBoxEx : TextBox
    {
    }
}

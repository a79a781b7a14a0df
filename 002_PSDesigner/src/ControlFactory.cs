/*
 * Makes a new control from a template control. CloneCtrl creates an instance of the template's
 * runtime type, copies the listed public properties to it by reflection, and can optionally place
 * it in the template's container. IsDoubleZero only forwards to Utility.IsDoubleZero.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// 复制控件，用于动态添加的线路行
    /// </summary>
    public static class ControlFactory
    {
        /// <summary>
        /// 复制的属性（控件类型没有的属性跳过）
        /// </summary>
        private static readonly string[] CopyProperties = {
            "Name", "Location", "Size", "Anchor", "Font", "ForeColor", "BackColor", "Text", "TextAlign",
            "TabIndex", "Enabled", "ReadOnly", "Cursor", "ImeMode", "RightToLeft", "BorderStyle",
            "DropDownStyle", "DropDownWidth", "FormattingEnabled", "FlatStyle", "AutoSize", "Image",
            "ImageAlign", "UseVisualStyleBackColor", "CheckAlign", "Margin", "Padding", "Tag",
            "AllowNegative", "DigitsInGroup", "Flags", "MaxDecimalPlaces", "MaxWholeDigits", "Prefix",
            "RangeMax", "RangeMin" };

        /// <summary>
        /// 按模板控件新建一个同类型控件并复制其属性；addToParent 为 true 时放到模板所在的容器中并显示
        /// </summary>
        public static Control CloneCtrl(this Control source, bool addToParent)
        {
            Type type = source.GetType();
            // The runtime type must have a public parameterless constructor, or Activator throws.
            Control ctrl = (Control)Activator.CreateInstance(type);
            foreach (string name in CopyProperties)
            {
                PropertyInfo pi = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                // Names the type lacks, and properties without both getter and setter, are skipped
                // silently, so one list works for every control type.
                if (pi != null && pi.CanRead && pi.CanWrite)
                {
                    pi.SetValue(ctrl, pi.GetValue(source, null), null);
                }
            }
            // Visible is not in the copy list, so a detached clone keeps its constructor default.
            if (addToParent && source.Parent != null)
            {
                source.Parent.Controls.Add(ctrl);
                ctrl.Visible = true;
                // Putting the clone at the front of the z-order keeps overlapping siblings from
                // drawing over it.
                ctrl.BringToFront();
            }
            return ctrl;
        }

        /// <summary>
        /// 判断 double 是否为 0
        /// </summary>
        public static bool IsDoubleZero(this double d)
        {
            return Utility.IsDoubleZero(d);
        }
    }
}

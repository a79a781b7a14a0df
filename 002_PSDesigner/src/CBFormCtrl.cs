/*
 * Snapshots a WinForms control as serializable data: its type name, its namespace, and a table
 * mapping property names to values. It also exposes a clipboard data format registered under this
 * class's full name. The Control constructor fills these fields; the parameterless one leaves both
 * names null and the table empty.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel;
using System.Diagnostics;

namespace PSDesigner
{
    /// <summary>
    /// CBFormCtrl 的摘要说明。
    /// </summary>
    [Serializable]
    public class CBFormCtrl
    {
        static private DataFormats.Format format;
        static CBFormCtrl()
        {
            // Runs once, before the class is first used, so every caller of Format gets the same
            // registered format.
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }
        
        static public DataFormats.Format Format
        {
            get { return format; }
        }
		
        private string ctrlName;
        private string partialName;
        private Hashtable propertyList = new Hashtable();

        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }
        public string PartialName
        {
            get { return partialName; }
            set { partialName = value; }
        }
        public Hashtable PropertyList
        {
            get { return propertyList; }
        }

        public CBFormCtrl()
        {
        }

        public CBFormCtrl(Control ctrl)
        {
            CtrlName = ctrl.GetType().Name;
            PartialName = ctrl.GetType().Namespace;

            PropertyDescriptorCollection props =
	            TypeDescriptor.GetProperties(ctrl);

            foreach (PropertyDescriptor prop in props)
            {			
                try
                {
	                // Only properties whose declared type is serializable are kept. If a getter
	                // throws, or Hashtable.Add rejects a duplicate name, the message is traced and
	                // that property is skipped.
	                if(prop.PropertyType.IsSerializable == true)
                        propertyList.Add(prop.Name, prop.GetValue(ctrl));
                }
                catch(Exception   e)   
                {   
                    Trace.WriteLine(e.Message);   
                }   
            }
        }
    }
}

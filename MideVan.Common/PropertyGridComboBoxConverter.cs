using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace MideVan.Common
{
    /// <summary>
    /// 属性表下拉选择：属性存整数，表中显示并选择对应的名称。未列出的整数按数字显示。
    /// </summary>
    public abstract class PropertyGridComboBoxConverter : Int32Converter
    {
        private readonly Dictionary<int, string> items = new Dictionary<int, string>();

        protected PropertyGridComboBoxConverter(params string[] names)
            : this(1, names)
        {
        }

        protected PropertyGridComboBoxConverter(int firstValue, params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                items.Add(firstValue + i, names[i]);
            }
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new List<int>(items.Keys));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                foreach (KeyValuePair<int, string> item in items)
                {
                    if (item.Value == text)
                    {
                        return item.Key;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            string name;
            if (destinationType == typeof(string) && value is int && items.TryGetValue((int)value, out name))
            {
                return name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// 资格审查方式
    /// </summary>
    public class PropertyGridExamineWay : PropertyGridComboBoxConverter
    {
        public PropertyGridExamineWay()
            : base("资格预审", "资格后审")
        {
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MideVan.Common
{
    /// <summary>
    /// 属性在属性表中的显示顺序
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order)
        {
            this.Order = order;
        }

        /// <summary>顺序号，小的在前</summary>
        public int Order { get; private set; }
    }

    /// <summary>
    /// 类型转换器：属性表中的属性按PropertyOrder排列（未标注的排在最后，按名称）
    /// </summary>
    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value, attributes);
            string[] names = properties.Cast<PropertyDescriptor>()
                .OrderBy(p => { PropertyOrderAttribute order = (PropertyOrderAttribute)p.Attributes[typeof(PropertyOrderAttribute)]; return order == null ? int.MaxValue : order.Order; })
                .ThenBy(p => p.Name)
                .Select(p => p.Name)
                .ToArray();
            return properties.Sort(names);
        }
    }
}

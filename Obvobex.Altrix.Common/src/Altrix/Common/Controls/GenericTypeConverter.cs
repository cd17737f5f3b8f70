/*
 * Lets the Windows Forms designer serialize an object as a call to its type's public parameterless
 * constructor. It reports support for InstanceDescriptor and leaves every other conversion to
 * TypeConverter.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Reflection;

namespace Obvobex.Altrix.Common.Controls
{
    public class GenericTypeConverter : TypeConverter
    {
        public GenericTypeConverter()
        { }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                Type type = val.GetType();
                ConstructorInfo ci = type.GetConstructor(Type.EmptyTypes);
                // isComplete false tells the serializer that the constructor alone does not
                // describe the object, so its properties are serialized after it.
                return new InstanceDescriptor(ci, null, false);
            }
            return base.ConvertTo(context, culture, val, destType);
        }
    }
}

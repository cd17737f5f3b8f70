/*
 * Lets the designer serializer write any value handled by this converter as a call to its type's
 * public parameterless constructor, by answering InstanceDescriptor requests; all other
 * conversions fall through to TypeConverter.
 */
using System;

namespace Obvobex.Altrix.Common.Lite.Controls {
    using System;
    using System.Reflection;

    using System.Drawing.Design;
    using System.ComponentModel.Design.Serialization;
    using System.ComponentModel.Design;
    using System.ComponentModel;
    using System.Globalization;

    public class GenericTypeConverter: TypeConverter  {
        public GenericTypeConverter() {
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
            if (destType == typeof(InstanceDescriptor)) return true;

            return base.CanConvertTo(context, destType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType) {
            if (destType == typeof(InstanceDescriptor)) {
                Type type = val.GetType();
                // GetConstructor returns null when the runtime type has no public parameterless
                // constructor, and a null val throws here.
                ConstructorInfo ci = type.GetConstructor(Type.EmptyTypes);
                return new InstanceDescriptor(ci, null, false);
            }

            return base.ConvertTo(context, culture, val, destType);
        }
    }



}

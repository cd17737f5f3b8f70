/*
 * Designer converter for component references that accepts only values of type T and shows no
 * expandable sub-properties.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;
    using System.ComponentModel;

    public class ControlReferenceConverter<T> : ComponentConverter where T : class
    {
        public ControlReferenceConverter(Type type) : base(type)
        {
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        protected override bool IsValueAllowed(ITypeDescriptorContext context, object value)
        {
            // Any value that is not a T, null included, is rejected as a choice.
            return value is T;
        }
    }
}

/*
 * Designer type converter that offers an exclusive drop-down of concrete, serializable types
 * derived from or implementing T. The constructor collects them once from loaded assemblies and
 * sorts them by simple name, and GetStandardValues wraps that list in a cached collection on first
 * request. Strings map to types by full name, types map back to their full name, and for code
 * serialization a type becomes a Type.GetType call on its assembly-qualified name. The constructor
 * is protected, so it is used through subclasses that fix T.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Reflection;
    using Obvobex.Altrix.Model;

    public class TypeReferenceConverter<T> : TypeConverter where T : class
    {
        /// <summary>
        /// Fixed once the constructor ends; ConvertFrom and GetStandardValues only read it.
        /// </summary>
        private List<Type> types;
        /// <summary>
        /// Built on the first GetStandardValues call and reused after that.
        /// </summary>
        private TypeConverter.StandardValuesCollection values;

        protected TypeReferenceConverter()
        {
            types = new List<Type>();
            Type baseType = typeof(T);

            try
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Only assemblies whose full name starts with "Obvobex" are scanned.
                    if (!assembly.FullName.StartsWith("Obvobex"))
                    {
                        continue;
                    }

                    // Assemblies under the custom model prefix are skipped unless the full name
                    // equals the current context's CustomAssemblyName, so only one custom model
                    // contributes types.
                    if (assembly.FullName.StartsWith("Obvobex.Altrix.Model.Custom.") && assembly.FullName != AltrixContext.Current.CustomAssemblyName)
                    {
                        continue;
                    }

                    foreach (Type type in assembly.GetTypes())
                    {
                        if (type.IsSerializable && !type.IsAbstract)
                        {
                            // IsSubclassOf does not count T itself, so a concrete T is not listed.
                            // Interfaces are matched by their full name through GetInterface.
                            if ((baseType.IsClass && type.IsSubclassOf(baseType)) || (baseType.IsInterface && type.GetInterface(baseType.FullName) != null))
                            {
                                types.Add(type);
                            }
                        }
                    }
                }
            }
            catch
            {
                // If anything in the scan throws, such as GetTypes or the context lookup, the scan
                // falls back to T's own assembly with the same filter. Types already added are
                // kept.
                foreach (Type type in typeof(T).Assembly.GetTypes())
                {
                    if (type.IsSerializable && !type.IsAbstract)
                    {
                        if ((baseType.IsClass && type.IsSubclassOf(baseType)) || (baseType.IsInterface && type.GetInterface(baseType.FullName) != null))
                        {
                            types.Add(type);
                        }
                    }
                }
            }

            // Sorted by simple Name, not FullName, so the drop-down reads alphabetically by class
            // name.
            types.Sort(new Comparison<Type>(delegate(Type a, Type b) { return a.Name.CompareTo(b.Name); }));
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Needed so the designer serializer can ask ConvertTo for code that recreates the
            // chosen type.
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // A string matches only when it equals a type's FullName exactly. Unknown names go
                // on to the base converter.
                foreach (Type type in types)
                {
                    if (value.Equals(type.FullName))
                    {
                        return type;
                    }
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            if (destinationType == typeof(string))
            {
                if (value == null)
                {
                    // A null value is shown as "<None>".
                    return "<None>";
                }

                // Any non-null value is cast to Type, so a value of another kind throws
                // InvalidCastException.
                return ((Type) value).FullName;
            }

            if (destinationType == typeof(InstanceDescriptor) && value is Type)
            {
                // Recreates the type at load time with Type.GetType(string) on its
                // assembly-qualified name, for example Type.GetType("Ns.Order, Asm, Version=..."),
                // which works even when the type's assembly is not referenced at compile time.
                MethodInfo getTypeMethod = typeof(Type).GetMethod("GetType", new Type[] { typeof(string) });

                if (getTypeMethod != null)
                {
                    return new InstanceDescriptor(getTypeMethod, new object[] { ((Type) value).AssemblyQualifiedName });
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (values == null)
            {
                Type[] typeArray;

                // With no matching types, a null array is passed to the collection instead of an
                // empty one.
                if (types != null && types.Count > 0)
                {
                    typeArray = new Type[types.Count];
                    types.CopyTo(typeArray, 0);
                }
                else
                {
                    typeArray = null;
                }

                values = new TypeConverter.StandardValuesCollection((ICollection) typeArray);
            }

            return values;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive: the property grid allows only picks from the list, not typed-in names.
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}

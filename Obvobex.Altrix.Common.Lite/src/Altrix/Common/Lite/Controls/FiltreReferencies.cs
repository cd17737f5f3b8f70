/*
 * Provides designer type converters that limit property values to components or types compatible
 * with T. ControlReferenceConverter accepts only instances of T and does not expand their
 * properties. TypeReferenceConverter builds its list of candidate types once, in its constructor,
 * and then serves it as an exclusive drop-down. It maps each type to and from its full name, and
 * emits a Type.GetType call for generated code. EntitiesTypeConverter applies this to EntityBase.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using Infragistics.Win.UltraWinGrid;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Controls
{
  public class ControlReferenceConverter<T> : ComponentConverter where T : class
  {
    public ControlReferenceConverter (Type type) : base (type)
    {
    }

    /// <summary>
    /// Returning false stops the property grid from expanding the referenced component's own
    /// properties.
    /// </summary>
    public override bool GetPropertiesSupported (ITypeDescriptorContext context)
    {
      return false;
    }

    protected override bool IsValueAllowed (ITypeDescriptorContext context, object value)
    {
      return value is T;
    }
  }

  public class TypeReferenceConverter<T> : TypeConverter where T : class
  {
    List<Type>                    types;
    StandardValuesCollection      values;

    /// <summary>
    /// Collects serializable, concrete subclasses or implementers of T from the application's
    /// assemblies; among the Obvobex.Altrix.Model.Custom. assemblies only the current context's
    /// custom assembly is scanned.
    /// </summary>
    protected TypeReferenceConverter ()
    {
      types = new List<Type>();
      Type baseType = typeof (T);

      try
      {
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
          // Only assemblies whose full name starts with "Obvobex" are scanned. Custom model
          // assemblies are skipped unless their name equals the current context's
          // CustomAssemblyName.
          if (assembly.FullName.StartsWith ("Obvobex") && (!assembly.FullName.StartsWith ("Obvobex.Altrix.Model.Custom.") || assembly.FullName == AltrixContext.Current.CustomAssemblyName))
          {
            foreach (Type t in assembly.GetTypes())
            {
              if (t.IsSerializable && !t.IsAbstract && 
                ( (baseType.IsClass && t.IsSubclassOf (baseType)) || ((baseType.IsInterface) && t.GetInterface (baseType.FullName) != null)))
              {
                types.Add (t);
              }
            }
          }
        }
      }
      catch
      {
        // En caso de ocurrir alguna excepción mientras iteramos dentro de los assemblies de la aplicación, pillamos todos los del assembly donde está base.
        foreach (Type t in typeof (T).Assembly.GetTypes ())
        {
          if (t.IsSerializable && !t.IsAbstract &&
            ((baseType.IsClass && t.IsSubclassOf (baseType)) || ((baseType.IsInterface) && t.GetInterface (baseType.FullName) != null)))
            types.Add (t);
        }
      }

      // Types are sorted by their short name with culture-sensitive string comparison, which sets
      // the order of the drop-down.
      types.Sort (delegate (Type a, Type b)
      {
        return a.Name.CompareTo (b.Name);
      });
    }

    public override bool CanConvertFrom (ITypeDescriptorContext context, Type sourceType)
    {
      if (sourceType == typeof (string))
      {
        return true;
      }

      return base.CanConvertFrom (context, sourceType);
    }
        
    public override bool CanConvertTo (ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof (System.ComponentModel.Design.Serialization.InstanceDescriptor)) return true;

      return base.CanConvertTo (context, destinationType);
    }

    public override object ConvertFrom (ITypeDescriptorContext context, CultureInfo culture, object value) 
    {
      if (value is string)
      {
        // The string must equal a listed type's FullName exactly; anything else falls through to
        // the base converter.
        foreach (Type t in types)
          if (value.Equals (t.FullName)) return t;
      }

      return base.ConvertFrom (context, culture, value);
    }

    public override object ConvertTo (ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null) throw new ArgumentNullException ("destinationType");

      if (destinationType == typeof (string))
      {
        // Null is shown as "<None>", but that text does not match any FullName and so cannot be
        // converted back.
        if (value == null) return "<None>";
        return ((Type)value).FullName;
      }
      else if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor) && value is Type)
      {
        MethodInfo mi = typeof (Type).GetMethod ("GetType", new Type[] {typeof(string)});
        // Generated code rebuilds the value by calling Type.GetType with the assembly-qualified
        // name, so the type's assembly must be loadable when that code runs.
        if (mi != null) return new System.ComponentModel.Design.Serialization.InstanceDescriptor (mi, new object[] {((Type)value).AssemblyQualifiedName });
      }

      return base.ConvertTo (context, culture, value, destinationType);
    }

    public override StandardValuesCollection GetStandardValues (ITypeDescriptorContext context) 
    {
      // The collection is built on first request and reused afterwards. An empty type list
      // produces a collection built from a null array.
      if (values == null)
      {
        Type[] array;
        if (types != null && types.Count > 0)
        {
          array = new Type[types.Count];
          types.CopyTo (array, 0);
        }
        else
          array = null;

        values = new StandardValuesCollection (array);
      }

      return values;
    }

    public override bool GetStandardValuesExclusive (ITypeDescriptorContext context) 
    {
      // Exclusive standard values restrict the property grid to the scanned types, with no
      // free-text entry.
      return true;
    }

    public override bool GetStandardValuesSupported (ITypeDescriptorContext context) 
    {
      return true;
    }
  }

  /// <summary>
  /// Lists serializable, non-abstract EntityBase subclasses through the base constructor's assembly
  /// scan.
  /// </summary>
  public class EntitiesTypeConverter : TypeReferenceConverter<EntityBase>
  {

  }
}

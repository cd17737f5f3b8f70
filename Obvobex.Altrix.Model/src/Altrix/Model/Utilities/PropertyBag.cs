/*
 * Lets a property grid or data binding show a list of properties defined at runtime as if they
 * were members of one object. Each PropertySpec in the bag's Properties collection becomes a
 * PropertySpecDescriptor whenever GetProperties runs. The spec's category, description, editor,
 * converter and extra attributes become that descriptor's attributes. Reads and writes through a
 * descriptor build a PropertySpecEventArgs and pass it to the bag's OnGetValue or OnSetValue,
 * which raise the GetValue and SetValue events. The values therefore live wherever the event
 * handlers or an override keep them. Descriptors are built fresh on each query, so changes to the
 * specs show up on the next call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.Utilities
{
	/// <summary>
	/// One property that a <see cref="PropertyBag"/> shows: name, type, category and description.
	/// </summary>
	public class PropertySpec
	{
		public PropertySpec(string name, Type type)
			: this(name, type, null, null)
		{
		}

		public PropertySpec(string name, Type type, string category, string description)
		{
			Name = name;
			// The type is kept only as its assembly-qualified name; a null type leaves TypeName
			// null.
			TypeName = type != null ? type.AssemblyQualifiedName : null;
			Category = category;
			Description = description;
		}

		public string Name { get; set; }
		public string TypeName { get; set; }

		/// <summary>
		/// The type TypeName names.
		/// </summary>
		public Type NetType
		{
			// The name is resolved again on every read; Type.GetType returns null when the name
			// cannot be loaded.
			get { return TypeName != null ? Type.GetType(TypeName) : null; }
			set { TypeName = value != null ? value.AssemblyQualifiedName : null; }
		}
		public string Category { get; set; }
		public string Description { get; set; }
		public object DefaultValue { get; set; }
		public string EditorTypeName { get; set; }
		public string ConverterTypeName { get; set; }
		/// <summary>
		/// These are added unchanged to the descriptor's attributes; a ReadOnlyAttribute.Yes among
		/// them is what makes the property read-only.
		/// </summary>
		public Attribute[] Attributes { get; set; }
	}

	/// <summary>
	/// A set of properties that a grid or binding sees as the properties of one object; values are
	/// read and written through <see cref="OnGetValue"/> and <see cref="OnSetValue"/>.
	/// </summary>
	public class PropertyBag : Component, ICustomTypeDescriptor
	{
		/// <summary>
		/// The properties of a bag.
		/// </summary>
		public class PropertySpecCollection : BindingList<PropertySpec>
		{
			public bool Contains(string name)
			{
				return IndexOf(name) >= 0;
			}

			/// <summary>
			/// Linear scan by exact, case-sensitive name. With duplicate names the first index
			/// wins, and -1 means no spec has that name.
			/// </summary>
			public int IndexOf(string name)
			{
				for (int i = 0; i < Count; i++)
					if (this[i].Name == name)
						return i;
				return -1;
			}
		}

		/// <summary>
		/// Binds one spec to its bag. It holds no value of its own: every read and write goes
		/// through the bag's events.
		/// </summary>
		private class PropertySpecDescriptor : PropertyDescriptor
		{
			private readonly PropertyBag bag;
			private readonly PropertySpec item;

			public PropertySpecDescriptor(PropertySpec item, PropertyBag bag, string name, Attribute[] attrs)
				: base(name, attrs)
			{
				this.bag = bag;
				this.item = item;
			}

			public override Type ComponentType
			{
				get { return item.GetType(); }
			}

			public override bool IsReadOnly
			{
				// True only when the attributes built from the spec include ReadOnlyAttribute.Yes.
				get { return Attributes.Matches(ReadOnlyAttribute.Yes); }
			}

			public override Type PropertyType
			{
				get { return Type.GetType(item.TypeName) ?? typeof(object); }
			}

			public override bool CanResetValue(object component)
			{
				if (item.DefaultValue == null)
					return false;
				return !GetValue(component).Equals(item.DefaultValue);
			}

			public override object GetValue(object component)
			{
				// Handlers fill e.Value, and whatever it holds after OnGetValue returns is the
				// result.
				PropertySpecEventArgs e = new PropertySpecEventArgs(item, null, component);
				bag.OnGetValue(e);
				return e.Value;
			}

			public override void ResetValue(object component)
			{
				// The default is written through SetValue, so SetValue handlers see a reset like
				// any other write.
				SetValue(component, item.DefaultValue);
			}

			public override void SetValue(object component, object value)
			{
				PropertySpecEventArgs e = new PropertySpecEventArgs(item, value, component);
				bag.OnSetValue(e);
			}

			public override bool ShouldSerializeValue(object component)
			{
				object val = GetValue(component);
				// If both the value and the default are null there is nothing to save. A null
				// value with a non-null default is saved. Otherwise Equals decides: with default
				// 0, a value of 0 gives false and a value of 5 gives true.
				if (item.DefaultValue == null && val == null)
					return false;
				return val == null || !val.Equals(item.DefaultValue);
			}
		}

		private readonly PropertySpecCollection properties = new PropertySpecCollection();
		private string defaultProperty;

		public event PropertySpecEventHandler GetValue;
		public event PropertySpecEventHandler SetValue;

		public string DefaultProperty
		{
			get { return defaultProperty; }
			set { defaultProperty = value; }
		}

		public PropertySpecCollection Properties
		{
			get { return properties; }
		}

		/// <summary>
		/// With no handler attached nothing touches e, so reads return the args' initial value;
		/// subclasses can override this to supply values without events.
		/// </summary>
		protected virtual void OnGetValue(PropertySpecEventArgs e)
		{
			if (GetValue != null)
				GetValue(this, e);
		}

		protected virtual void OnSetValue(PropertySpecEventArgs e)
		{
			if (SetValue != null)
				SetValue(this, e);
		}

		#region ICustomTypeDescriptor
		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			// Passing true makes TypeDescriptor use the default description for the bag instead of
			// calling back into this interface, which would recurse; the members below do the
			// same.
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			if (defaultProperty == null)
				return null;
			// Looks the name up in a freshly built collection; the indexer yields null when no
			// spec has that name.
			return ((ICustomTypeDescriptor)this).GetProperties()[defaultProperty];
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			// Routes to the public GetProperties with an empty attribute array.
			return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[0]);
		}

		/// <summary>
		/// One descriptor per <see cref="PropertySpec"/>, with its category, description, editor and converter.
		/// </summary>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The result depends only on the specs: one descriptor each, in collection order.
			List<PropertyDescriptor> props = new List<PropertyDescriptor>();
			foreach (PropertySpec property in properties)
			{
				List<Attribute> attrs = new List<Attribute>();
				if (property.Category != null)
					attrs.Add(new CategoryAttribute(property.Category));
				if (property.Description != null)
					attrs.Add(new DescriptionAttribute(property.Description));
				if (property.EditorTypeName != null)
					attrs.Add(new EditorAttribute(property.EditorTypeName, typeof(System.Drawing.Design.UITypeEditor)));
				if (property.ConverterTypeName != null)
					attrs.Add(new TypeConverterAttribute(property.ConverterTypeName));
				if (property.Attributes != null)
					attrs.AddRange(property.Attributes);
				props.Add(new PropertySpecDescriptor(property, this, property.Name, attrs.ToArray()));
			}
			return new PropertyDescriptorCollection(props.ToArray());
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			// Every descriptor belongs to the bag itself.
			return this;
		}
		#endregion
	}
}

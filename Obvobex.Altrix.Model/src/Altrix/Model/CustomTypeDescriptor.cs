/*
 * Extends component-model type description so that registered entity types expose the custom
 * fields declared by their repository table, alongside their own properties. AddTypeDescriptor
 * registers a provider for a type with TypeDescriptor and records it in a static dictionary.
 * RemoveTypeDescriptors unregisters everything recorded there. When a descriptor is requested,
 * EntityTypeDescriptor looks up the table named after the type in AltrixContext.Current.Repository
 * and builds a CustomFields bag with one bindable spec per field. It then appends those
 * descriptors to the base ones, and CustomFields routes reads and writes back to the entity.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Reflection;

	using Obvobex.Altrix.Model.Utilities;

	/// <summary>
	/// Data keeps the object as passed. Entity is the same object cast to IEntity, which is null
	/// when it does not implement IEntity.
	/// </summary>
	public class CancelEntityEventArgs : CancelEventArgs
	{
		private IEntity entity;
		private object data;
		public CancelEntityEventArgs(object entity): base()
		{
			this.entity = entity as IEntity;
			this.data = entity;	
		}

		public IEntity Entity
		{
			get { return entity; }
		}
		public object Data
		{
			get { return data; }
		}

	}

	public class EntityTypeDescriptorProvider : TypeDescriptionProvider
	{
		private TypeDescriptionProvider baseProvider;
		private EntityTypeDescriptor customTypeDescriptor;
		/// <summary>
		/// A process-wide registry keyed by type, shared by every caller of these static methods.
		/// </summary>
		private static Dictionary<Type, EntityTypeDescriptorProvider> typeDescriptorProviders= new Dictionary<Type, EntityTypeDescriptorProvider>();
		public static void AddTypeDescriptor(Type type)
		{
			if (type == null) return;
			EntityTypeDescriptorProvider provider = new EntityTypeDescriptorProvider(type);
			TypeDescriptor.AddProvider(provider, type);
			// A second call for the same type throws ArgumentException here, because
			// Dictionary.Add rejects duplicate keys.
			typeDescriptorProviders.Add(type, provider);
		}
		public static void RemoveTypeDescriptors()
		{
			if (typeDescriptorProviders.Count>0)
			{
				foreach(KeyValuePair<Type, EntityTypeDescriptorProvider> kv in typeDescriptorProviders)
					TypeDescriptor.RemoveProvider(kv.Value, kv.Key);
				// Clearing after removal lets the same types be registered again later without a
				// duplicate-key exception.
				typeDescriptorProviders.Clear();
			}
		}
		public static bool HasCustomTypeDescriptor(Type type)
		{
			return typeDescriptorProviders.ContainsKey(type);
		}
		/// <summary>
		/// Returns null both for an unregistered type and when the repository has no table with the
		/// type's short Name.
		/// </summary>
		public static TList<LineaTabla> GetCustomFields(Type type)
		{
			if (HasCustomTypeDescriptor(type))
			{
				Repository rep = AltrixContext.Current.Repository;
				Tabla tbl = rep.Tables[type.Name];
				return tbl != null ? tbl.CustomFieldsCollection : null;
			}
			else
				return null;
		}

		public EntityTypeDescriptorProvider(Type type)
		{
			// Runs before AddProvider in AddTypeDescriptor, so this captures the provider already
			// in place for the type. GetTypeDescriptor then delegates to it rather than to itself.
			baseProvider= TypeDescriptor.GetProvider(type);
		}
		public EntityTypeDescriptorProvider(TypeDescriptionProvider parent):
			base(parent)
		{
		}

		/// <summary>
		/// The descriptor is built from the first call's type and instance, then cached. Later
		/// calls for any instance get the same object, so the repository is read once per provider.
		/// </summary>
		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			if (customTypeDescriptor == null)
				this.customTypeDescriptor = new EntityTypeDescriptor(objectType, instance, this.baseProvider.GetTypeDescriptor(objectType, instance));
			return customTypeDescriptor;
		}
		/// <summary>
		/// Builds a fresh descriptor with no instance on every call and skips the provider's cache.
		/// </summary>
		public static ICustomTypeDescriptor GetCustomTypeDescriptor(Type objectType)
		{
			if (HasCustomTypeDescriptor(objectType))
			{
				EntityTypeDescriptor etd= new EntityTypeDescriptor(objectType, null, typeDescriptorProviders[objectType].baseProvider.GetTypeDescriptor(objectType, null));
				return etd;
			}
			else
				return null;

		}

	}
	public class EntityTypeDescriptor : CustomTypeDescriptor
	{
		// Store the parent ICustomTypeDescriptor for later use
		private ICustomTypeDescriptor parent;
		private CustomFields properties = new CustomFields();

		public EntityTypeDescriptor(Type entityType, object instance, ICustomTypeDescriptor parent)
			: base(parent)
		{
			this.parent = parent;

			// Requires AltrixContext.Current and its Repository to be set when the descriptor is
			// built.
			Repository rep = AltrixContext.Current.Repository;
			Tabla tbl = rep.Tables[entityType.Name];
			if (tbl != null)
			{
				foreach (LineaTabla campo in tbl.CustomFieldsCollection)
					this.properties.AddProperty(campo.Campo, rep.GetFieldType(campo.Campo), true);
			}
		}
		/// <summary>
		/// The attribute filter is applied only to the base properties. Custom-field descriptors
		/// are always appended after them.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{

			var list = new List<PropertyDescriptor>();

			foreach (PropertyDescriptor pd in base.GetProperties(attributes))
				list.Add(pd);

			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(properties))
				list.Add(pd);

			return new PropertyDescriptorCollection(list.ToArray());
		}
		public override PropertyDescriptorCollection GetProperties()
		{
			return this.GetProperties(null);
		}


	}

	public class CustomFields : PropertyBag
	{

		protected override void OnGetValue(PropertySpecEventArgs e)
		{
			// The component must be an EntityBase, otherwise the cast throws InvalidCastException.
			// The value comes from its CustomFields, looked up by property name.
			e.Value = ((EntityBase)e.Component).CustomFields[e.Property.Name];
			base.OnGetValue(e);
		}

		protected override void OnSetValue(PropertySpecEventArgs e)
		{
			((EntityBase)e.Component).SetPropertyValue(e.Property.Name, e.Value);
			base.OnSetValue(e);
		}
		public void AddProperty(PropertySpec spec)
		{
			this.Properties.Add(spec);
		}

		public PropertySpec AddProperty(string name, Type type, bool bindable)
		{
			PropertySpec spec = new PropertySpec(name, type);
			if (bindable)
				spec.Attributes = new Attribute[] { BindableAttribute.Yes };
			this.AddProperty(spec);
			return spec;
		}

	}
}

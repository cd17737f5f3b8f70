using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the information necessary to identify a
	///		unique <see cref="FacturacionEntreCentros"/> object exposed by the
	///		<see cref="FacturacionEntreCentrosService"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FacturacionEntreCentrosKey : EntityKeyBase
	{	
		#region Declarations

		/// <summary>
		/// A key built from an entity keeps a reference to it, and setting the id through the key
		/// writes it back to that entity as well.
		/// </summary>
		private FacturacionEntreCentrosBase _entity;
		private long _idLineaFacturaEntreCentros;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates a new instance without initializing any of the
		///		primary key properties (if there are any).
		/// </summary>
		public FacturacionEntreCentrosKey()
		{
		}
		
		/// <summary>
		/// Creates a new instance given the entity to initialize the
		///		primary key values with.
		/// </summary>
		/// <param name="entity">
		/// A <see cref="FacturacionEntreCentrosBase"/> object to extract
		///		the primary key values from.
		/// </param>
		/// <remarks>
		/// After this instance is constructed, it is bound to the original
		///		entity it was created from such that any changes made to the
		///		primary key values are reflected in the entity and vice-versa.
		/// </remarks>
		public FacturacionEntreCentrosKey(FacturacionEntreCentrosBase entity)
		{
			this.Entity = entity;
			if(entity != null) {
				// The id is copied at construction only; later changes made directly on the entity
				// reach this key only if the entity updates it itself.
				this.IdLineaFacturaEntreCentros = entity.IdLineaFacturaEntreCentros;
			}
		}
		
		/// <summary>
		/// Creates a new instance given the primary key properties of
		///		a <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		public FacturacionEntreCentrosKey(long _idLineaFacturaEntreCentros)
		{
			this.IdLineaFacturaEntreCentros = _idLineaFacturaEntreCentros;
		}

		#endregion	
		
		#region Public Properties

		/// <summary>
		/// The <see cref="Obvobex.Altrix.Model.FacturacionEntreCentros"/> object whose primary key properties
		///		will be managed by this instance.
		/// <seealso cref="EntityKeyBase.Update()"/>
		/// <seealso cref="EntityBase.EntityId"/>
		/// </summary>
		/// <remarks>
		/// <para>
		/// If this instance is returned from the <see cref="EntityBase.EntityId"/>
		///		property, then modifications made to the key properties of the
		///		<see cref="FacturacionEntreCentros"/> object will be reflected in this
		///		key and vice-versa.
		/// </para>
		/// </remarks>
		public FacturacionEntreCentrosBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a <see cref="System.Int64">Int64</see> representing
		///		the IdLineaFacturaEntreCentros property.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If there is a source <see cref="FacturacionEntreCentros"/> 
		///		object defined for this instance, changing the value of this property
		///		will cause the corresponding property on the <see cref="FacturacionEntreCentros"/>
		///		object to be changed as well.
		/// </para>
		/// </remarks>
		public long IdLineaFacturaEntreCentros
		{
			get
			{
				return _idLineaFacturaEntreCentros;
			}
			set
			{
				// The entity is updated before the local field, so if the entity's setter throws,
				// the key keeps its previous value.
				if(this.Entity != null)
					this.Entity.IdLineaFacturaEntreCentros = value;

				_idLineaFacturaEntreCentros = value;
			}
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Loads the property values for this instance from a
		///		key-value collection.
		/// </summary>
		/// <param name="values">
		/// A <see cref="System.Collections.IDictionary">IDictionary</see> collection
		///		of key-value pairs to initialize this instance with.
		/// </param>
		/// <remarks>
		/// <para>
		/// The purpose of this method is to provide a way to load
		///		this instance with values stored in a persistence medium 
		///		(like an ASP.NET page's ViewState object) and get back out 
		///		using the <see cref="ToDictionary"/> method.
		/// </para>
		/// <para>
		/// If any property names are missing from the dictionary, the
		///		property will be assigned its default value.
		/// </para>
		/// </remarks>
		public override void Load(IDictionary values)
		{
			if(values != null) {
				// A missing or null entry gives 0 rather than throwing; any other value is
				// converted to long, and a value that cannot be converted makes the conversion
				// fail.
				this.IdLineaFacturaEntreCentros = (values["IdLineaFacturaEntreCentros"] != null ? (long) EntityUtil.ChangeType(values["IdLineaFacturaEntreCentros"], typeof(long)) : (long)0);
			}
		}
		
		/// <summary>
		/// Converts this instance to a key-value representation.
		/// </summary>
		/// <returns>
		/// A <see cref="IDictionary"/> collection of key-value
		///		pairs representing the primary key values for
		///		this instance.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read back in Load, or a round trip through
			// storage would reset the id to 0.
			values.Add("IdLineaFacturaEntreCentros", this.IdLineaFacturaEntreCentros);
			return values;
		}
		
		/// <summary>
		/// Returns a string representation of this key by iterating
		///		over all its primary key properties.
		/// </summary>
		/// <returns>
		/// A string representation of this key.
		/// </returns>
		public override string ToString() 
		{
			return (
				"IdLineaFacturaEntreCentros: " + this.IdLineaFacturaEntreCentros + System.Environment.NewLine + ""
			);
		
		}
		#endregion

	}
}

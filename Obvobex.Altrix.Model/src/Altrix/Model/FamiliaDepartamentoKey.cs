using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the information necessary to identify a
	///		unique <see cref="FamiliaDepartamento"/> object exposed by the
	///		<see cref="FamiliaDepartamentoService"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FamiliaDepartamentoKey : EntityKeyBase
	{	
		#region Declarations

		/// <summary>
		/// A key built from an entity keeps a reference to it, and setting an id through the key
		/// writes it back to that entity.
		/// </summary>
		private FamiliaDepartamentoBase _entity;
		private string _idFamilia;
		private string _idDepartamento;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates a new instance without initializing any of the
		///		primary key properties (if there are any).
		/// </summary>
		public FamiliaDepartamentoKey()
		{
		}
		
		/// <summary>
		/// Creates a new instance given the entity to initialize the
		///		primary key values with.
		/// </summary>
		/// <param name="entity">
		/// A <see cref="FamiliaDepartamentoBase"/> object to extract
		///		the primary key values from.
		/// </param>
		/// <remarks>
		/// After this instance is constructed, it is bound to the original
		///		entity it was created from such that any changes made to the
		///		primary key values are reflected in the entity and vice-versa.
		/// </remarks>
		public FamiliaDepartamentoKey(FamiliaDepartamentoBase entity)
		{
			this.Entity = entity;
			if(entity != null) {
				// Ids are copied once here; each setter also writes back to the entity, which is a
				// no-op because the values are equal.
				this.IdFamilia = entity.IdFamilia;
				this.IdDepartamento = entity.IdDepartamento;
			}
		}
		
		/// <summary>
		/// Creates a new instance given the primary key properties of
		///		a <see cref="FamiliaDepartamento"/> object.
		/// </summary>
		public FamiliaDepartamentoKey(string _idFamilia, string _idDepartamento)
		{
			// A key built from values has no entity, so its setters change only the key.
			this.IdFamilia = _idFamilia;
			this.IdDepartamento = _idDepartamento;
		}

		#endregion	
		
		#region Public Properties

		/// <summary>
		/// The <see cref="Obvobex.Altrix.Model.FamiliaDepartamento"/> object whose primary key properties
		///		will be managed by this instance.
		/// <seealso cref="EntityKeyBase.Update()"/>
		/// <seealso cref="EntityBase.EntityId"/>
		/// </summary>
		/// <remarks>
		/// <para>
		/// If this instance is returned from the <see cref="EntityBase.EntityId"/>
		///		property, then modifications made to the key properties of the
		///		<see cref="FamiliaDepartamento"/> object will be reflected in this
		///		key and vice-versa.
		/// </para>
		/// </remarks>
		public FamiliaDepartamentoBase Entity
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
		/// Gets or sets a <see cref="System.String">String</see> representing
		///		the IdFamilia property.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If there is a source <see cref="FamiliaDepartamento"/> 
		///		object defined for this instance, changing the value of this property
		///		will cause the corresponding property on the <see cref="FamiliaDepartamento"/>
		///		object to be changed as well.
		/// </para>
		/// </remarks>
		public string IdFamilia
		{
			get
			{
				return _idFamilia;
			}
			set
			{
				// The entity is written first, and its setter raises column events and updates
				// EntityId; if it throws, the key keeps its previous value.
				if(this.Entity != null)
					this.Entity.IdFamilia = value;

				_idFamilia = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a <see cref="System.String">String</see> representing
		///		the IdDepartamento property.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If there is a source <see cref="FamiliaDepartamento"/> 
		///		object defined for this instance, changing the value of this property
		///		will cause the corresponding property on the <see cref="FamiliaDepartamento"/>
		///		object to be changed as well.
		/// </para>
		/// </remarks>
		public string IdDepartamento
		{
			get
			{
				return _idDepartamento;
			}
			set
			{
				// Same order as IdFamilia: entity first, then the local field.
				if(this.Entity != null)
					this.Entity.IdDepartamento = value;

				_idDepartamento = value;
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
				// A missing entry gives an empty string rather than null, so the key loads with ""
				// in place of a null id.
				this.IdFamilia = (values["IdFamilia"] != null ? (string) EntityUtil.ChangeType(values["IdFamilia"], typeof(string)) : string.Empty);
				this.IdDepartamento = (values["IdDepartamento"] != null ? (string) EntityUtil.ChangeType(values["IdDepartamento"], typeof(string)) : string.Empty);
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
			// The dictionary keys must match the names Load reads, or a round trip would reset
			// both ids to empty strings.
			values.Add("IdFamilia", this.IdFamilia);
			values.Add("IdDepartamento", this.IdDepartamento);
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
				"IdFamilia: " + this.IdFamilia + System.Environment.NewLine + 
				"IdDepartamento: " + this.IdDepartamento + System.Environment.NewLine + ""
			);
		
		}
		#endregion
	}
}

using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the primary key of a <see cref="Articulos"/> instance.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ArticulosKey : EntityKeyBase
	{
		private ArticulosBase _entity;
		/// <summary>
		/// Cached copy of the key. When an entity is attached, the setter keeps it and the entity's
		/// IdArticulo in step.
		/// </summary>
		private string _idArticulo;
		/// <summary>
		///		Default constructor.
		/// </summary>
		public ArticulosKey() {}
	
		/// <summary>
		///		Used by the EntityFactory class to copy primary key values.
		/// </summary>
		/// <param name="entity">Represents the key values.</param>
		public ArticulosKey(Obvobex.Altrix.Model.ArticulosBase entity)
		{
			// Entity is set before IdArticulo so that the setter below writes the value back to
			// the same entity. Swapping these lines would leave the entity untouched by this
			// assignment.
			this.Entity = entity;
			// A null entity gives a key with a null IdArticulo.
			if (entity != null)
			{
				IdArticulo = entity.IdArticulo;
			}
		}
	
		/// <summary>
		/// 	Used by the EntityFactory class to copy primary key values.	
		/// </summary>
		/// <param name="_idArticulo"></param>
		public ArticulosKey(string _idArticulo)
		{
			this.IdArticulo = _idArticulo;
		}
				
		/// <summary>
		///		Gets or sets the <see cref="Articulos"/> instance that owns this <see cref="KeyBase"/>.
		/// </summary>
		/// <value>
		///		An instance of <see cref="Articulos"/> that represents the parent of this key.
		///	</value>
		public  ArticulosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		} // Entity
		

		/// <summary>
		/// 	Gets the IdArticulo property.
		/// </summary>
		/// <value>IdArticulo</value>
		public  string IdArticulo
		{
			get
			{
				return this._idArticulo;
			}
			set
			{
				// Writing through to the owning entity means changing a key attached to an entity
				// also changes that entity's id.
				if (null != this.Entity)
				{
					this.Entity.IdArticulo = value;
				}
				this._idArticulo = value;
			}
		} // IdArticulo
		
		#region Serialization

		/// <summary>
		///		Used by the EntityManager class to initialize an instance of the
		///		<see cref="EntityKeyBase"/> class.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (null != values)
			{
				// A missing or null entry becomes an empty string, not null. A null dictionary
				// leaves the current value unchanged.
				this.IdArticulo = (values["IdArticulo"] != null) ? (System.String)EntityUtil.ChangeType(values["IdArticulo"], typeof(System.String)) : string.Empty; 
			}
		}//Load

		/// <summary>
		///		Creates and returns an IDictionary object that contains the 
		///		various pieces of the <see cref="EntityKeyBase">Key</see>.
		/// </summary>
		/// <returns>
		///		An <see cref="IDictionary">IDictionary</see> that contains
		///		all the pieces of the <see cref="EntityKeyBase">Key</see>.
		/// </returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary returnValues = new Hashtable();
			
				// The dictionary key "IdArticulo" must match the name Load reads, so the two
				// round-trip.
				returnValues.Add("IdArticulo", this.IdArticulo);
			return returnValues;
		}//ToDictionary
		
		/// <summary>
		///		Returns a string that indicates the name, and
		///		key values of this instance.
		///		<br/>
		///		<br/>
		///		This can be helpful while debugging and trying to identify
		///		which <see cref="Articulos">Articulos</see> instance caused the error.
		/// </summary>
		/// <returns>
		///		A String that indicates the name, and key values of this instance.
		/// </returns>
		public override string ToString()
		{
			// For id "A1" this gives "IdArticulo: A1" followed by the platform's newline.
			return String.Format("IdArticulo: {0}{1}", IdArticulo, Environment.NewLine);
		} // ToString
		#endregion
	} // ArticulosKey
}

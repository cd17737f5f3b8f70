using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="PrecioArticuloEmpresa"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PrecioArticuloEmpresaKey : EntityKeyBase
	{
		#region Variable Declarations

		private PrecioArticuloEmpresaBase _entity;
		private long _idPrecioArticulo;

		#endregion

		#region Constructors

		///<summary>
		///	Initializes a new PrecioArticuloEmpresaKey object.
		///</summary>
		public PrecioArticuloEmpresaKey()
		{
		}

		///<summary>
		///	Initializes a new PrecioArticuloEmpresaKey object with the specified arguments.
		///</summary>
		///<param name="entity">The entity</param>
		public PrecioArticuloEmpresaKey(PrecioArticuloEmpresaBase entity)
		{
			// Entity is set before IdPrecioArticulo so that the property setter writes the id back
			// to the same entity it was read from.
			Entity = entity;
			if (entity != null)
			{
				IdPrecioArticulo = entity.IdPrecioArticulo;
			}
		}

		///<summary>
		///	Initializes a new PrecioArticuloEmpresaKey object with the specified arguments.
		///</summary>
		///<param name="_idPrecioArticulo">The value for the IdPrecioArticulo property.</param>
		public PrecioArticuloEmpresaKey(long _idPrecioArticulo)
		{
			this.IdPrecioArticulo = _idPrecioArticulo;
		}

		#endregion 

		#region Parent Property
		/// <summary>
		/// Represents Entity
		/// </summary>
		public PrecioArticuloEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion

		#region IdPrecioArticulo
		/// <summary>
		/// Represents IdPrecioArticulo
		/// </summary>
		public long IdPrecioArticulo
		{
			get { return _idPrecioArticulo; }
			set 
			{ 
				// Setting the key also changes the linked entity, so key and entity stay in step
				// in both directions.
				if (Entity != null) Entity.IdPrecioArticulo = value;
				_idPrecioArticulo = value; 
			}
		}
		#endregion

		#region SetProperties
		/// <summary>
		/// Sets key properties on the object from a name/value pair collection.
		/// </summary>
		public override void Load(IDictionary values) 
		{
			if (values != null) 
			{
				// A missing or null entry becomes 0 rather than leaving the previous id in place.
				IdPrecioArticulo = (values["IdPrecioArticulo"] != null)?(long)EntityUtil.ChangeType(values["IdPrecioArticulo"], typeof(long)):(long)0;
			}
		}
		#endregion

		#region ToDictionary Method
		/// <summary>
		/// Converts the contents of the key to a name/value pair collection.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdPrecioArticulo", IdPrecioArticulo);
			return values;
		}
		#endregion

		#region ToString Method
		/// <summary>
		///  Returns a human-readable representation of the key properties and values. 
		///  This method overrides <see cref="Object.ToString" />.
		/// </summary>
		/// <returns>A human-readable representation of the entity key.</returns>
		public override string ToString()
		{
			return string.Format(
			    "IdPrecioArticulo: {0}" + Environment.NewLine
				, IdPrecioArticulo);
		}
		#endregion
	}	
}

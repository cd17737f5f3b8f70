#region Using directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the strongly typed 'Primary Key' class for the 'PropiedadListaValor' table.
	/// </summary>
	/// <remarks>
	/// Primary Keys are Value objects that wrap the primary key columns of their corresponding
	/// entity object.  
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public class PropiedadListaValorKey : EntityKeyBase
	{
		#region Variable Declarations

		private PropiedadListaValorBase _entity = null;
		private System.Int64 _idPropiedad;
		private System.Int32 _idValorCampo;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PropiedadListaValorKey class.
		/// </summary>
		public PropiedadListaValorKey() {}
		
		/// <summary>
		/// Initializes a new instance of the PropiedadListaValorKey class.
		/// </summary>
		/// <param name="entity">The PropiedadListaValorBase instance.</param>
		public PropiedadListaValorKey(PropiedadListaValorBase entity)
		{
			// Entity is set before the values are copied, so these setters write the same values
			// back into the entity, where its equality guards stop them.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdPropiedad = entity.IdPropiedad;
				
					this.IdValorCampo = entity.IdValorCampo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the PropiedadListaValorKey class.
		/// </summary>
		public PropiedadListaValorKey(System.Int64 _idPropiedad, System.Int32 _idValorCampo)
		{
			this.IdPropiedad = _idPropiedad;
			this.IdValorCampo = _idValorCampo;
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or Sets the PropiedadListaValorBase Entity.
		/// </summary>
		public PropiedadListaValorBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public System.Int64 IdPropiedad
		{
			get {return _idPropiedad; }
			set
			{
				// Writes through to a bound entity first, which raises its change events.
				if (Entity != null)
					Entity.IdPropiedad = value;
			
				_idPropiedad = value;
			}
		}
		public System.Int32 IdValorCampo
		{
			get {return _idValorCampo; }
			set
			{
				if (Entity != null)
					Entity.IdValorCampo = value;
			
				_idValorCampo = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Takes a IDictionary with correct Key Values and Populates Current Instance.
		/// This can be used as convenience method.
		/// </summary>
		/// <param name="values">An IDictionary type that Contains Key Value Pair to Populates Current Instance.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key untouched.
			if (values == null)
				return;

			// set member properties
			IdPropiedad = values["IdPropiedad"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdPropiedad"], typeof(System.Int64)) : (long)0;
			IdValorCampo = values["IdValorCampo"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdValorCampo"], typeof(System.Int32)) : (int)0;
		}
		
		/// <summary>
		/// Gets the current instance as IDictionary.
		/// </summary>
		/// <returns>Returns the current instance as IDictionary.</returns>
		public override IDictionary ToDictionary()
		{
			// A Hashtable, so the order of the entries is not defined.
			IDictionary values = new Hashtable();
		
			values.Add("IdPropiedad", IdPropiedad);
			values.Add("IdValorCampo", IdValorCampo);
			return values;
		}
		

		/// <summary>
		/// Returns a Stringified representation of this instance.
		/// </summary>
		/// <returns>Returns a string that contains Pk1: myValue , Pk2: myValue.</returns>
		public override string ToString()
		{
			return String.Format("IdPropiedad: {0}{2}IdValorCampo: {1}{2}", this.IdPropiedad, this.IdValorCampo, Environment.NewLine);
		}
		#endregion
	} // End class	
} // End Namespace

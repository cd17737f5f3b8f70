using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier or primary key for a <see cref="RestriccionArticuloEmpresa"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class RestriccionArticuloEmpresaKey : EntityKeyBase
	{
		
		#region Private members
		
		/// <summary>
		/// Optional back-reference: when set, every key setter also writes the value through to
		/// this entity, keeping key and entity in step.
		/// </summary>
		private RestriccionArticuloEmpresaBase _entity = null;  
		
		private int _idRestriccion = (int)0; 
		/// <summary>
		/// Unlike the numeric parts this starts as null, while Load uses an empty string when the
		/// value is absent.
		/// </summary>
		private string _idArticulo; 
		private long _idSysEmpresa = (long)0; 
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the RestriccionArticuloEmpresaKey class.
		/// </summary>
		public RestriccionArticuloEmpresaKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the RestriccionArticuloEmpresaKey class.
		/// </summary>
		/// <param name="entity">The entity this key belongs to</param>
		public RestriccionArticuloEmpresaKey(RestriccionArticuloEmpresaBase entity)
		{
			// The entity is attached before the values are copied, so the setters below write each
			// value back to the same entity; this is harmless because the values are unchanged.
			Entity = entity;
			if (entity != null)
			{
				this.IdRestriccion = entity.IdRestriccion;
				this.IdArticulo = entity.IdArticulo;
				this.IdSysEmpresa = entity.IdSysEmpresa;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the RestriccionArticuloEmpresaKey class.
		/// </summary>
		public RestriccionArticuloEmpresaKey(int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			this.IdRestriccion = _idRestriccion;
			this.IdArticulo = _idArticulo;
			this.IdSysEmpresa = _idSysEmpresa;
		}
		
		#endregion
		#region Properties

		/// <summary>
		/// Gets or sets the Entity associated with this key
		/// </summary>
		public RestriccionArticuloEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdRestriccion property
		/// </summary>
		public int IdRestriccion
		{
			get { return _idRestriccion; }
			set 
			{ 
				// The entity is updated before the local field, so an exception thrown by the
				// entity's setter leaves the key unchanged.
				if (this.Entity != null) this.Entity.IdRestriccion = value;
				_idRestriccion = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdArticulo property
		/// </summary>
		public string IdArticulo
		{
			get { return _idArticulo; }
			set 
			{ 
				if (this.Entity != null) this.Entity.IdArticulo = value;
				_idArticulo = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdSysEmpresa property
		/// </summary>
		public long IdSysEmpresa
		{
			get { return _idSysEmpresa; }
			set 
			{ 
				if (this.Entity != null) this.Entity.IdSysEmpresa = value;
				_idSysEmpresa = value;
			}
		}
		
		#endregion
		#region Methods

		/// <summary>
		/// Loads the data from a IDictionary into the properties of this instance.
		/// </summary>
		/// <param name="values">Values to load into this key's properties</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key as it is, but a missing or null entry resets that
			// part to 0 or an empty string.
			if (values != null)
			{
				// ChangeType converts values stored as other types, for example a long or a string
				// read from storage.
				this.IdRestriccion = (values["IdRestriccion"] != null) ? (int)EntityUtil.ChangeType(values["IdRestriccion"], typeof(int)) : (int)0;
				this.IdArticulo = (values["IdArticulo"] != null) ? (string)EntityUtil.ChangeType(values["IdArticulo"], typeof(string)) : string.Empty;
				this.IdSysEmpresa = (values["IdSysEmpresa"] != null) ? (long)EntityUtil.ChangeType(values["IdSysEmpresa"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Returns the data in this IDictionary in the form of a Hashtable.
		/// </summary>
		/// <returns>IDictionary containing the values of this instance</returns>
		public override IDictionary ToDictionary()
		{
			// The names used here match the ones Load reads, so the result of ToDictionary can be
			// fed back into Load.
			IDictionary values = new Hashtable();
			values.Add("IdRestriccion", this.IdRestriccion);
			values.Add("IdArticulo", this.IdArticulo);
			values.Add("IdSysEmpresa", this.IdSysEmpresa);
			return values;
		}
		
		/// <summary>
		/// Returns the key values as a string, one "Name: value" line per key column.
		/// </summary>
		/// <returns>String value of this instances data.</returns>
		public override string ToString()
		{
			// Each line, including the last, ends with the platform newline, so the output always
			// ends in a line break.
			return string.Format(
				"IdRestriccion: {0}{3}IdArticulo: {1}{3}IdSysEmpresa: {2}{3}",
				this.IdRestriccion,
				this.IdArticulo,
				this.IdSysEmpresa,
				Environment.NewLine);
		}
		#endregion
	}
}

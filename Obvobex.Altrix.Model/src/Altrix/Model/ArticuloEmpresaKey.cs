#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;


#endregion



namespace Obvobex.Altrix.Model
{
	#region ArticuloEmpresaKey

	/// <summary>
	///		Encapsulates the Primary Key for the "ArticuloEmpresa" table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ArticuloEmpresaKey : EntityKeyBase
	{
	
		#region Private Members

		/// <summary>
		/// Back-reference to the owning entity; while set, key changes are pushed into it so the
		/// two stay in step.
		/// </summary>
		private ArticuloEmpresaBase _entity;
		private long _idSysArticuloEmpresa;


		#endregion



		/// <summary>
		/// Initializes a new instance of the <see cref='ArticuloEmpresaKey'/> class.
		/// </summary>
		public ArticuloEmpresaKey() { }

		/// <summary>
		/// Initializes a new instance of the <see cref='ArticuloEmpresaKey'/> class.
		/// </summary>
		public ArticuloEmpresaKey(ArticuloEmpresaBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='ArticuloEmpresaKey'/> class.
		/// </summary>
		public ArticuloEmpresaKey(long _idSysArticuloEmpresa)
		{
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
		}


	
	
		#region Public Properties

		public ArticuloEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}


		public long IdSysArticuloEmpresa
		{
			get
			{
				return _idSysArticuloEmpresa;
			}
			set
			{
				// The entity is written first, so an entity whose setter throws leaves the key's
				// own field unchanged.
				if (this.Entity != null)
					this.Entity.IdSysArticuloEmpresa = value;
				_idSysArticuloEmpresa = value;
			}
		}
		
		#endregion


		#region Public Methods
		
		/// <summary>
		/// Loads the values from a Hashtable into the Key object's properties. This method needs to be 
		/// public since it is used by the Tier classes.
		/// </summary>
		/// <param name="values">Hashtable of values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous value, so
				// reusing a key with a partial dictionary resets it.
				this.IdSysArticuloEmpresa = (values["IdSysArticuloEmpresa"] != null) ? (long) EntityUtil.ChangeType(values["IdSysArticuloEmpresa"], typeof(long)) : (long) 0;
			}
		}

		/// <summary>
		/// Creates a new hashtable from the key's properties. 
		/// </summary>
		/// <returns>Hashtable</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key must match the property name exactly, since Load reads it back by
			// the same string.
			IDictionary values = new Hashtable();
			values.Add("IdSysArticuloEmpresa", IdSysArticuloEmpresa);
			return values;
		}

		#endregion
		
		/// <summary>
		///		Returns the properties of the Key in string format. For debugging purposes.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be concatenated into one debug listing.
			return string.Format("IdSysArticuloEmpresa: {0}{1}", this.IdSysArticuloEmpresa, System.Environment.NewLine);
		}

		
	} // End Key class
	
	#endregion
	
}

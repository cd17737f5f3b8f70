namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Collections;
	#endregion

	/// <summary>
	/// Encapsulates the primary key for the <see cref="ArchivoNodoActivo"/> object.
	/// </summary>
	[CLSCompliant(true)][Serializable]
	public class ArchivoNodoActivoKey : 
		EntityKeyBase
	{
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoKey"/> class.
		/// </summary>
		public ArchivoNodoActivoKey() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoKey"/> class.
		/// </summary>
		/// <param name="entity">Any type of <see cref="Obvobex.Altrix.Model.ArchivoNodoActivoBase"/> object.</param>
		public ArchivoNodoActivoKey(Obvobex.Altrix.Model.ArchivoNodoActivoBase entity) 
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				// Assigning through the setters also writes the same values back to the entity.
				// The entity's setters see no change and return early.
				this.IdArchivo = entity.IdArchivo;	
			
				this.IdNode = entity.IdNode;	
			}
			
			
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoKey"/> class.
		/// </summary>
		public ArchivoNodoActivoKey(global::System.Int64 _idArchivo, global::System.Int32 _idNode) 
		{
			this.IdArchivo = _idArchivo;
			this.IdNode = _idNode;
		}	
		#endregion
		
		
		#region Properties
		/// <summary>
		/// Gets the <see cref="Entity"/> that this key is associated with.
		/// </summary>
		public Obvobex.Altrix.Model.ArchivoNodoActivoBase Entity 
		{	
			get
			{
				return this._entity;
			}
			set 
			{
				this._entity = value;
			}
		}
		
			
		/// <summary>
		///   	Gets or sets the value of IdArchivo.
		/// </summary>
		public global::System.Int64 IdArchivo
		{
			get { return _idArchivo; }
			
			set 
			{
				// Writes go to the bound entity first, so the key and entity cannot drift apart.
				if (Entity != null)
					Entity.IdArchivo = value;
			
				_idArchivo = value;
			}
		}
		
		
			
		/// <summary>
		///   	Gets or sets the value of IdNode.
		/// </summary>
		public global::System.Int32 IdNode
		{
			get { return _idNode; }
			
			set 
			{
				if (Entity != null)
					Entity.IdNode = value;
			
				_idNode = value;
			}
		}
		
		
		#endregion
		
		#region Methods
		
		/// <summary>
		///		Initializes the EntityKey from values contained in an <see cref="IDictionary"/>.
		///       This type of load uses a specific FieldName and FieldValue.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry becomes 0, not an error. The value is converted to
				// Int64, so boxed values of other types are accepted.
				this.IdArchivo = (values["IdArchivo"] != null) ?(System.Int64) EntityUtil.ChangeType(values["IdArchivo"], typeof(System.Int64)) : (long)0;
				this.IdNode = (values["IdNode"] != null) ?(System.Int32) EntityUtil.ChangeType(values["IdNode"], typeof(System.Int32)) : (int)0;
			}
			
		}
		
		/// <summary>
		///		Converts the value of this instance to an <see cref="IDictionary"/>.
		///     This type uses specific FieldName and FieldValue.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			// Keys match the property names, so the dictionary round-trips through Load.
			IDictionary values = new Hashtable();
			values.Add("IdArchivo", this.IdArchivo);
			values.Add("IdNode", this.IdNode);
			return values;
		}
		
		/// <summary>
		///		Converts the value of this instance to its equivalent string representation.
		/// </summary>		
		public override string ToString()
		{
			return string.Format(
				"IdArchivo: {0}{2}" +
				"IdNode: {1}{2}",
				this.IdArchivo,
				this.IdNode,
				Environment.NewLine);	
		}
		#endregion
		
		#region Private Members
		
		Obvobex.Altrix.Model.ArchivoNodoActivoBase _entity;
		private long _idArchivo;
		private int _idNode;
		#endregion
	}
}

namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;	

	/// <summary>
	/// Encapsulates the information necessary to identify a unique <see cref="SGAPedidoSalida"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SGAPedidoSalidaKey : EntityKeyBase
	{
		#region Private Members

		private SGAPedidoSalidaBase _entity;
		private long _idPedidoSalida;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SGAPedidoSalidaKey class.
		/// </summary>
		public SGAPedidoSalidaKey()
		{}

		/// <summary>
		/// Initializes a new instance of the SGAPedidoSalidaKey class.
		/// </summary>
		/// <param name="entity">The related <see cref="SGAPedidoSalida"/> entity.</param>
		public SGAPedidoSalidaKey(SGAPedidoSalidaBase entity)
		{
			// Entity is set first so the IdPedidoSalida setter below also pushes the id back onto
			// it.
			Entity = entity;
			if(entity != null)
			{
				IdPedidoSalida = entity.IdPedidoSalida;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the SGAPedidoSalidaKey class.
		/// </summary>
		public SGAPedidoSalidaKey(long _idPedidoSalida)
		{
			// No entity is attached here, so only the key's own id is set.
			this.IdPedidoSalida = _idPedidoSalida;
		}

		#endregion

		#region Public Properties

		public SGAPedidoSalidaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}

		public  long IdPedidoSalida
		{
			get{ return _idPedidoSalida; }
			set {
					// Writing the id also writes it through to the attached entity, keeping key
					// and entity in step.
					if(Entity != null)
						Entity.IdPedidoSalida = value;

					_idPedidoSalida = value;
				}
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		///  Type-safe means of adding key properties and values to the key.
		/// </summary>	
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry yields id 0 rather than an error; other values are
				// converted to long.
				IdPedidoSalida = (values["IdPedidoSalida"] != null) ? ((long) EntityUtil.ChangeType(values["IdPedidoSalida"], typeof(long))) : (long) 0;
			}
		}
		
		/// <summary>
		/// Converts the Key to a Dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The dictionary key name must match what Load reads back.
			IDictionary values = new Hashtable();
			values.Add("IdPedidoSalida", IdPedidoSalida);
			return values;
		}

		/// <summary>
		/// Gets the string representation of the SGAPedidoSalidaKey object.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdPedidoSalida: {0}{1}", IdPedidoSalida, Environment.NewLine);
		}

		#endregion
    }
}

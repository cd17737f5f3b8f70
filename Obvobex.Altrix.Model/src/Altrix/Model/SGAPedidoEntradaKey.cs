using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Wraps the unique identifier values for the <see cref="SGAPedidoEntradaBase"/> object.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SGAPedidoEntradaKey : EntityKeyBase
	{
		private SGAPedidoEntradaBase _entity = null;
		
		///<summary>
		/// Constructs a new <see cref="SGAPedidoEntradaKey"/> instance.
		///</summary>
		public SGAPedidoEntradaKey()
		{
		}
		
		///<summary>
		/// Constructs a new <see cref="SGAPedidoEntradaKey"/> instance.
		///</summary>
		public SGAPedidoEntradaKey(SGAPedidoEntradaBase entity)
		{
			// Entity is assigned first so that setting IdPedidoEntrada below also writes back to
			// it.
			Entity = entity;
			
			// With a null entity the identifier stays at its default of zero.
			if(entity != null)
			{
				IdPedidoEntrada = entity.IdPedidoEntrada;
			}
		}
		
		///<summary>
		/// Used to set unique identifier values on the SGAPedidoEntrada object.
		///</summary>
		public SGAPedidoEntradaKey(long _idPedidoEntrada)
		{
			IdPedidoEntrada = _idPedidoEntrada;
		}
		
		/// <summary>
		/// Provides an association to a <see cref="SGAPedidoEntradaBase"/> instance.
		/// </summary>	
		public SGAPedidoEntradaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		private long _idPedidoEntrada;
	
		#region Properties
	
		public long IdPedidoEntrada
		{
			get{ return _idPedidoEntrada; }
			set
			{ 
				// Keeps the linked entity in step: setting the key's identifier also changes the
				// entity's identifier.
				if(Entity != null)
					Entity.IdPedidoEntrada = value;
				
				_idPedidoEntrada = value;
			}
		}
		#endregion
		
		///<summary>
		/// Loads the values passed in into the appropriate properties.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the current identifier untouched.
			if(values != null)
			{
				// A missing or null entry resets the identifier to zero rather than keeping the
				// old value; other values are converted to long.
				IdPedidoEntrada = (values["IdPedidoEntrada"] != null) ? (long)EntityUtil.ChangeType(values["IdPedidoEntrada"], typeof(long)) : (long)0;
			}
		}
		
		///<summary>
		/// Transforms the data in this object into a <see cref="System.Collections.IDictionary"/> object.
		///</summary>	
		public override System.Collections.IDictionary ToDictionary()
		{
			
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable();
			
			dictionary.Add("IdPedidoEntrada", IdPedidoEntrada);
			
			return dictionary;		
		}
		
		///<summary>
		/// Generates a <see cref="string"/> object with the object's unique identifier values. Useful for debugging purposes.
		///</summary>
		public override string ToString()
		{
			// Includes a trailing newline, for example "IdPedidoEntrada: 42" followed by a line
			// break.
			return string.Format("IdPedidoEntrada: {0}{1}", IdPedidoEntrada, System.Environment.NewLine);
		}
	}
}

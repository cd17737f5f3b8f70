/*
 * Key holding the long IdLineaOrdenReetiquetado of an SGALineaOrdenReetiquetado. When an entity is
 * attached, every id set through the key is also written to that entity. Load and ToDictionary
 * convert the id to and from a dictionary under the "IdLineaOrdenReetiquetado" entry.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	///  SGALineaOrdenReetiquetadoKey.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SGALineaOrdenReetiquetadoKey : EntityKeyBase
	{	
		#region Base Methods

		SGALineaOrdenReetiquetadoBase _entity = null;

		public SGALineaOrdenReetiquetadoKey()
		{}

		/// <summary>
		/// Entity is set before the id, so the setter writes the entity's own id back to it; a null
		/// entity leaves the id at 0.
		/// </summary>
		public SGALineaOrdenReetiquetadoKey(SGALineaOrdenReetiquetadoBase entity)
		{
			this.Entity = entity;

			if( entity != null )
			{	
				this.IdLineaOrdenReetiquetado = entity.IdLineaOrdenReetiquetado;
			}
		}

		public SGALineaOrdenReetiquetadoKey(long _idLineaOrdenReetiquetado)
		{
			this.IdLineaOrdenReetiquetado = _idLineaOrdenReetiquetado;
		}

		public SGALineaOrdenReetiquetadoBase Entity
		{
			get{ return this._entity; }
			set{ this._entity = value; }
		}

		#endregion

		public long IdLineaOrdenReetiquetado
		{
			get
			{ 
				return this._idLineaOrdenReetiquetado;
			}
			
			set
			{
				// Writing through keeps an attached entity's id the same as the key's id.
				if( this.Entity != null ) this.Entity.IdLineaOrdenReetiquetado = value;
				this._idLineaOrdenReetiquetado = value;
			}
		}

		private long _idLineaOrdenReetiquetado = 0;

		#region Parsing Methods

		public override void Load(IDictionary values)
		{
			if( values != null )
			{			
				// A missing or null entry gives 0, and a null dictionary leaves the key unchanged;
				// because the property setter is used, an attached entity gets the loaded id too.
				this.IdLineaOrdenReetiquetado = ( values[ "IdLineaOrdenReetiquetado" ] != null ? (long) EntityUtil.ChangeType(values[ "IdLineaOrdenReetiquetado" ],typeof(long)) : (long)0 );
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdLineaOrdenReetiquetado", this.IdLineaOrdenReetiquetado);
			
			return values;
		}

		public override string ToString()
		{
			// For id 42 the result is "IdLineaOrdenReetiquetado: 42" followed by a newline.
			return String.Format("IdLineaOrdenReetiquetado: {0}{1}", this.IdLineaOrdenReetiquetado, Environment.NewLine );
		}

		#endregion
	}
}

using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for a specific <see cref="ActivoNodo"/> object. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ActivoNodoKey : EntityKeyBase
	{
		#region Private members

		/// <summary>
		/// When this is set, the IdActivo and IdNode setters write through to this entity.
		/// </summary>
		ActivoNodoBase _entity;
		int _idActivo;
		int _idNode;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ActivoNodoKey"></see> class.
		/// </summary>
		public ActivoNodoKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ActivoNodoKey"/> class.
		/// </summary>
		public ActivoNodoKey(ActivoNodoBase entity)
		{
			// Entity is assigned first, so the setters below write back values the entity already
			// holds, and its setters return early.
			Entity = entity;
			if(entity != null)
			{
				IdActivo = entity.IdActivo;
				IdNode = entity.IdNode;
				
			}
		}
		
		public ActivoNodoKey(
		
			int _idActivo,
			
			int _idNode
		)
		{
			// No entity is bound here, so the values are only stored.
			this.IdActivo = _idActivo;
			this.IdNode = _idNode;

		}
		
		
#endregion

		#region Properties

		/// <summary>
		/// Provides access to the concrete source <see cref="ActivoNodo"/> object. 
		/// </summary>
		public ActivoNodoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// IdActivo
		/// </summary>
		public int IdActivo
		{
			get{return this._idActivo;}
			set
			{
				// The entity's setter updates its own EntityId. If that key is this instance, this
				// setter is re-entered, and the entity's equality check ends the loop.
				if ( Entity != null )
					Entity.IdActivo = (System.Int32) value;
				this._idActivo = (System.Int32) value;
			}
		}

		/// <summary>
		/// IdNode
		/// </summary>
		public int IdNode
		{
			get{return this._idNode;}
			set
			{
				if ( Entity != null )
					Entity.IdNode = (System.Int32) value;
				this._idNode = (System.Int32) value;
			}
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Loads the key from the specified dictionary.
		/// </summary>
		/// <param name="values">The dictionary to retrieve from.</param>
		public override void Load(IDictionary values)
		{		
			if ( values != null )
			{
				// A missing or null entry loads as 0. Any other value is converted with
				// EntityUtil.ChangeType.
				IdActivo = values["IdActivo"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdActivo"], typeof(int)) : (int)0;			
				IdNode = values["IdNode"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdNode"], typeof(int)) : (int)0;			
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary dict = new Hashtable();
			dict.Add("IdActivo", IdActivo);
			dict.Add("IdNode", IdNode);
			return dict;
		}

		/// <summary>
		/// Converts the Key to it's Entity's XML representation.
		/// </summary>
		/// <returns>An XML string representing the current Key.</returns>
		public override string ToString()
		{
			// For ids 5 and 7 this gives "IdActivo: 5" and "IdNode: 7", each followed by a
			// newline.
			return 
				string.Format(
					"IdActivo: {0}" + Environment.NewLine + "IdNode: {1}" + Environment.NewLine
					,IdActivo
					,IdNode
					);
		}
		#endregion
	}
}

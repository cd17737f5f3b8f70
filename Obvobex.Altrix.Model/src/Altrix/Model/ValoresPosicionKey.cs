using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the Primary Key for the ValoresPosicion object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ValoresPosicionKey : EntityKeyBase
	{
		#region Private Members
		ValoresPosicionBase _entity = null;
		long _idSysValorPosicion = (long)0;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ValoresPosicionKey"/> instance.
		/// </summary>
		public ValoresPosicionKey()
		{
		}//End Constructor
		

		/// <summary>
		/// Creates a new <see cref="ValoresPosicionKey"/> instance.
		/// </summary>
		public ValoresPosicionKey(ValoresPosicionBase entity)
		{
			// The entity is set first, so the IdSysValorPosicion setter below writes the entity's
			// own value back to it, which changes nothing.
			this.Entity = entity;
			if(entity != null)
			{
				// A null entity leaves the key at 0.
				this.IdSysValorPosicion = entity.IdSysValorPosicion;
			}
		}//End Constructor

		/// <summary>
		/// Creates a new <see cref="ValoresPosicionKey"/> instance.
		/// </summary>
		public ValoresPosicionKey(long _idSysValorPosicion)
		{
			// No entity is attached here, so only the key field is set.
			this.IdSysValorPosicion = _idSysValorPosicion;
		}//End Constructor
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the Entity for this key.
		/// </summary>
		/// <value>The entity.</value>
		public ValoresPosicionBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}//End Property
		
		/// <summary>
		/// Gets/Sets the IdSysValorPosicion for this property.
		/// </summary>
		/// <value>The IdSysValorPosicion.</value>
		public long IdSysValorPosicion
		{
			get 
			{
				return _idSysValorPosicion;
			}
			set 
			{
				// Setting the key also writes the new id through to the attached entity, so the
				// key and the entity never disagree.
				if(this.Entity != null)
					this.Entity.IdSysValorPosicion = value;
				_idSysValorPosicion = value;
			}
		}//End Property
		#endregion
		#region Public Methods

		/// <summary>
		/// Loads the primary key.
		/// </summary>
		public override void Load(IDictionary values)
		{

			// A null dictionary leaves the current key unchanged.
			if(values != null)
			{
				// If the entry is missing or null, the key becomes 0. Any other value is converted
				// to Int64.
				this.IdSysValorPosicion = values["IdSysValorPosicion"] != null ? (long)EntityUtil.ChangeType(values["IdSysValorPosicion"], typeof(System.Int64)) : (long)0;
			}
		}//End Method

		/// <summary>
		/// Returns an <see cref="IDictionary"/> representation of the entity key
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> representation of the entity key</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The entry name matches the one Load reads, so ToDictionary and Load round-trip.
			values.Add("IdSysValorPosicion", this.IdSysValorPosicion);
			return values;
		}//End Method
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="ValoresPosicionKey"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="ValoresPosicionKey"/>.</returns>
		public override string ToString()
		{
			// The result ends with a newline, so several keys can be joined into one block.
			return string.Format("IdSysValorPosicion: {0}{1}", IdSysValorPosicion, System.Environment.NewLine);
		}//End Method

		#endregion
	}//End Class
} //End Namespace

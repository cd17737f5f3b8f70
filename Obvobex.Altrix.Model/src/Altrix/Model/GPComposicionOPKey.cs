using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the <see cref="GPComposicionOP"/> object.
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class GPComposicionOPKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference that lets setting the key also write through to the entity.
		/// </summary>
		private GPComposicionOPBase _entity;
		private long _idLineaOP;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPKey" /> class.
		/// </summary>
		public GPComposicionOPKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPKey" /> class.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> data object.</param>
		public GPComposicionOPKey(GPComposicionOPBase entity)
		{
			Entity   = entity;
			if ( entity != null )
			{
			// Copies the entity's current value so the key starts in step with the entity.
			IdLineaOP = entity.IdLineaOP;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPKey" /> class.
		/// </summary>
		public GPComposicionOPKey(long _idLineaOP)
		{
			IdLineaOP = _idLineaOP;
		}
		
		#region Public Properties
		
		/// <summary>
		/// Entity Data Object
		/// </summary>
		public GPComposicionOPBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdLineaOP column value.
		/// </summary>
		/// <value>The IdLineaOP column value.</value>
		public long IdLineaOP
		{
			get { return _idLineaOP; }
			set
			{
				// Writes through to the linked entity first, so changing the key also changes the
				// entity's column.
				if ( Entity != null ) Entity.IdLineaOP = value;
				_idLineaOP = value;
			}
		}
			
		#endregion Public Properties
		
		#region Methods
		
		/// <summary>
		/// Loads data from the database into this primary key object.
		/// </summary>
		/// <param name="values">The dictionary of key/value pairs that represent the keys and their values.</param>
		override public void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
			// A missing or null entry loads as 0 rather than leaving the previous value in place.
			IdLineaOP = values["IdLineaOP"] != null ? (long) EntityUtil.ChangeType(values["IdLineaOP"], typeof(long)) : (long)0 ;
			}
		}

		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns></returns>
		override public System.Collections.IDictionary ToDictionary()
		{
			// Hashtable has no order; with a single column that does not matter.
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdLineaOP", IdLineaOP);
		return map;
		}
		
		/// <summary>
		/// For serialization, gets the data of this <see cref="T:GPComposicionOPKey"/> to be returned.
		/// </summary>
		/// <returns>A <see cref="T:System.String"/> that represents the object.</returns>
		public override string ToString()
		{
			return string.Format("IdLineaOP: {0}" + Environment.NewLine, IdLineaOP);
		}
		
		#endregion Methods
		
	} // end class
} // end namespace

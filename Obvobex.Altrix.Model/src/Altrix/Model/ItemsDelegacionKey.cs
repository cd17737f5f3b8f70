namespace Obvobex.Altrix.Model
{	
	/// <summary>	
	///  Implements a Key for the <c>ItemsDelegacion</c> domain object.
	/// </summary>
	[System.Serializable()]
	[System.CLSCompliant(true)]
	public class ItemsDelegacionKey : EntityKeyBase
	{	
		#region Private Members
		
		private ItemsDelegacionBase _entity;
		private System.Int64 _idSysItemDelegacion;
		#endregion
		
		#region Constructors
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="ItemsDelegacionKey"/> class.
		/// </summary>
		public ItemsDelegacionKey()
		{
		}
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="ItemsDelegacionKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="ItemsDelegacionBase" /> instance this Key represents.</param>
		public ItemsDelegacionKey(ItemsDelegacionBase entity)
		{
			// The entity is set first so that the IdSysItemDelegacion setter below writes back to
			// it; with a null entity the id stays at its default of 0.
			Entity = entity;
			if(entity!=null){
				IdSysItemDelegacion = entity.IdSysItemDelegacion;
			}
		}
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="ItemsDelegacionKey"/> class.
		/// </summary>
		/// <param name="_idSysItemDelegacion">The unique identifier of the associated ItemsDelegacionBase instance.</param>
		public ItemsDelegacionKey(System.Int64 _idSysItemDelegacion)
		{
			// No entity is attached here, so this only stores the id.
			this.IdSysItemDelegacion = _idSysItemDelegacion;
		}
		
		#endregion
		#region Properties
		public ItemsDelegacionBase Entity
		{
			get { return _entity; }
			set 
			{ 
				_entity = value;
			}
		}
		
		public System.Int64 IdSysItemDelegacion
		{
			get { return _idSysItemDelegacion; }
			set
			{
				// The entity is updated before the field so that a key bound to an entity never
				// holds an id the entity does not have.
				if(Entity != null)
					Entity.IdSysItemDelegacion = value;
				 
				_idSysItemDelegacion = value;
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>	
		/// Populates the Properties of the Key from the specified Dictionary.
		/// </summary>
		/// <param name="values">A dictionary of Values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
			// A missing or null entry loads as 0 rather than leaving the previous id in place; any
			// present value is converted to Int64, so a numeric string also loads.
			IdSysItemDelegacion = (values["IdSysItemDelegacion"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdSysItemDelegacion"], typeof(System.Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts this Key to a Dictionary of Property Names / Values
		/// </summary>
		/// <returns>A Dictionary of Name/Value pairs for this Key</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary holds exactly one entry, under the same name that Load reads, so
			// ToDictionary and Load round-trip.
			values.Add("IdSysItemDelegacion", IdSysItemDelegacion);
			return values;
		}		
		#endregion
		
		#region Misc Methods

		public override string ToString()
		{
			return string.Format("IdSysItemDelegacion: {0}{1}", IdSysItemDelegacion, System.Environment.NewLine);
		}
		#endregion
	}
} // end namespace

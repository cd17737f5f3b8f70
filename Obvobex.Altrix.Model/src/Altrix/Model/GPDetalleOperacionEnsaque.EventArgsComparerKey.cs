#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	#region GPDetalleOperacionEnsaqueEventArgs class
	/// <summary>
	/// Provides data for the GPDetalleOperacionEnsaque events.
	/// </summary>
	public class GPDetalleOperacionEnsaqueEventArgs : System.EventArgs
	{
		private GPDetalleOperacionEnsaqueColumn column;
		private object value;
				
		/// <summary>
		/// Initalizes a new instance of GPDetalleOperacionEnsaqueEventArgs which does not track
		/// a cell value.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public GPDetalleOperacionEnsaqueEventArgs(GPDetalleOperacionEnsaqueColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new instance of the GPDetalleOperacionEnsaqueEventArgs class.
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The column value.</param>
		public GPDetalleOperacionEnsaqueEventArgs(GPDetalleOperacionEnsaqueColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that changed.
		/// </summary>
		/// <value>The column that changed.</value>
		public GPDetalleOperacionEnsaqueColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the current column value.
		/// </summary>
		/// <value>The column value.</value>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion
	
	#region GPDetalleOperacionEnsaqueComparer class
	/// <summary>
	/// Compares GPDetalleOperacionEnsaque entities on a given column.
	/// </summary>
	public class GPDetalleOperacionEnsaqueComparer : System.Collections.Generic.IComparer<GPDetalleOperacionEnsaque>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so the
		/// comparison runs on that column until WhichComparison is set.
		/// </summary>
		private GPDetalleOperacionEnsaqueColumn whichComparison;

		/// <summary>
		/// Constructs a new instance of the GPDetalleOperacionEnsaqueComparer class.		
		/// </summary>
		public GPDetalleOperacionEnsaqueComparer()
		{
			whichComparison = (GPDetalleOperacionEnsaqueColumn)System.Enum.GetValues(typeof(GPDetalleOperacionEnsaqueColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new instance of the GPDetalleOperacionEnsaqueComparer class.
		/// </summary>
		public GPDetalleOperacionEnsaqueComparer(GPDetalleOperacionEnsaqueColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether both entities are equal on the compared column.
		/// </summary>
		public bool Equals(GPDetalleOperacionEnsaque a, GPDetalleOperacionEnsaque b)
		{
			// Equality here means "equal on the compared column" only, so two different records
			// can be equal, and GetHashCode below hashes the whole entity, which does not follow
			// that rule.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the entity.
		/// </summary>
		public int GetHashCode(GPDetalleOperacionEnsaque entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares both entities on the selected column.
		/// </summary>
		public int Compare(GPDetalleOperacionEnsaque a, GPDetalleOperacionEnsaque b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each column name must match a property name on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Which column to compare on.
		/// </summary>
		public GPDetalleOperacionEnsaqueColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region GPDetalleOperacionEnsaqueKey class
	/// <summary>
	///		Represents the unique identifier for the GPDetalleOperacionEnsaque entity.	
	/// </summary>
	[System.Serializable]			
	[System.CLSCompliant(true)]	
	public class GPDetalleOperacionEnsaqueKey : EntityKeyBase
	{
		#region Private Members
		private GPDetalleOperacionEnsaqueBase _entity;
		private long _idDetalleEnsaque;
		#endregion

		/// <summary>
		/// Creates a new <see cref="GPDetalleOperacionEnsaqueKey"/> instance.
		/// </summary>
		public GPDetalleOperacionEnsaqueKey() {}
		
		/// <summary>
		/// Creates a new <see cref="GPDetalleOperacionEnsaqueKey"/> instance.
		/// </summary>
		public GPDetalleOperacionEnsaqueKey(GPDetalleOperacionEnsaqueBase entity)
		{
			// Entity is assigned before IdDetalleEnsaque so that the setter writes the id back
			// into the same entity it was just read from.
			Entity = entity;
            if(entity != null)
            {
			    IdDetalleEnsaque = entity.IdDetalleEnsaque;
            }		    
		}

		/// <summary>
		/// Creates a new <see cref="GPDetalleOperacionEnsaqueKey"/> instance.
		/// </summary>
		public GPDetalleOperacionEnsaqueKey(long _idDetalleEnsaque)
		{
			this.IdDetalleEnsaque = _idDetalleEnsaque;
		}
		
		#region Properties
		/// <summary>
		/// The entity is the parent of the 
		/// entity id.
		/// </summary>
		public GPDetalleOperacionEnsaqueBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}

		public long IdDetalleEnsaque
		{
			get{ return _idDetalleEnsaque; }
			set
			{
				// The key and its owning entity are kept in step: setting the id here also sets it
				// on the entity.
				if(Entity != null)
				{
					Entity.IdDetalleEnsaque = value;
				}
			
				_idDetalleEnsaque = value;
			}
		}
		#endregion
		
		#region Misc Methods
		/// <summary>
		/// Load the values of the entity id from
		/// a name/value collection.
		/// </summary>
		/// <param name="values">The values to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
			    // A missing or null "IdDetalleEnsaque" entry sets the id to 0 rather than leaving
			    // the previous value; a null dictionary leaves the key unchanged.
			    IdDetalleEnsaque = values["IdDetalleEnsaque"] != null ? (long) EntityUtil.ChangeType(values["IdDetalleEnsaque"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the entity id to a hashtable.
		/// </summary>
		/// <returns>The entity id instance as a hashtable.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
            System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdDetalleEnsaque", IdDetalleEnsaque);

			return map;
		}
		
		/// <summary>
		/// Formats the entity id as a string.
		/// </summary>
		/// <returns>The entity id instance as a string.</returns>
		public override string ToString()
		{
			// The trailing newline is part of the format, so callers that join several keys get
			// one per line.
			return string.Format("IdDetalleEnsaque: {0}{1}", IdDetalleEnsaque, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}

#pragma warning restore 1591

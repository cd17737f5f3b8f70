#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	#region Event Argument class

	/// <summary>
	/// Event arguments carrying the column of the GPOperacionGranulacion table and its value.
	///</summary>
	public class GPOperacionGranulacionEventArgs : System.EventArgs
	{
		private GPOperacionGranulacionColumn column;
		private object value;

		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public GPOperacionGranulacionEventArgs(GPOperacionGranulacionColumn column)
		{
			this.column = column;
		}

		public GPOperacionGranulacionEventArgs(GPOperacionGranulacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPOperacionGranulacionColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion Event Argument class
	
	#region SortComparer class
	/// <summary>
	/// A generic comparer object used for sorting/comparing GPOperacionGranulacion instances.
	///</summary>
	public class GPOperacionGranulacionComparer : System.Collections.Generic.IComparer<GPOperacionGranulacion>
    {
		private GPOperacionGranulacionColumn whichComparison;
		
		/// <summary>
		/// Without a column, WhichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public GPOperacionGranulacionComparer()
		{
			this.whichComparison = (GPOperacionGranulacionColumn)System.Enum.GetValues(typeof(GPOperacionGranulacionColumn)).GetValue(0);
		}

		public GPOperacionGranulacionComparer(GPOperacionGranulacionColumn column)
		{
			WhichComparison = column;
		}
		
		/// <summary>
		/// Equality here follows the sort order of the selected column, not reference or key
		/// identity.
		/// </summary>
		public bool Equals(GPOperacionGranulacion a, GPOperacionGranulacion b)
		{
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Uses the entity's own hash, so it may disagree with Equals for two entities that compare
		/// equal on the column.
		/// </summary>
		public int GetHashCode(GPOperacionGranulacion entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(GPOperacionGranulacion a, GPOperacionGranulacion b)
		{
			// The column enum name is passed as the property name to compare by, so enum member
			// names must match entity property names.
			var comparer = new EntityPropertyComparer(WhichComparison.ToString());
			return comparer.Compare(a, b);
		} // end of Compare

		public GPOperacionGranulacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // end of GPOperacionGranulacionComparer
	#endregion

	/// <summary>
	/// Custom strongly-typed entity key.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class GPOperacionGranulacionKey : EntityKeyBase
	{
		private GPOperacionGranulacionBase _entity;
		private long _idGranulacion;

		public GPOperacionGranulacionKey()
		{ }

		/// <summary>
		/// A null entity leaves IdGranulacion at 0.
		/// </summary>
		public GPOperacionGranulacionKey(GPOperacionGranulacionBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdGranulacion = entity.IdGranulacion;
			}
		}

		/// <summary>
		/// No entity is attached, so setting the id changes only the key.
		/// </summary>
		public GPOperacionGranulacionKey(long _idGranulacion)
		{
			this.IdGranulacion = _idGranulacion;
		}

		#region properties

				/// <summary>
		/// Provides access to the entity object.
		/// </summary>
		public GPOperacionGranulacionBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public long IdGranulacion
		{
			get { return this._idGranulacion; }
			set
			{
				// While an entity is attached, the key and the entity's id are kept in step on
				// every set.
				if (Entity != null) Entity.IdGranulacion = value;
				this._idGranulacion = value;
			}
		}

		#endregion properties

		#region methods

		/// <summary>
		/// Fills a key object from an IDictionary object.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values != null)
			{
				// A missing or null entry resets the id to 0; a present value is converted to
				// long, so "42" as text yields 42.
				this.IdGranulacion = (values["IdGranulacion"] != null) ? ((long)EntityUtil.ChangeType(values["IdGranulacion"], typeof(long))) : 0;
			}
		}

		/// <summary>
		/// Creates a new IDictionary object holding the key values.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key must match the name that Load reads.
			values.Add("IdGranulacion", this.IdGranulacion);
			return values;
		}

		/// <summary>
		/// Returns a string representation of the key values.
		/// </summary>
		public override string ToString()
		{
			// Ends with a newline, for example "IdGranulacion: 7" followed by a line break.
			return string.Format("IdGranulacion: {0}{1}", this.IdGranulacion, System.Environment.NewLine);
		}

		#endregion methods
	}
}

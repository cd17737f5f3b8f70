#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region TipoIncidenciaProduccionKey Class

	/// <summary>
	///		Represents the Primary Key for a TipoIncidenciaProduccion object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoIncidenciaProduccionKey : EntityKeyBase
	{
		#region Variable Declarations
		private TipoIncidenciaProduccionBase _entity;
		private int _idTipoIncidenciaProduccion;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new TipoIncidenciaProduccionKey class.
		/// </summary>
		public TipoIncidenciaProduccionKey()
		{
		}
	
		/// <summary>
		/// Constructs a new TipoIncidenciaProduccionKey class.
		/// </summary>
		public TipoIncidenciaProduccionKey(TipoIncidenciaProduccionBase entity)
		{
			// The entity is attached before the id is assigned, so the IdTipoIncidenciaProduccion
			// setter writes the same value back into the entity; a null entity leaves the id at 0.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdTipoIncidenciaProduccion = entity.IdTipoIncidenciaProduccion;
			}
		}
		
		/// <summary>
		/// Constructs a new TipoIncidenciaProduccionKey Class.
		/// </summary>
		public TipoIncidenciaProduccionKey(int _idTipoIncidenciaProduccion)
		{
			this.IdTipoIncidenciaProduccion = _idTipoIncidenciaProduccion;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the associated entity
		/// </summary>
		public TipoIncidenciaProduccionBase Entity
		{
			get	{ return this._entity; }
			set	{ this._entity = value; }
		}
		
		/// <summary>
		///	IdTipoIncidenciaProduccion
		/// </summary>	
		public int IdTipoIncidenciaProduccion
		{
			get {return this._idTipoIncidenciaProduccion; }
			set
			{ 
				// Setting the key's id also changes the attached entity's id, so the key and its
				// entity cannot drift apart while attached.
				if (Entity != null)
					Entity.IdTipoIncidenciaProduccion = value; 
				this._idTipoIncidenciaProduccion = value; 
			}
		}			
		#endregion
	
		#region Methods		
		/// <summary>
		/// Loads the values from a (name, value) dictionary object.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than leaving the previous
				// value, so loading a partial dictionary clears the key.
				IdTipoIncidenciaProduccion = values["IdTipoIncidenciaProduccion"] != null ? (int)EntityUtil.ChangeType(values["IdTipoIncidenciaProduccion"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts this instance to a (name, value) dictionary object.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdTipoIncidenciaProduccion", IdTipoIncidenciaProduccion);
			
			return values;
		}
		
		/// <summary>		
		/// Returns a serialized version of the key.
		/// </summary>
		/// <remarks>Should not be used for Equals and GetHashCode comparisons</remarks>
		public override string ToString()
		{
			// The text ends with a newline, so concatenated keys print one per line; two keys with
			// equal ids give equal text.
			return string.Format("IdTipoIncidenciaProduccion: {0}{1}", this.IdTipoIncidenciaProduccion, Environment.NewLine);
		}
		#endregion
	}	
	#endregion

	#region TipoIncidenciaProduccionEventArgs class
	public class TipoIncidenciaProduccionEventArgs : EventArgs
	{
		private TipoIncidenciaProduccionColumn column;
		private object value = null;
		
		public TipoIncidenciaProduccionEventArgs(TipoIncidenciaProduccionColumn column)
		{
			this.column = column;
		}
		
		public TipoIncidenciaProduccionEventArgs(TipoIncidenciaProduccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public TipoIncidenciaProduccionColumn Column 
		{
			get { return column; }
		}
		
		public Object Value 
		{
			get { return value; }
		}
	}
	#endregion

	#region TipoIncidenciaProduccionComparer
	/// <summary>
	///		Default comparer class for TipoIncidenciaProduccion
	/// </summary>
	public class TipoIncidenciaProduccionComparer 
	:
		System.Collections.Generic.IComparer<TipoIncidenciaProduccion>
	{
		TipoIncidenciaProduccionColumn whichComparison;

		public TipoIncidenciaProduccionComparer()
		{
			this.whichComparison = (TipoIncidenciaProduccionColumn)Enum.GetValues(typeof(TipoIncidenciaProduccionColumn)).GetValue(0);
		}

		public TipoIncidenciaProduccionComparer(TipoIncidenciaProduccionColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here means only that the selected column compares equal, not that the two
		/// entities are the same.
		/// </summary>
		public bool Equals(TipoIncidenciaProduccion a, TipoIncidenciaProduccion b)
		{
			return this.Compare(a,b) == 0;
		}

		public int GetHashCode(TipoIncidenciaProduccion entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TipoIncidenciaProduccion a, TipoIncidenciaProduccion b)
		{

			int ret = 0;
			EntityPropertyComparer subComparer;
	        // Every column takes the default branch, so ordering is delegated to a property
	        // comparer built from the enum member's name; each enum name must match a property
	        // name.
	        switch(this.whichComparison)
			{
				default:
					subComparer = new EntityPropertyComparer(this.whichComparison.ToString());
					ret = subComparer.Compare(a,b);
					break;
			}
			return ret;
		}

		public TipoIncidenciaProduccionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}

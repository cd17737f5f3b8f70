using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region Event Args class

	/// <summary>
	/// Encapsulates the value(s) for a particular column from MuestraColumn
	/// </summary>
	public class MuestraEventArgs : EventArgs
	{
		MuestraColumn column;
		object value;

		/// <summary>
		/// Construct a new instance without specifying the value.
		/// </summary>
		public MuestraEventArgs(MuestraColumn column)
		{
			// Value is left null here, so handlers must not treat a null Value as the column's
			// actual content.
			this.column = column;
			}

		/// <summary>
		/// Construct a new instance wit the column value.
		/// </summary>
		public MuestraEventArgs(MuestraColumn column, object value)
		{
			this.column = column;
			this.value = value;
			}

		/// <summary>
		/// Gets the enum value that specifies which column.
		/// </summary>
		public MuestraColumn Column
		{
			get
			{
				return this.column;
				}
			}

		/// <summary>
		///  Gets the value assoicated for the speciifed column.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
				}
			}
		}

	#endregion Event Args class

	#region Comparer class
	
	/// <summary>
	///	Used for sorting a strongly typed collection of <see cref="Muestra"/> entities.
	/// <br/><br/>
	/// Use <see cref="WhichComparison"/> to set which column to compare.
	/// </summary>
	public class MuestraComparer : System.Collections.Generic.IComparer<Muestra>
	{
		MuestraColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public MuestraComparer()
		{
			this.whichComparison = (MuestraColumn)Enum.GetValues(typeof(MuestraColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance with the <see cref="MuestraColumn"/> to compare.
		/// </summary>
		public MuestraComparer(MuestraColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality follows the chosen column only, so two different records with the same value in
		/// that column count as equal.
		/// </summary>
		public  bool Equals(Muestra a, Muestra b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode (Muestra entity)
		{
			// This hash ignores the compared column, so records that Equals calls equal can still
			// hash differently.
			return entity.GetHashCode();
		}


		public int Compare(Muestra a, Muestra b)
		{
			// A comparer is built on each call from the enum member's name, so that name must
			// match a property name on Muestra.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// The <see cref="MuestraColumn"/> member to compare.
		/// </summary>
		public MuestraColumn WhichComparison
		{
			get{ return whichComparison; }
			// With the default constructor the column is the enum's first (lowest) defined member until this is set.
			set{ whichComparison = (MuestraColumn)value; }
		}
	}
	#endregion
	
	#region Key class
	/// <summary>
	///	Wraps the unique identifier values for the <see cref="MuestraBase"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class MuestraKey : EntityKeyBase
	{
		#region Variable Declarations
		MuestraBase _entity;

		private int _idMuestra;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MuestraKey"/> class. 
		/// </summary>
		public MuestraKey() 
		{ 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MuestraKey"/> class. 
		/// </summary>
		public MuestraKey(MuestraBase entity)
		{
			// The entity must be assigned before IdMuestra so that the setter below copies the id
			// back onto it.
			this.Entity = (MuestraBase)entity;

			if ( entity != null ) 
			{
				// With a null entity the key keeps IdMuestra at 0.
				this.IdMuestra = entity.IdMuestra;

			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MuestraKey"/> class.		/// </summary>
		public MuestraKey(int _idMuestra)
		{
			this.IdMuestra = _idMuestra;
		}
		#endregion

		#region Public Properties
		public MuestraBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdMuestra
		{
			get
			{
				return _idMuestra; 
			}
			set
			{
				// Setting the key also rewrites the id on the linked entity, so keeping both in
				// step depends on this setter.
				if ( Entity != null )
					Entity.IdMuestra = value;

				_idMuestra = value;
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads values from the supplied <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null "IdMuestra" entry becomes 0 rather than raising an error; a
				// null dictionary leaves the key unchanged.
				this.IdMuestra = values["IdMuestra"] != null ? (int)EntityUtil.ChangeType(values["IdMuestra"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Returns an <see cref="IDictionary"/> of values from the current instance.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The "IdMuestra" name must match the name Load reads so a key survives a round trip
			// through a dictionary.
			values.Add("IdMuestra", this.IdMuestra);
			return values;
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns the value object as a string in the format: 
		/// IdMuestra: {0}{1}", this.IdMuestra, System.Environment.NewLine 
		/// </summary>
		public override string ToString()
		{
			// For IdMuestra 7 this gives "IdMuestra: 7" followed by a line break.
			return string.Format("IdMuestra: {0}{1}", 
				this.IdMuestra,
				System.Environment.NewLine);
		}
		#endregion
	} // end Key class
	#endregion 
} // end namespace

#region Using Directives
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ParametroProduccionEventArgs
	/// <summary>
	/// Carries the column being changed and, when given, the value passed along with it; Value
	/// stays null for the one-argument constructor.
	/// </summary>
	public class ParametroProduccionEventArgs : System.EventArgs
	{
		private ParametroProduccionColumn column;
		private object value;
		
		public ParametroProduccionEventArgs(ParametroProduccionColumn column)
		{
			this.column = column;
		}
		
		public ParametroProduccionEventArgs(ParametroProduccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public ParametroProduccionColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region ParametroProduccionComparer
	/// <summary>
	/// Orders entities by the single property named by WhichComparison; the enum name is passed as
	/// the property name, so enum members must match property names.
	/// </summary>
	public class ParametroProduccionComparer : System.Collections.Generic.IComparer<ParametroProduccion>
	{
		ParametroProduccionColumn whichComparison;

		public ParametroProduccionComparer()
		{
			whichComparison = (ParametroProduccionColumn)Enum.GetValues(typeof(ParametroProduccionColumn)).GetValue(0);
		}
		
		public ParametroProduccionComparer(ParametroProduccionColumn column) 
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality here means the selected property compares equal, not that the whole entity
		/// matches.
		/// </summary>
		public bool Equals(ParametroProduccion a, ParametroProduccion b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(ParametroProduccion entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(ParametroProduccion a, ParametroProduccion b)
		{
			// A new property comparer is built on every call, so changing WhichComparison between
			// calls takes effect at once.
			EntityPropertyComparer compareObj = new EntityPropertyComparer(WhichComparison.ToString());
			return compareObj.Compare(a,b);
		}

		public ParametroProduccionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
	
	#region ParametroProduccionKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="ParametroProduccion"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroProduccionKey : EntityKeyBase
	{
		#region Variable Declarations

		private ParametroProduccionBase _entity;
		private System.Int32 _idParametroProduccion;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ParametroProduccionKey class.
		/// </summary>
		public ParametroProduccionKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the ParametroProduccionKey class.
		/// </summary>
		public ParametroProduccionKey(ParametroProduccionBase entity)
		{
			this.Entity = entity;
			
			if(entity != null)
			{
				// Copying the entity's id through the property setter also writes it back to the
				// same entity, which leaves it unchanged.
				this.IdParametroProduccion = entity.IdParametroProduccion;
			}
		}
		

		/// <summary>
		/// Initializes a new instance of the ParametroProduccionKey class.
		/// </summary>
		public ParametroProduccionKey(System.Int32 _idParametroProduccion)
		{
			this.IdParametroProduccion = _idParametroProduccion;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the source <see cref="ParametroProduccion"/> object.
		/// </summary>
		public ParametroProduccionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int32 IdParametroProduccion
		{
			get { return _idParametroProduccion; }
			set
			{
				// Keeps the key and its bound entity in step: setting the key id also rewrites the
				// entity's id.
				if(Entity != null)
					Entity.IdParametroProduccion = value;
				_idParametroProduccion = value;
			}
		}
		
		#endregion Properties
		
		#region Methods

		///<summary>
		/// Loads/cache the Key object from an existing dictionary.
		///</summary>
		/// <param name="values">An <see cref="IDictionary"/> to initialize the object with.</param>
		/// <remarks>All key values must be included in the dictionary.</remarks>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// IdParametroProduccion
				IdParametroProduccion = (values["IdParametroProduccion"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdParametroProduccion"], typeof(System.Int32)) : (int)0;
			}
		}

		///<summary>
		/// Returns the current key as a dictionary object. Keys are the table column names.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary tempDictionary = new System.Collections.Hashtable();
			
			// The dictionary key matches the table column name used by Load, so ToDictionary
			// output can be passed back to Load.
			tempDictionary.Add("IdParametroProduccion", IdParametroProduccion);
			return tempDictionary;
		}

		public override string ToString()
		{			
			return string.Format(
				"IdParametroProduccion: {0}{1}",
				IdParametroProduccion,
				System.Environment.NewLine
			);
		}

		#endregion

	}
	#endregion
}

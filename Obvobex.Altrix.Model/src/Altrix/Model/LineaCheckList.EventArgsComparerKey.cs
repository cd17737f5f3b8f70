using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region LineaCheckListEventArgs

	/// <summary>
	/// Provides data for the column changing and changed events of LineaCheckList objects
	/// </summary>
	public class LineaCheckListEventArgs : System.EventArgs
	{
		private LineaCheckListColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance with the given column
		/// </summary>
		public LineaCheckListEventArgs(LineaCheckListColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance with the given column and value
		/// </summary>
		public LineaCheckListEventArgs(LineaCheckListColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column affected
		/// </summary>
		public LineaCheckListColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}

	#endregion

	// Namespace for sorting or filtering lists of LineaCheckList objects
	#region LineaCheckListComparer

	/// <summary>
	/// Comparer for use with sorting lists of LineaCheckList objects
	/// </summary>
	public class LineaCheckListComparer : IComparer<LineaCheckList>
	{
		/// <summary>
		/// internal variable to which column
		/// we are comparing
		/// </summary>
		private LineaCheckListColumn whichComparison;

		/// <summary>
		/// Default constructor
		/// </summary>
		public LineaCheckListComparer()
		{
			this.whichComparison = (LineaCheckListColumn)Enum.GetValues(typeof(LineaCheckListColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor taking LineaCheckListColumn col
		/// </summary>
		/// <param name="column"></param>
		public LineaCheckListComparer(LineaCheckListColumn column)
		{
			// Without this constructor whichComparison keeps the enum's first (lowest) defined member.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Implements the Equals() function
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(LineaCheckList a, LineaCheckList b)
		{
			// Equality here means "same value in the compared column only", not the whole row
			// being equal.
			return Compare(a, b) == 0;
		}
		
		
		/// <summary>
		/// Implements the GetHash function
		/// </summary>
		/// <returns></returns>
		public int GetHashCode(LineaCheckList entity)
		{
			// The hash comes from the entity itself, not from the compared column, so it does not
			// follow Equals on this comparer.
			return entity.GetHashCode();
		} 
		
		/// <summary>
		/// This is the method that is responsible for comparing the LineaCheckList
		/// </summary>
		/// <param name="a"> The first LineaCheckList to be compared.</param>
		/// <param name="b"> The second LineaCheckList to be compared.</param>
		/// <returns></returns>
		public int Compare(LineaCheckList a, LineaCheckList b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so renaming an enum member changes which property is compared.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return entityPropertyComparer.Compare(a, b);
		} // end Compare
		
		/// <summary>
		/// Gets or sets which column to be compared
		/// </summary>
		public LineaCheckListColumn WhichComparison
		{

			get { return whichComparison; }
			set { whichComparison = value; }
		} // end WhichComparison

	} // end LineaCheckListComparer
	
	#endregion
	
	#region LineaCheckListKey

	/// <summary>
	/// Wrapper class for Key values among other things
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaCheckListKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCheckListKey"/> class.
		/// </summary>
		public LineaCheckListKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCheckListKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public LineaCheckListKey(LineaCheckListBase entity)
		{
			// The entity is set before the id so that the IdLineaCheckList setter below also
			// writes the id back into the entity.
			this.Entity = entity;
			if (entity != null)
			{
				// Copies the id from the entity; the setter pushes the same value back, which
				// leaves the entity unchanged.
				this.IdLineaCheckList = entity.IdLineaCheckList;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCheckListKey"/> class.
		/// </summary>
		/// <param name="_idLineaCheckList">The _id linea check list.</param>
		public LineaCheckListKey(long _idLineaCheckList)
		{
			this.IdLineaCheckList = _idLineaCheckList;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the LineaCheckListBase instance.
		/// </summary>
		public LineaCheckListBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		/// <summary>
		/// Gets or sets the _idLineaCheckList.
		/// </summary>
		/// <value>The _idLineaCheckList.</value>
		public long IdLineaCheckList
		{
		get
			{
				return this._idLineaCheckList;
			}
			set
			{
				// Keeps the key and its entity in step: changing the key's id also changes the
				// entity's id.
				if (this.Entity != null) this.Entity.IdLineaCheckList = value;
				this._idLineaCheckList = value;
			}
		}

		#endregion Properties

		#region Private Members

		private LineaCheckListBase _entity;
		private long _idLineaCheckList = 0;

		#endregion Private Members

		#region extra code
		
		/// <summary>
			/// Method for setting the Key from a Dictionary
			/// </summary>
			override public void Load(IDictionary values)
			{
				if (values != null)
				{

					// A missing or null entry resets the id to 0 rather than keeping the current
					// value; other values are converted to long by EntityUtil.ChangeType.
					this.IdLineaCheckList = values["IdLineaCheckList"] != null ? (long) EntityUtil.ChangeType(values["IdLineaCheckList"], typeof(long)) : (long)0;
				}
			}
		
		/// <summary>
		/// Method for serializing this Key into a Dictionary
		/// </summary>
		override public IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			
			// The dictionary key must match the one read in Load so that ToDictionary and Load
			// round-trip.
			values.Add("IdLineaCheckList", this.IdLineaCheckList);
			return values;
		}


		/// <summary>
		/// Returns a string containing the values of this Key
		/// </summary>
		/// <returns></returns>
		override public string ToString() 
		{
			// The trailing newline lets several keys be joined one per line.
			return String.Format
		(
			"IdLineaCheckList: {0}{1}"
			, this.IdLineaCheckList
			, System.Environment.NewLine
		);
		}
		
		

		#endregion extra code
	} // end LineaCheckListKey
	#endregion
}

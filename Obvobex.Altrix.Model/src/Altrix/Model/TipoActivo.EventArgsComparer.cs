using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region TipoActivoColumn Enum


	#endregion TipoActivoColumn Enum

	#region TipoActivoComparer
	/// <summary>
	/// Class for sort a generic collection
	/// </summary>
	public class TipoActivoComparer : System.Collections.Generic.IComparer<TipoActivo>
	{
		/// <summary>
		/// With the parameterless constructor this is left at IdTipoActivo.
		/// </summary>
		TipoActivoColumn whichComparison;

		/// <summary>
		/// Constructor for sort a generic collection
		/// </summary>
		public TipoActivoComparer()
		{
			this.whichComparison = (TipoActivoColumn)Enum.GetValues(typeof(TipoActivoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor for sort a generic collection
		/// </summary>
		public TipoActivoComparer(TipoActivoColumn column)
		{ 
			this.whichComparison = column; 
		}

		/// <summary>
		/// Delegate for sort.
		/// </summary>
		public bool Equals(TipoActivo a, TipoActivo b)
		{
			// Equal means the chosen column compares the same, not that the whole record matches.
			int i = Compare(a, b);
			return i == 0;
		}

		/// <summary>
		/// Delegate for sort
		/// </summary>
		public int GetHashCode(TipoActivo entity)
		{
			// Whole-entity hash, which does not line up with the column-only Equals above.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Delegate for sort
		/// </summary>
		public int Compare(TipoActivo a, TipoActivo b)
		{
			// The enum name must match a TipoActivo property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column
		/// </summary>
		public TipoActivoColumn WhichComparison { get { return whichComparison; } set { whichComparison = value; } }
	}
	#endregion

	#region TipoActivoEventArgs
	/// <summary>
	/// Entity event args
	/// </summary>
	public class TipoActivoEventArgs : EventArgs
	{
		TipoActivoColumn column;
		object value;

		/// <summary>
		/// Entity event args
		/// </summary>
		/// <param name="column">The Column</param>
		public TipoActivoEventArgs(TipoActivoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Entity event args
		/// </summary>
		/// <param name="column">The Column</param>
		/// <param name="value">The Value</param>
		public TipoActivoEventArgs(TipoActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Get the changing the Column
		/// </summary>
		public TipoActivoColumn Column { get { return this.column; } }

		/// <summary>
		/// Get the value of the Column
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}

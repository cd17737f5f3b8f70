using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region LineaOperacionFormulaEventArgs
	/// <summary>
	/// Carries the column that is about to change or has changed, plus an optional value; the
	/// one-argument constructor leaves Value null.
	/// </summary>
	public class LineaOperacionFormulaEventArgs : EventArgs
	{
		LineaOperacionFormulaColumn column;
		object value;

		public LineaOperacionFormulaEventArgs(LineaOperacionFormulaColumn column)
		{
			this.column = column;
		}

		public LineaOperacionFormulaEventArgs(LineaOperacionFormulaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaOperacionFormulaColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion

	#region LineaOperacionFormulaComparer
	/// <summary>
	/// Orders formula operation lines by the single column held in WhichComparison; with the
	/// parameterless constructor that is the enum's first (lowest) defined member.
	/// </summary>
	public class LineaOperacionFormulaComparer : System.Collections.Generic.IComparer<LineaOperacionFormula>
	{
		private LineaOperacionFormulaColumn whichComparison;

		public LineaOperacionFormulaComparer()
		{
			this.whichComparison = (LineaOperacionFormulaColumn)Enum.GetValues(typeof(LineaOperacionFormulaColumn)).GetValue(0);
		}

		public LineaOperacionFormulaComparer(LineaOperacionFormulaColumn column)
		{
			this.whichComparison = column;
		}

	#region IComparer Members
		/// <summary>
		/// Equality here means the chosen column compares equal, so two different lines with the
		/// same value in that column count as equal.
		/// </summary>
		public bool Equals(LineaOperacionFormula a, LineaOperacionFormula b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(LineaOperacionFormula entity)
		{
			return ((object)entity).GetHashCode();
		}

		
		public int Compare(LineaOperacionFormula a, LineaOperacionFormula b)
		{
			// The enum member name is used as the property name, so each
			// LineaOperacionFormulaColumn member must match a property of the entity. A new
			// comparer is built on every call.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// The Column to base comparisons on
		/// </summary>
		public LineaOperacionFormulaColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
		#endregion
	}
	#endregion

	#region LineaOperacionFormulaKey

	/// <summary>
	///		Wraps the unique identifier values for the <see cref="LineaOperacionFormula"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaOperacionFormulaKey : EntityKeyBase
	{
		#region Private Member Variables
		private LineaOperacionFormulaBase _entity;

		private long _idLineaOperacionFormula;
		#endregion
		#region Constructors
		public LineaOperacionFormulaKey() {}

		/// <summary>
		/// The entity is attached before the id is copied, so the setter writes the entity's own id
		/// back to it and leaves it unchanged.
		/// </summary>
		public LineaOperacionFormulaKey(LineaOperacionFormulaBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
			}
		}

		public LineaOperacionFormulaKey
		(
			long _idLineaOperacionFormula
		)
		{
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
		}
		#endregion
		#region Public Properties
		/// <summary>
		///		The <see cref="LineaOperacionFormula"/> object associated with this <see cref="LineaOperacionFormulaKey"/> object.
		/// </summary>
		public LineaOperacionFormulaBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				this._entity = value;
			}
		}

		/// <summary>
		///		The value of the IdLineaOperacionFormula key
		/// </summary>
		public long IdLineaOperacionFormula
		{
			get
			{
				return this._idLineaOperacionFormula;
			}
			set
			{
				// The key and its entity share the id: setting it on the key also changes the
				// entity it is attached to.
				if (this.Entity != null) this.Entity.IdLineaOperacionFormula = value;
				this._idLineaOperacionFormula = value;
			}
		}
		#endregion

		#region Load Values
		/// <summary>
		///		Loads values into this Key from the given dictionary.
		/// </summary>
		/// <param name="values">The dictionary to use to load values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than failing. Any other value is
				// converted to long.
				this.IdLineaOperacionFormula = values["IdLineaOperacionFormula"] != null ? (long)EntityUtil.ChangeType(values["IdLineaOperacionFormula"], typeof(long)) : (long)0;
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Returns the key values of this Key Object as a dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary copy = new System.Collections.Hashtable();
			// The dictionary key matches the name Load reads, so ToDictionary and Load round-trip.
			copy.Add("IdLineaOperacionFormula", this.IdLineaOperacionFormula);
			return copy;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined one per line.
			return string.Format( "IdLineaOperacionFormula: {0}{1}"
													, this.IdLineaOperacionFormula
													, System.Environment.NewLine
											);
		}
		#endregion
	}
	#endregion
}

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single 'LineaOperacionFormulaNodo' as defined by the 'LineaOperacionFormulaNodo' DataTable.<br />
	///  - Id Linea Operacion Formula <br />
	///  - Node <br />
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaOperacionFormulaNodo : LineaOperacionFormulaNodoBase
	{
		/// <summary>
		/// Concrete type that collections, copies and the comparer create. All behaviour lives in
		/// the base class.
		/// </summary>
		public LineaOperacionFormulaNodo(): base() {}
	}



	#region LineaOperacionFormulaNodoEventArgs
	/// <summary>
	/// Carries the node column that is changing or has changed, plus an optional value; the
	/// one-argument constructor leaves Value null.
	/// </summary>
	public class LineaOperacionFormulaNodoEventArgs : EventArgs
	{
		LineaOperacionFormulaNodoColumn column;
		object value;

		public LineaOperacionFormulaNodoEventArgs(LineaOperacionFormulaNodoColumn column)
		{
			this.column = column;
		}

		public LineaOperacionFormulaNodoEventArgs(LineaOperacionFormulaNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaOperacionFormulaNodoColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion

	#region LineaOperacionFormulaNodoComparer
	/// <summary>
	/// Orders nodes by the single column in WhichComparison; with the parameterless constructor
	/// that is the enum's first (lowest) defined member.
	/// </summary>
	public class LineaOperacionFormulaNodoComparer : System.Collections.Generic.IComparer<LineaOperacionFormulaNodo>
	{
		private LineaOperacionFormulaNodoColumn whichComparison;

		public LineaOperacionFormulaNodoComparer()
		{
			this.whichComparison = (LineaOperacionFormulaNodoColumn)Enum.GetValues(typeof(LineaOperacionFormulaNodoColumn)).GetValue(0);
		}

		public LineaOperacionFormulaNodoComparer(LineaOperacionFormulaNodoColumn column)
		{
			this.whichComparison = column;
		}

	#region IComparer Members
		/// <summary>
		/// True when the chosen column compares equal, not when both parts of the key match.
		/// </summary>
		public bool Equals(LineaOperacionFormulaNodo a, LineaOperacionFormulaNodo b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(LineaOperacionFormulaNodo entity)
		{
			return entity.GetHashCode();
		}

		
		public int Compare(LineaOperacionFormulaNodo a, LineaOperacionFormulaNodo b)
		{
			// The column's enum name is used as the property name, so
			// LineaOperacionFormulaNodoColumn members must match entity properties.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// The Column to base comparisons on
		/// </summary>
		public LineaOperacionFormulaNodoColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
		#endregion
	}
	#endregion

	#region LineaOperacionFormulaNodoKey

	/// <summary>
	///		Wraps the unique identifier values for the <see cref="LineaOperacionFormulaNodo"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaOperacionFormulaNodoKey : EntityKeyBase
	{
		#region Private Member Variables
		private LineaOperacionFormulaNodoBase _entity;

		private long _idLineaOperacionFormula;

		private int _idNode;
		#endregion
		#region Constructors
		public LineaOperacionFormulaNodoKey() {}

		/// <summary>
		/// The entity is attached first, so both setters write the entity's own values back to it
		/// unchanged.
		/// </summary>
		public LineaOperacionFormulaNodoKey(LineaOperacionFormulaNodoBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
				this.IdNode = entity.IdNode;
			}
		}

		public LineaOperacionFormulaNodoKey
		(
			long _idLineaOperacionFormula, 
			int _idNode
		)
		{
			// Without an entity the setters only store the values; nothing else is updated.
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.IdNode = _idNode;
		}
		#endregion
		#region Public Properties
		/// <summary>
		///		The <see cref="LineaOperacionFormulaNodo"/> object associated with this <see cref="LineaOperacionFormulaNodoKey"/> object.
		/// </summary>
		public LineaOperacionFormulaNodoBase Entity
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
				// Setting a key part also rewrites the same part on the attached entity, which
				// keeps both in step.
				if (this.Entity != null) this.Entity.IdLineaOperacionFormula = value;
				this._idLineaOperacionFormula = value;
			}
		}

		/// <summary>
		///		The value of the IdNode key
		/// </summary>
		public int IdNode
		{
			get
			{
				return this._idNode;
			}
			set
			{
				if (this.Entity != null) this.Entity.IdNode = value;
				this._idNode = value;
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
				// Missing or null entries load as 0, so a partial dictionary gives a key with a
				// zero part instead of an error.
				this.IdLineaOperacionFormula = values["IdLineaOperacionFormula"] != null ? (long)EntityUtil.ChangeType(values["IdLineaOperacionFormula"], typeof(long)) : (long)0;
				this.IdNode = values["IdNode"] != null ? (int)EntityUtil.ChangeType(values["IdNode"], typeof(int)) : (int)0;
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
			copy.Add("IdLineaOperacionFormula", this.IdLineaOperacionFormula);
			// Both parts of the composite key are written under the names Load reads back.
			copy.Add("IdNode", this.IdNode);
			return copy;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// {2} is the newline and is reused after each part, for example
			// "IdLineaOperacionFormula: 7", newline, "IdNode: 3", newline.
			return string.Format( "IdLineaOperacionFormula: {0}{2}IdNode: {1}{2}"
													, this.IdLineaOperacionFormula
													, this.IdNode
													, System.Environment.NewLine
											);
		}
		#endregion
	}
	#endregion
}

using System;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region ArticuloEPIEventArgs

	/// <summary>
	/// Represents the method that handles the <see cref="ArticuloEPI.ColumnChanging"/> or
	/// <see cref="ArticuloEPI.ColumnChanged"/> events
	/// of a <see cref="ArticuloEPI"/> class.
	/// </summary>
	public class ArticuloEPIEventArgs : EventArgs
	{
		/// <summary>
		/// Set only by the constructors.
		/// </summary>
		private ArticuloEPIColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used. The entity setters pass the old
		/// value to ColumnChanging and the new value to ColumnChanged.
		/// </summary>
		private object value ;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column.</param>
		public ArticuloEPIEventArgs(ArticuloEPIColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public ArticuloEPIEventArgs(ArticuloEPIColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="ArticuloEPIColumn"/> column name associated to this event.
		/// </summary>
		/// <value>The <see cref="ArticuloEPIColumn"/> column name associated to this event.</value>
		public ArticuloEPIColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value associated to the event. E.g.:
		/// <c>OnChanging</c>: Refers to the value of the associated column before it is changed.
		/// <c>OnChanged</c>: Refers to the value of the associated column after it has been changed.
		/// </summary>
		/// <value>The old value of the associated column before it is changed or after it has been changed.</value>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}

	#endregion
	#region ArticuloEPIComparer
	
	/// <summary>
	/// Comparer/Helper for <see cref="ArticuloEPI"/>.
	/// Used by Sort and various List methods.
	/// </summary>
	public class ArticuloEPIComparer : System.Collections.Generic.IComparer<ArticuloEPI>
	{
		#region Private Fields

		/// <summary>
		/// Defaults to the enum's first (lowest) defined member until a column is given.
		/// </summary>
		private ArticuloEPIColumn whichComparison;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ArticuloEPIComparer()
		{
			this.whichComparison = (ArticuloEPIColumn)Enum.GetValues(typeof(ArticuloEPIColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ArticuloEPIComparer(ArticuloEPIColumn column)
		{
			// The comparison column can still be changed later through WhichComparison.
			this.whichComparison = column;
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Determines whether the specified <see cref="ArticuloEPI"/> instances are considered equal
		/// using the <see cref="ArticuloEPIColumn"/> specified by <c>whichComparison</c>.
		/// </summary>
		/// <param name="a"><see cref="ArticuloEPI"/> instance to compare to b</param>
		/// <param name="b"><see cref="ArticuloEPI"/> instance to compare to a</param>
		/// <returns><see langword="true">true</see> if they are equal,
		/// <see langword="false">false</see> if they are not equal.</returns>
		public bool Equals(ArticuloEPI a, ArticuloEPI b)
		{			
			// Equality means only that the selected column compares equal. Rows with different
			// keys can compare as equal here.
			return this.Compare(a, b) == 0;
		}


			
		/// <summary>
		/// Calculates the hash code of the provided entity
		/// </summary>
		/// <param name="entity">source object for the calculation.</param>
		/// <returns>a hash value that can be used to store the entity in hashtables</returns>
		public int GetHashCode(ArticuloEPI entity)
		{
			// Uses the entity hash, which ArticuloEPIBase builds from IdArticulo and IdEPI,
			// whichever column is selected. A null entity throws.
			return entity.GetHashCode();
		}


		/// <summary>
		/// Compares this instance to a specified object
		/// using the <see cref="ArticuloEPIColumn"/> specified by <c>whichComparison</c>.
		/// </summary>
		/// <param name="a"><see cref="ArticuloEPI"/> instance to compare to b</param>
		/// <param name="b"><see cref="ArticuloEPI"/> instance to compare to a</param>
		/// <returns>
		/// Less than zero: <c>a</c> precedes <c>b</c> in the sort order.
		/// <br/>Zero: <c>a</c> occurs in the same position as <c>b</c> in the sort order.
		/// <br/>Greater than zero: <c>a</c> follows <c>b</c> in the sort order.
		/// </returns>
		public int Compare(ArticuloEPI a, ArticuloEPI b)
		{
			// The enum member name is used as the property name, so the ArticuloEPIColumn names
			// must stay identical to the property names.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets which <see cref="ArticuloEPIColumn"/> to use when comparing two <see cref="ArticuloEPI"/> instances.
		/// </summary>
		/// <value>Which <see cref="ArticuloEPIColumn"/> to use when comparing two <see cref="ArticuloEPI"/> instances.</value>
		public ArticuloEPIColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}
		
		#endregion
	}
	#endregion
	#region ArticuloEPIKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="ArticuloEPI"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ArticuloEPIKey : EntityKeyBase
	{
		#region Member Variables
		/// <summary>
		/// Optional back-reference. When it is set, assigning key parts also updates the entity.
		/// </summary>
		private ArticuloEPIBase _entity;
		/// <summary>
		/// First part of the composite key. Together with _idEPI it identifies one row.
		/// </summary>
		private string _idArticulo;
		private int _idEPI;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPIKey"/> class.
		/// </summary>
		public ArticuloEPIKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPIKey"/> class.
		/// </summary>
		/// <param name="entity">The entity object, <see cref="ArticuloEPI" />, on which this key applies.</param>
		public ArticuloEPIKey(ArticuloEPIBase entity)
		{
			// Entity is assigned first, so the two assignments below write the entity's current
			// values back to it.
			this.Entity = entity;
			if ( entity != null )
			{
				this.IdArticulo = entity.IdArticulo;
				// With a null entity the key parts keep their defaults: a null IdArticulo and an
				// IdEPI of 0.
				this.IdEPI = entity.IdEPI;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPIKey"/> class.
		/// </summary>
		/// <param name="_idArticulo">'IdArticulo' column value.</param>
		/// <param name="_idEPI">'IdEPI' column value.</param>
		public ArticuloEPIKey(string _idArticulo, int _idEPI)
		{
			this.IdArticulo = _idArticulo;
			this.IdEPI = _idEPI;
		}
		#endregion
		
		#region Properties

		public ArticuloEPIBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdArticulo
		{
			get { return _idArticulo; }
			set
			{
				// The entity is written first. Its setter returns early when the value is equal,
				// so writing the same value back raises no events.
				if ( this.Entity != null)
					this.Entity.IdArticulo = value;
				_idArticulo = value;
			}
		}

		public int IdEPI
		{
			get { return _idEPI; }
			set
			{
				// Same write-through rule as IdArticulo: entity first, then the local field.
				if ( this.Entity != null)
					this.Entity.IdEPI = value;
				_idEPI = value;
			}
		}
		#endregion
		
		#region Methods

		///<summary>
		/// Loads the values from a dictionary associated to this Key.
		///</summary>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry loads as string.Empty, not null, so a reloaded key can
				// differ from one built directly with a null IdArticulo.
				this.IdArticulo = values["IdArticulo"] != null ? (string) EntityUtil.ChangeType(values["IdArticulo"], typeof(string)) : string.Empty;
				// A missing or null entry loads as 0.
				this.IdEPI = values["IdEPI"] != null ? (int) EntityUtil.ChangeType(values["IdEPI"], typeof(int)) : (int)0;
			}
		}

		///<summary>
		/// Converts the values of this Key to a associated dictionary.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Key names must match those read by Load.
			values.Add("IdArticulo", this.IdArticulo);
			values.Add("IdEPI", this.IdEPI);
			return values;
		}

		///<summary>
		/// Returns a pretty string of the key values.
		///</summary>
		public override string ToString()
		{
			// Argument {2} is the newline, reused after each part, e.g. "IdArticulo: A1", then a
			// line break, then "IdEPI: 3" and another line break.
			return string.Format("IdArticulo: {0}{2}IdEPI: {1}{2}", this.IdArticulo, this.IdEPI, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
} // end namespace

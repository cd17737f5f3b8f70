using System;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region AsistenteFormacionEventArgs

	/// <summary>
	/// Represents the method that handles the <see cref="AsistenteFormacion.ColumnChanging"/> or
	/// <see cref="AsistenteFormacion.ColumnChanged"/> events
	/// of a <see cref="AsistenteFormacion"/> class.
	/// </summary>
	public class AsistenteFormacionEventArgs : EventArgs
	{
		/// <summary>
		/// Set by both constructors and never changed afterwards, so the column an event reports
		/// cannot be altered by a handler.
		/// </summary>
		private AsistenteFormacionColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used. The entity setters pass the old
		/// value to ColumnChanging and the new value to ColumnChanged.
		/// </summary>
		private object value ;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column.</param>
		public AsistenteFormacionEventArgs(AsistenteFormacionColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public AsistenteFormacionEventArgs(AsistenteFormacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="AsistenteFormacionColumn"/> column name associated to this event.
		/// </summary>
		/// <value>The <see cref="AsistenteFormacionColumn"/> column name associated to this event.</value>
		public AsistenteFormacionColumn Column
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
	#region AsistenteFormacionComparer
	
	/// <summary>
	/// Comparer/Helper for <see cref="AsistenteFormacion"/>.
	/// Used by Sort and various List methods.
	/// </summary>
	public class AsistenteFormacionComparer : System.Collections.Generic.IComparer<AsistenteFormacion>
	{
		#region Private Fields

		/// <summary>
		/// The parameterless constructor leaves this at the enum's first (lowest) defined member, so that column
		/// is used for ordering until WhichComparison is set.
		/// </summary>
		private AsistenteFormacionColumn whichComparison;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public AsistenteFormacionComparer()
		{
			this.whichComparison = (AsistenteFormacionColumn)Enum.GetValues(typeof(AsistenteFormacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AsistenteFormacionComparer(AsistenteFormacionColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Determines whether the specified <see cref="AsistenteFormacion"/> instances are considered equal
		/// using the <see cref="AsistenteFormacionColumn"/> specified by <c>whichComparison</c>.
		/// </summary>
		/// <param name="a"><see cref="AsistenteFormacion"/> instance to compare to b</param>
		/// <param name="b"><see cref="AsistenteFormacion"/> instance to compare to a</param>
		/// <returns><see langword="true">true</see> if they are equal,
		/// <see langword="false">false</see> if they are not equal.</returns>
		public bool Equals(AsistenteFormacion a, AsistenteFormacion b)
		{			
			// Equality here means only that the chosen column compares equal. Two different
			// attendees with the same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}


			
		/// <summary>
		/// Calculates the hash code of the provided entity
		/// </summary>
		/// <param name="entity">source object for the calculation.</param>
		/// <returns>a hash value that can be used to store the entity in hashtables</returns>
		public int GetHashCode(AsistenteFormacion entity)
		{
			// The hash comes from the entity itself and not from the column in whichComparison. It
			// does not follow the column-based equality above. A null entity throws here.
			return entity.GetHashCode();
		}


		/// <summary>
		/// Compares this instance to a specified object
		/// using the <see cref="AsistenteFormacionColumn"/> specified by <c>whichComparison</c>.
		/// </summary>
		/// <param name="a"><see cref="AsistenteFormacion"/> instance to compare to b</param>
		/// <param name="b"><see cref="AsistenteFormacion"/> instance to compare to a</param>
		/// <returns>
		/// Less than zero: <c>a</c> precedes <c>b</c> in the sort order.
		/// <br/>Zero: <c>a</c> occurs in the same position as <c>b</c> in the sort order.
		/// <br/>Greater than zero: <c>a</c> follows <c>b</c> in the sort order.
		/// </returns>
		public int Compare(AsistenteFormacion a, AsistenteFormacion b)
		{
			// The column is looked up by its enum name, so each enum member name must match a
			// property name on the entity. A new comparer is built on every call, so changing
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets which <see cref="AsistenteFormacionColumn"/> to use when comparing two <see cref="AsistenteFormacion"/> instances.
		/// </summary>
		/// <value>Which <see cref="AsistenteFormacionColumn"/> to use when comparing two <see cref="AsistenteFormacion"/> instances.</value>
		public AsistenteFormacionColumn WhichComparison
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
	#region AsistenteFormacionKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="AsistenteFormacion"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class AsistenteFormacionKey : EntityKeyBase
	{
		#region Member Variables
		/// <summary>
		/// Optional back-reference. When it is set, key changes are written through to the entity.
		/// </summary>
		private AsistenteFormacionBase _entity;
		private long _idAsistenteFormacion;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c ref="AsistenteFormacionKey"/> class.
		/// </summary>
		public AsistenteFormacionKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c ref="AsistenteFormacionKey"/> class.
		/// </summary>
		/// <param name="entity">The entity object, <see cref="AsistenteFormacion" />, on which this key applies.</param>
		public AsistenteFormacionKey(AsistenteFormacionBase entity)
		{
			// Entity is assigned before the id is copied. Setting the id then writes the entity's
			// own value back to it.
			this.Entity = entity;
			if ( entity != null )
			{
				// With a null entity the key keeps the default id of 0.
				this.IdAsistenteFormacion = entity.IdAsistenteFormacion;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <c ref="AsistenteFormacionKey"/> class.
		/// </summary>
		/// <param name="_idAsistenteFormacion">'IdAsistenteFormacion' column value.</param>
		public AsistenteFormacionKey(long _idAsistenteFormacion)
		{
			this.IdAsistenteFormacion = _idAsistenteFormacion;
		}
		#endregion
		
		#region Properties

		public AsistenteFormacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdAsistenteFormacion
		{
			get { return _idAsistenteFormacion; }
			set
			{
				// The entity is updated before the local field. The entity's setter may raise
				// change events and update its state, so both sides end up holding the same id.
				if ( this.Entity != null)
					this.Entity.IdAsistenteFormacion = value;
				_idAsistenteFormacion = value;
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
				// A null or missing dictionary entry loads as 0 rather than throwing. A null
				// dictionary leaves the current value untouched.
				this.IdAsistenteFormacion = values["IdAsistenteFormacion"] != null ? (long) EntityUtil.ChangeType(values["IdAsistenteFormacion"], typeof(long)) : (long)0;
			}
		}

		///<summary>
		/// Converts the values of this Key to a associated dictionary.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one read by Load, so a ToDictionary/Load round trip
			// restores the id.
			values.Add("IdAsistenteFormacion", this.IdAsistenteFormacion);
			return values;
		}

		///<summary>
		/// Returns a pretty string of the key values.
		///</summary>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "IdAsistenteFormacion: 42" followed by a line
			// break, so several keys can be concatenated line by line.
			return string.Format("IdAsistenteFormacion: {0}{1}", this.IdAsistenteFormacion, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
} // end namespace

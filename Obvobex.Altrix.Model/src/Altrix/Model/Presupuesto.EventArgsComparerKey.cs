#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Properties;

using Obvobex.Altrix.Model.Validation;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	This event args class supplies column-specific event information
	///		for <see cref="Presupuesto"/> entities
	/// </summary>
	public class PresupuestoEventArgs : System.EventArgs
	{
		PresupuestoColumn column;
		object value;
		
		/// <summary>
		/// 	Constructs an instance of event args without
		/// 	a value for the supplied column
		/// </summary>
		/// <param name="column">
		///		The column for which the event occurs
		///	</param>
		public PresupuestoEventArgs(PresupuestoColumn column)
        {
            this.column = column;
        }

		/// <summary>
		/// 	Constructs an instance of event args with
		/// 	a value for the supplied column
		/// </summary>
		/// <param name="column">
		///		The column for which the event occurs
		///	</param>
		///	<param name="value">The value of the column for which the event occurs</param>
		public PresupuestoEventArgs(PresupuestoColumn column, object value)
		{
			this.column = column;
            this.value = value;
		}
		
		public PresupuestoColumn Column { get { return column; } }

		public object Value { get { return this.value; } }
	}
	
    /// <summary>
    /// 	PresupuestoComparer
    /// </summary>
    /// <remarks>
    /// 	Implements System.Collections.Generic.IComparer
    /// </remarks>
    public class PresupuestoComparer : System.Collections.Generic.IComparer<Presupuesto>
    {
        private PresupuestoColumn whichComparison;

        /// <summary>
        /// 	Constructs an instance of PresupuestoComparer with
		///		default behavior for value comparisons
        /// </summary>
        public PresupuestoComparer()
        {
            whichComparison = (PresupuestoColumn)Enum.GetValues(typeof(PresupuestoColumn)).GetValue(0);
        }

        /// <summary>
        /// 	Constructs an instance of PresupuestoComparer and
		///		allows for a specific OR combined list of columns
		///		to participate in a comparison
        /// </summary>
        /// <param name="column">
        ///		Column(s) to participate in the comparison in an ORed manner
        /// </param>
        public PresupuestoComparer(PresupuestoColumn column)
        {
            whichComparison = column;
        }
        
        /// <summary>
        ///	Determines if the values of two <see cref="Presupuesto"/> objects are equal
        /// </summary>
        /// <param name="a">A <see cref="Presupuesto"/> object to compare to b</param>
        /// <param name="b">A <see cref="Presupuesto"/> object to compare to a</param>
        public bool Equals(Presupuesto a, Presupuesto b)
        {
			// Two entities count as equal when the comparer returns zero for the selected columns,
			// so the columns chosen decide equality, not identity.
			return Compare(a, b) == 0;
        }

        /// <summary>
        ///	Returns a hash code for a <see cref="Presupuesto"/> object
        /// </summary>
        /// <param name="entity">A <see cref="Presupuesto"/> object</param>
        public int GetHashCode(Presupuesto entity)
        {
            // The hash comes from the entity itself and ignores the selected columns, so two
            // entities equal under a narrow comparison can still hash differently.
            return entity.GetHashCode();
        }
		
		/// <summary>
		///	Compares two <see cref="Presupuesto"/> entities using the selected columns
		/// </summary>
		/// <param name="a">
		///		Entity a
		///	</param>
		///	<param name="b">
		///		Entity b
		///	</param>
		///	<returns></returns>
		public int Compare(Presupuesto a, Presupuesto b)
		{
			{
				// The column value is passed by its enum name. A combined flag value gives a
				// comma-separated name list, which the property comparer receives as is.
				EntityPropertyComparer comparer =
					new EntityPropertyComparer(whichComparison.ToString());

				return comparer.Compare(a, b);
			}
		}

        /// <summary>
        ///	Gets or Sets and instance of the columns to compare
        /// </summary>
        public PresupuestoColumn WhichComparison
        {
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
        }
    }
    #region PresupuestoKey
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="Presupuesto"/> object.
	/// </summary>
    /// <remarks>
    /// 	Encapsulates the collection of column values that represent a record's Primary Key.
	/// 	Also referred to as the Id or Identity.	Can be used when accessing
	///		entity collections or creating new entities.
	///	</remarks>
	/// <seealso cref="Obvobex.Zennolin.Model.PresupuestoBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.PresupuestoColumn"/>
	/// <seealso cref="Obvobex.Zennolin.Model.Presupuesto"/>
	/// <seealso cref="Obvobex.Zennolin.Model.PresupuestoBase"/>
	[CLSCompliant(true)]
	[Serializable]
    public class PresupuestoKey :  EntityKeyBase
    {
		#region Private Members
		
		// member variable for the Entity Property
        private PresupuestoBase _entity;
		
		// member variables, one for each column (using nullable types where appropriate)
		private long _idPresupuesto;
		#endregion Private Members

       
        #region Constructors
        /// <summary>
        /// 	Initializes a new instance of the PresupuestoKey class.
        /// </summary>
        public PresupuestoKey()
        {
		}//End Constructor

		
        /// <summary>
        /// 	Initializes a new instance of the PresupuestoKey class.
        /// </summary>
		/// <param name="entity">The associated <see cref="Presupuesto"/> instance.</param>
        public PresupuestoKey(PresupuestoBase entity)
        {
            // The entity is attached before the id is copied, so the assignment below writes the
            // entity's own id back into it. That is harmless, because the entity setter returns
            // early when the value is unchanged.
            Entity = entity;

            if (entity != null)
            {
                // Only the key id is read from the entity. Later changes to the entity's id update
                // this key only through the entity's own setter.
                this.IdPresupuesto = entity.IdPresupuesto;
            }
        }//End Constructor
		
		
        /// <summary>
        /// 	Initializes a new instance of the PresupuestoKey class.
        /// </summary>
		/// <param name="_idPresupuesto">Primary Key column value for the current <see cref="PresupuestoKey"/> instance.</param>
		public PresupuestoKey(long _idPresupuesto)
        {
			this.IdPresupuesto = _idPresupuesto;
        }//End Constructor
		#endregion Constructors

        #region Properties
		/// <summary>
		///		Gets or sets the associated <see cref="Presupuesto"/> instance.
		/// </summary>
        public PresupuestoBase Entity
        {
            get {return  _entity; }

            set {_entity = value; }
        }//End Property
		
		
		#region IdPresupuesto
		/// <summary>
		/// 	Gets or sets the current value for the IdPresupuesto column.
		///		
		///	</summary> 
		///	<value>This property gets or sets the current value of column IdPresupuesto.</value>
		public long IdPresupuesto
		{
			get { return _idPresupuesto; }
			set
			{
				// if there is an underlying entity property set, use it to validate the change
				if( Entity != null )
				{
					Entity.IdPresupuesto = value;
				}
				
				// when we're done validating, set the member
				_idPresupuesto = value;
			}
		}
		#endregion IdPresupuesto
		
		#endregion Properties

        #region Methods
			
		/// <summary>
        /// Loads data from an <see cref="System.Collections.IDictionary" /> typically based on the values contained within the DataRow's ItemArray
        /// </summary>
        /// <param name="values">A dictionary of name-value pairs where the value returned is based on the key requested.</param>
        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
				// if the value exists in the collection, attempt to cast it to it's native type 
                // in case an invalid type was intentionally or unintentionally passed in, 
                // try to case it instead of doing a direct cast (which would generate an exception). 
                // Also, we don't use the as keyword since primitive types cannot be used with it.

				// IdPresupuesto
				this.IdPresupuesto = (values["IdPresupuesto"] != null) ? (long) EntityUtil.ChangeType(values["IdPresupuesto"], typeof(long)) : (long) 0;
            }
        }//End Method
        
		
		/// <summary>
		/// 	Converts the properties of this key to a <see cref="System.Collections.IDictionary" />.
		/// 	This dictionary is usually a hashtable form.
		/// </summary>
		/// <returns>An instance of the <see cref="System.Collections.IDictionary" /> interface.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// A new table is built on every call, so changing the returned dictionary never alters
			// the key.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdPresupuesto", this.IdPresupuesto);

			return values;
		}//End Method

		/// <summary>
		/// 	Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The trailing newline is part of the format, so callers that join several keys get
			// one per line.
			return String.Format("IdPresupuesto: {0}{1}", this.IdPresupuesto, System.Environment.NewLine);
		}//End Method
        #endregion Methods
    }//End Class
    #endregion PresupuestoKey
}//End Namespace

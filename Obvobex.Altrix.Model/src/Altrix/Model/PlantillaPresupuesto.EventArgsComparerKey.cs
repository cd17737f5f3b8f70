using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;


namespace Obvobex.Altrix.Model
{
	#region PlantillaPresupuestoEventArgs class
	/// <summary>
	///		Encapsulates the arguments to be passed to the event handler
	///		for a entity of type <see cref="PlantillaPresupuesto"/>.
	/// </summary>
	public class PlantillaPresupuestoEventArgs : System.EventArgs
	{

		#region Private Member Variables

		/// <summary>
		/// The column is fixed at construction; handlers can read it but never change it.
		/// </summary>
		private PlantillaPresupuestoColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a null
		/// Value.
		/// </summary>
		private object value; //New value for the column

		#endregion Private Member Variables

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaPresupuestoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="PlantillaPresupuestoColumn"/> enum value.</param>
		public PlantillaPresupuestoEventArgs(PlantillaPresupuestoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaPresupuestoEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="PlantillaPresupuestoColumn"/> enum value.</param>
		/// <param name="value">A new value for column.</param>
		public PlantillaPresupuestoEventArgs(PlantillaPresupuestoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Public Constructors

		#region Public Instance Properties
	
		/// <summary>
		/// Gets the <see cref="PlantillaPresupuestoColumn"/> enum value.
		/// </summary>
		public PlantillaPresupuestoColumn Column
		{
			get 
			{
				return this.column;
			}
		}
		
		/// <summary>
		/// Gets the new value for a column.
		/// </summary>
		public object Value
		{
			get 
			{
				return this.value;
			}
		}

		#endregion Public Instance Properties
	}
	#endregion  PlantillaPresupuestoEventArgs class
	
	#region PlantillaPresupuestoComparer class
	/// <summary>
	///	Allows sorting of the EntityCollection
	/// </summary>
	public class PlantillaPresupuestoComparer : System.Collections.Generic.IComparer<PlantillaPresupuesto>
	{
		private PlantillaPresupuestoColumn whichComparison;

		/// <summary>
		///	Initializes a new instance of the <see cref="PlantillaPresupuestoComparer"/> class.
		/// </summary>
		public PlantillaPresupuestoComparer()
		{
			whichComparison = (PlantillaPresupuestoColumn)Enum.GetValues(typeof(PlantillaPresupuestoColumn)).GetValue(0);
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="PlantillaPresupuestoComparer"/> class.
		///	Comparer will use Comparison structure to determine search equality.
		/// </summary>
		/// <param name="column">A PlantillaPresupuestoColumn enum value.</param>
		public PlantillaPresupuestoComparer(PlantillaPresupuestoColumn column)
		{
			whichComparison = column;
		}

        /// <summary>
        /// Determines whether two PlantillaPresupuesto instances are equal.
        /// </summary>
        /// <param name="a">The first PlantillaPresupuesto to compare.</param>
        /// <param name="b">The second PlantillaPresupuesto to compare.</param>
        /// <returns>true if a equals b, false otherwise.</returns>
        public bool Equals(PlantillaPresupuesto a, PlantillaPresupuesto b)
        {
            // Equality means only that the selected column compares equal, not that the two
            // entities match in every field.
            return Compare(a, b) == 0;
        }


        /// <summary>
        /// Gets the hash code of the PlantillaPresupuesto
        /// </summary>
        /// <param name="entity">The PlantillaPresupuesto to hash.</param>
        /// <returns>The hash code of the entity.</returns>
        public int GetHashCode(PlantillaPresupuesto entity)
        {
            // The hash comes from the entity's own GetHashCode, not from the selected column, so
            // entities that are equal under this comparer can still hash differently.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two PlantillaPresupuesto instances.
        /// </summary>
        /// <param name="a">The first PlantillaPresupuesto to compare.</param>
        /// <param name="b">The second PlantillaPresupuesto to compare.</param>
        /// <returns>An positive integer if (a greater then b); 0 if (a == b); 
        /// or a negative integer if (a less then b).</returns>
        public int Compare(PlantillaPresupuesto a, PlantillaPresupuesto b)
        {
			// The column name is passed to EntityPropertyComparer as a string, so the enum member
			// names must match the entity's property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
        }

		/// <summary>
		/// Gets or sets an enum indicating which column comparison to use
		/// </summary>
		public PlantillaPresupuestoColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
    } // End of PlantillaPresupuestoComparer
	#endregion
	
	#region PlantillaPresupuestoKey Class

	/// <summary>
	///		Represents the unique identifier for a <see cref="PlantillaPresupuesto"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PlantillaPresupuestoKey : EntityKeyBase
	{
        #region Private member variables

        /// <summary>
        /// Links the key back to its entity, so that setting the id on the key also writes the id
        /// into the entity.
        /// </summary>
        private PlantillaPresupuestoBase _entity = null;
		private long _idPlantillaPresupuesto;

        #endregion
		
		#region Constructors
		/// <summary>
		///		Creates a new <see cref="PlantillaPresupuestoKey"/> instance.
		/// </summary>
		public PlantillaPresupuestoKey()
		{}


		/// <summary>
		///		Creates a new <see cref="PlantillaPresupuestoKey"/> instance.
		/// </summary>
		public PlantillaPresupuestoKey(PlantillaPresupuestoBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				// The id is copied through the property setter, which writes the same value back
				// into the entity that was just assigned.
				this.IdPlantillaPresupuesto = entity.IdPlantillaPresupuesto;
			}
		}

		/// <summary>
		///		Creates a new <see cref="PlantillaPresupuestoKey"/> instance.
		/// </summary>
		public PlantillaPresupuestoKey(long _idPlantillaPresupuesto)
		{
			this.IdPlantillaPresupuesto = _idPlantillaPresupuesto;
		}
		#endregion
		
		#region Properties
		/// <summary>
		///		Gets or sets a strongly typed <see cref="PlantillaPresupuestoBase"/> object.
		/// </summary>
		public PlantillaPresupuestoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		///		Gets or sets the IdPlantillaPresupuesto value; setting it also updates the associated entity.
		/// </summary>
		public long IdPlantillaPresupuesto
		{
			get{ return this._idPlantillaPresupuesto; }
			set
			{
				// The entity is updated first and the key field second, so both always hold the
				// same id after the setter returns.
				if (Entity != null) Entity.IdPlantillaPresupuesto = value;
				this._idPlantillaPresupuesto = value; 
			}
		}

		#endregion
		
		/// <summary>
        /// Initializes the current key from a System.Collections.IDictionary object.
        /// </summary>
		/// <param name="values">An System.Collections.IDictionary object that contains the parameters and values needed to initialize the key.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the current id untouched.
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than failing; any other value is
				// converted to long by EntityUtil.ChangeType.
				this.IdPlantillaPresupuesto = (values["IdPlantillaPresupuesto"] != null ) ? (long) EntityUtil.ChangeType(values["IdPlantillaPresupuesto"], typeof(long)) : (long)0;
			}
		}
	
		/// <summary>
        /// Creates a System.Collections.IDictionary object from the current key.
        /// </summary>
		/// <returns>An System.Collections.IDictionary object that contains the parameters and values of the primary key.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// Create the result dictionary and add the primary keys
			IDictionary result = new Hashtable();
			// The dictionary key must match the name that Load reads, or a round trip through
			// ToDictionary and Load would lose the id.
			result.Add("IdPlantillaPresupuesto", this.IdPlantillaPresupuesto);

			// Return the result
			return result;
		}
		
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns>The string representation of this instance.</returns>
		public override string ToString()
		{
			// The string ends with a newline, so several keys can be concatenated one per line.
			return string.Format("IdPlantillaPresupuesto: {0}{1}", 
				this.IdPlantillaPresupuesto, 
				Environment.NewLine);
		}
	}
	#endregion
	

} // end namespace

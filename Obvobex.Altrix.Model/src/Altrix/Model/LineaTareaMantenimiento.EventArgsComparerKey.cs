using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Public class that represents an Event Argument argument to be passed in any Event associated to the Entity.
    /// </summary>
    public class LineaTareaMantenimientoEventArgs : System.EventArgs
    {
        /// <summary>
        /// Public constructor for the EventArgs.
        /// </summary>
        /// <param name="column">The column in which the event happened. While this can be of any type, it is recomended to use an Emumerable</param>
        public LineaTareaMantenimientoEventArgs(LineaTareaMantenimientoColumn column)
        {
            // Value stays null with this constructor.
            this.column = column;
        }
        /// <summary>
        /// Public constructor for the EventArgs.
        /// </summary>
        /// <param name="column">The column in which the event happened. While this can be of any type, it is recomended to use an Emumerable</param>
        /// <param name="value">The object that represents the cell value that will be thrown for the event.</param>
        public LineaTareaMantenimientoEventArgs(LineaTareaMantenimientoColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        /// <summary>
        /// The column in which the event happened.
        /// </summary>
        /// <value>The column in which the event happened.</value>
        public LineaTareaMantenimientoColumn Column
        {
            get
            {
                return column;
            }
        }

        /// <summary>
        /// The object that represents the cell value that will be thrown for the event.
        /// </summary>
        /// <value>The object that represents the cell value.</value>
        public object Value
        {
            get
            {
                return value;
            }
        }
        private LineaTareaMantenimientoColumn column;
        private object value;
    }

    /// <summary>
    /// It reprents a helper class to compare two objects of <see cref="LineaTareaMantenimiento"/>.
    /// </summary>
    public class LineaTareaMantenimientoComparer : System.Collections.Generic.IComparer<LineaTareaMantenimiento>
    {
        /// <summary>
        /// Default constructor for this comparer.
        /// The column to compare keeps the first (lowest) defined member of the <see cref="LineaTareaMantenimientoColumn">LineaTareaMantenimientoColumn</see> enumeration.
        /// </summary>
        public LineaTareaMantenimientoComparer()
        {
            whichComparison = (LineaTareaMantenimientoColumn)Enum.GetValues(typeof(LineaTareaMantenimientoColumn)).GetValue(0);
        }

        /// <summary>
        /// Constructor for this comparer.
        /// </summary>
        /// <param name="column">The <see cref="LineaTareaMantenimientoColumn">column property</see> that will be used to compare two objects of <see cref="LineaTareaMantenimiento">LineaTareaMantenimiento</see>.</param>
        public LineaTareaMantenimientoComparer(LineaTareaMantenimientoColumn column)
        {
            whichComparison = column;
        }

        /// <summary>
        /// Compares two objects of <see cref="LineaTareaMantenimiento"/> and determines whether they are equal.
        /// <para>This method will use the <see cref="Compare(LineaTareaMantenimiento, LineaTareaMantenimiento)">Compare</see> method of this object in order to get the value.</para>
        /// </summary>
        /// <param name="a">The first object to compare.</param>
        /// <param name="b">The second object to compare with the first.</param>
        /// <returns><b>true</b> if both objects are equals, otherwise <b>false</b>.</returns>
        public bool Equals(LineaTareaMantenimiento a, LineaTareaMantenimiento b)
        {
            // Equality follows the selected column only, so two lines with different keys count as
            // equal when that one property matches.
            return Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets the hashcode of a <see cref="LineaTareaMantenimiento">LineaTareaMantenimiento</see> entity.
        /// </summary>
        /// <param name="entity">The <see cref="LineaTareaMantenimiento">LineaTareaMantenimiento</see> object to retrieve its hashcode.</param>
        /// <returns>The result of the operation (hashcode).</returns>
        public int GetHashCode(LineaTareaMantenimiento entity)
        {
            // The hash comes from the entity itself, not from the compared column, so objects that
            // Equals treats as equal may still hash differently.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two <see cref="LineaTareaMantenimiento">LineaTareaMantenimiento</see> objects
        /// by the property named after the selected column.
        /// </summary>
        /// <param name="a">The first object to be compared.</param>
        /// <param name="b">The second object to be compared with.</param>
        /// <returns>
        /// This method can return three possible results.
        /// <list type="table">
        /// <item>
        /// <term>negative integer</term>
        /// <description>If the first value is minor than the second</description>
        /// </item>
        /// <item>
        /// <term>zero</term>
        /// <description>If the both values are equal.</description>
        /// </item>
        /// <item>
        /// <term>positive integer</term>
        /// <description>If the first value is bigger than the second.</description>
        /// </item>
        /// </list>
        /// </returns>
        public int Compare(LineaTareaMantenimiento a, LineaTareaMantenimiento b)
        {
            // A new EntityPropertyComparer is built on every call, so changing WhichComparison
            // takes effect on the very next comparison; the enum name is passed as the property
            // name, so each enum member must match a property of LineaTareaMantenimiento by name.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }

        /// <value>Gets or sets the column to evaluate in the comparer.</value>
        public LineaTareaMantenimientoColumn WhichComparison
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
        /// <summary>
        /// With the default constructor this holds the enum's first (lowest) defined member, so comparisons use
        /// whichever column that maps to.
        /// </summary>
        private LineaTareaMantenimientoColumn whichComparison;
    }

    /// <summary>
    /// Represents the class that handles the primary key of the LineaTareaMantenimiento table.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class LineaTareaMantenimientoKey : EntityKeyBase
    {
        /// <summary>
        /// Default constructor for this class.
        /// </summary>
        public LineaTareaMantenimientoKey()
        {
        }

        /// <summary>
        /// Constructor for this class that accepts as a parameter a LineaTareaMantenimiento.
        /// </summary>
        /// <param name="entity">The entity to extract the pk from.</param>
        public LineaTareaMantenimientoKey(LineaTareaMantenimientoBase entity)
        {
            // The entity is stored even when null, which detaches the key from any earlier entity
            // before the id is copied.
            Entity = entity;
            if (entity != null)
            {
                // This assignment goes through the property setter, which writes the same value
                // back to the entity it came from.
                IdLineaTareaMantenimiento = entity.IdLineaTareaMantenimiento;
            }
        }

        /// <summary>
        /// Constructor for this class that accepts all the fields that conform the primary key for the LineaTareaMantenimiento table.
        /// </summary>
        public LineaTareaMantenimientoKey(long _idLineaTareaMantenimiento)
        {
            // No entity is attached here, so the setter only stores the id.
            this.IdLineaTareaMantenimiento = _idLineaTareaMantenimiento;
        }

        /// <value>Gets or sets the holding entity.</value>
        public LineaTareaMantenimientoBase Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                _entity = value;
            }
        }
        private LineaTareaMantenimientoBase _entity;

        /// <value>Property for IdLineaTareaMantenimiento</value>
        public long IdLineaTareaMantenimiento
        {
            get
            {
                return _idLineaTareaMantenimiento;
            }
            set
            {
                // Writing the key also writes the holding entity, so both stay in step; the entity
                // is updated before the local field.
                if (Entity != null) Entity.IdLineaTareaMantenimiento = value;
                _idLineaTareaMantenimiento = value;
            }
        }
        private long _idLineaTareaMantenimiento;

        /// <summary>
        /// Method called for load the Primary Key from an existing row.
        /// </summary>
        /// <param name="values">An <see cref="System.Collections.IDictionary">IDictionary</see> where the key is the column name and the value is the column value.</param>
        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
                // A missing or null value loads as 0 rather than keeping the previous key; the
                // cast to long relies on EntityUtil.ChangeType returning a boxed long.
                this.IdLineaTareaMantenimiento = values["IdLineaTareaMantenimiento"] != null ? (long)EntityUtil.ChangeType(values["IdLineaTareaMantenimiento"], typeof(long)) : (long)0;
            }
        }

        /// <summary>
        /// Method that converts this Primary key to an <see cref="System.Collections.IDictionary">IDictionary</see>.
        /// </summary>
        /// <returns>An <see cref="System.Collections.IDictionary">IDictionary</see> that has as the keys the table's columns and as the content the table's columns' values.</returns>
        public override IDictionary ToDictionary()
        {
            // The dictionary uses the column name as its key, the same name Load reads, so
            // ToDictionary and Load round-trip.
            IDictionary values = new Hashtable();
            values.Add("IdLineaTareaMantenimiento", this.IdLineaTareaMantenimiento);
            return values;
        }

        public override string ToString()
        {
            // The trailing new line lets several key descriptions be joined one per line.
            return string.Format("IdLineaTareaMantenimiento: {0}{1}", this.IdLineaTareaMantenimiento, System.Environment.NewLine);
        }
    }
}

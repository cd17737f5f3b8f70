using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#region Custom Using

#endregion

namespace Obvobex.Altrix.Model
{	
	#region NotificacionEventArgs
	
	/// <summary>
	/// This class is used to pass parameter to the events 'OnColumnChanging()' and 'OnColumnChanged()'
	/// of the <see cref="NotificacionBase"/> class.
	/// </summary>
	public class NotificacionEventArgs : System.EventArgs 
	{
		/// <summary>
		/// Column and value are set only in the constructors and exposed read-only, so handlers
		/// cannot change what the event reports.
		/// </summary>
		private	NotificacionColumn column;
		private	object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionEventArgs"/> class. 
		/// Used in the <see cref="NotificacionBase.OnColumnChanging()"/> and
		/// <see cref="NotificacionBase.OnColumnChanged()"/>events of the <see cref="NotificacionBase"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="NotificacionColumn"/> enumeration values that 
		/// represents the table column that have been changed.</param>		
		public NotificacionEventArgs(NotificacionColumn column) : base()
		{	
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionEventArgs"/> class. 
		/// Used in the<see cref="NotificacionBase.OnColumnChanging()"/> and
		/// <see cref="NotificacionBase.OnColumnChanged()"/> events of the <see cref="NotificacionBase"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="NotificacionColumn"/> enumeration values that 
		/// represents the table column that have been changed.</param>		
		/// <param name="value">An <see cref="Object"/> that represents the value assigned to the column.</param>		
		public NotificacionEventArgs(NotificacionColumn column, object value) : base()
		{	
			this.column = column;
			// With the one-argument constructor, Value stays null.
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="NotificacionColumn"/> column that have been changed in the data source.
		/// </summary>
		public NotificacionColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the <see cref="Object"/> assigned to the column.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	
	#endregion

	#region NotificacionComparer
	/// <summary>
	/// An <see cref="T:System.Collections.Generic.IComparer{Notificacion}"/> comparer that compares two <see cref="Notificacion"/> objects.
	/// </summary>
	/// <seealso cref="NotificacionComparer"/>
	/// <seealso cref="T:System.Collections.Generic.IComparer{Notificacion}"/>
	public class NotificacionComparer : System.Collections.Generic.IComparer<Notificacion>
	{		
		#region Private Fields		
		/// <summary>
		/// Specify which property to comparison
		/// </summary>
		private NotificacionColumn whichComparison;
		#endregion
			
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public NotificacionComparer()
		{			
			whichComparison = (NotificacionColumn)Enum.GetValues(typeof(NotificacionColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="column"> <see cref="NotificacionColumn"/> to comparer.</param>		
		public NotificacionComparer(NotificacionColumn column)
		{
			whichComparison = column;
		}
		#endregion 
		
		#region Comparison methods

		/// <summary> 
        /// Determines whether the specified <see cref="System.Object"/> instances are considered equal. 
		/// </summary>
		/// <param name="a"><see cref="Notificacion"/> object to compare.</param>
		/// <param name="b"><see cref="Notificacion"/> object to compare.</param>
		/// <returns>true if a is equal to b, false otherwise.</returns>
		public  bool Equals(Notificacion a, Notificacion b)
		{
			// Equality follows the chosen column only, so two notifications with the same value in
			// that column count as equal even when their keys differ.
			return (this.Compare(a, b)) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">A <see cref="Notificacion"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(Notificacion entity)
		{
			// The hash code comes from the entity itself, not from the compared column, so items
			// that Equals reports as equal can still hash differently when this comparer keys a
			// dictionary or set.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two <see cref="Notificacion"/> objects and returns an indication of their relative values.
		/// </summary>
		/// <param name="a"><see cref="Notificacion"/> object to compare.</param>
		/// <param name="b"><see cref="Notificacion"/> object to compare.</param>
		/// <returns>
		/// <list type="table">
		///		<listheader>
		///			<term>Value</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>Less than zero</term>
		///			<description>a is less than b. </description>
		///		</item>
		///		<item>
		///			<term>Zero</term>
		///			<description>a equals b.</description>
		///		</item>
		///		<item>
		///			<term>Greater than zero</term>
		///			<description>a is greater than b. </description>
		///		</item>
		///	</list>
		/// </returns>
		public int Compare(Notificacion a, Notificacion b) 
		{
            // A new EntityPropertyComparer is built on every call, naming the property by the enum
            // member's text, so each NotificacionColumn member must match a Notificacion property
            // name exactly. The default comparer compares by the enum's first (lowest) defined member.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);			
		}
		
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets which column to use when comparing two <see cref="T:System.Collections.Generic.IComparer{Notificacion}"/> instances.
		/// </summary>
		/// <value>One of the <see cref="Notificacion"/> enumeration values that 
		/// represents the table column that will be used when comparing two <see cref="T:System.Collections.Generic.IComparer{Notificacion}"/> instances.</value>
		public NotificacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
		#endregion
	}
	#endregion
	
	#region NotificacionKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="NotificacionBase"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class NotificacionKey : EntityKeyBase
	{	
		#region Variable Declarations
		private NotificacionBase _entity;
		private long _idNotificacion;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionKey"/> class.
		/// </summary>
		public NotificacionKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionKey"/> class.
		/// </summary>
		/// <param name="entity">The entity to extract thekey values from.</param>
		public NotificacionKey(NotificacionBase entity)
		{
			// Entity is assigned before IdNotificacion, so the setter copies the entity's own id
			// back into it. The value is unchanged, but it still goes through the entity's
			// IdNotificacion setter.
			this.Entity = entity;
			
			// A null entity leaves the id at zero, the same value the parameterless constructor
			// gives.
			if (entity != null)
			{		
				IdNotificacion = entity.IdNotificacion;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionKey"/> class.
		/// </summary>
		/// <param name="_idNotificacion">The _idNotificacion value for this new instance.</param>
		public NotificacionKey(long _idNotificacion)
		{
			this.IdNotificacion = _idNotificacion;
		}
	
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the <see cref="NotificacionBase"/> object.
		/// </summary>
		/// <value>The <see cref="NotificacionBase"/> object.</value>
		public NotificacionBase Entity
		{
			get{ return _entity; }
			
			set{ _entity = value; }
		}
		
				
		/// <summary>
		/// 	Gets or sets the _idNotificacion property. 
		///		
		/// </summary>
		public long IdNotificacion
		{
			get{ return _idNotificacion; }
			set
			{
				// While an entity is attached, setting the key also writes the id back into that
				// entity, so the key and the entity stay in step. A detached key only stores the
				// value.
				if ( Entity != null )
					// Set its value to the corresponding property in the entity
					Entity.IdNotificacion = value; 
					
				_idNotificacion = value;
			}
		}
				
		#endregion
		
		#region Methods
		/// <summary>
		/// Reads data from a source <see cref="IDictionary"/> into a data entity.
		/// </summary>
		/// <param name="values"><see cref="IDataRecord"/> - The source <see cref="IDictionary"/>.</param>
		/// <remarks>Use this method with an <see cref="IDictionary"/>instead of opening a DataReader using the static methods in DataRepository</remarks>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the current id and the attached entity untouched.
			if (values != null)
			{
				 // A missing or null "IdNotificacion" entry gives zero rather than an error. Any
				 // other value is converted to long, and a value that cannot be converted throws
				 // from ChangeType.
				 IdNotificacion = (values[ "IdNotificacion" ] != null) ? ((long) EntityUtil.ChangeType(values["IdNotificacion"], typeof(long))) : ((long)0);

			}
		}
		
		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object that contains 
		/// entity data from the <see cref="NotificacionKey"/>.
		/// </summary>
		/// <returns><see cref="Hashtable"/> - A new <see cref="IDictionary"/> object that contains the entity data;
		/// suiteable as input to the <see cref="NotificacionBase.Load"/> method.</returns>
		/// <remarks>Useful for Web services.</remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// The key "IdNotificacion" must match the name Load reads, so that ToDictionary and
			// Load round-trip.
			values.Add("IdNotificacion", this.IdNotificacion);
			
			return values;
		}
		
		/// <summary>
		/// Provides a stringified view of the <see cref="NotificacionKey"/>.
		/// </summary>
		/// <returns>A stringified view of the <see cref="NotificacionKey"/>.</returns>
		public override string ToString()
		{
			
			// The text ends with a newline, so several keys joined together each land on their own
			// line.
			return String.Format("IdNotificacion: {0}{1}",this.IdNotificacion, Environment.NewLine);
			
		}
		#endregion
	}
	#endregion	

} // end namespace

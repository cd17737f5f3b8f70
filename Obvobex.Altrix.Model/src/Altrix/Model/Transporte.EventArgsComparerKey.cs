using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

	
namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Strongly Typed Class that holds the primary key of a single Transporte record. 
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class TransporteKey : EntityKeyBase
	{
		#region Private members

		private TransporteBase _entity;
		    private string _idTransporte;

		#endregion
		
		#region Constructors

		public TransporteKey()
		{
		}		

        public TransporteKey(TransporteBase entity)
		{
            this.Entity = entity;
            if (entity != null)
            {
                this.IdTransporte = entity.IdTransporte;
            }
		}


        public TransporteKey(string _idTransporte)
		{
            this.IdTransporte = _idTransporte;
		}


        #endregion

        #region Public Properties

           
		/// <summary>
		///		Provides access to the Entity that contains this instance.
		/// </summary>
		/// <value>The current Transporte instance.</value>		
		public TransporteBase Entity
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
		
        /// <summary>
        ///		IdTransporte.
        /// </summary>
        ///
		/// <remarks>
		///		When changed, the property value is saved to the parent Entity instance.
		/// </remarks>
		public System.String IdTransporte 
		{
			get
			{
		        return _idTransporte;
			}
			
			set
			{
			    // Writing through to the owning entity keeps the entity's IdTransporte and this
			    // key in step; with no entity attached, only the key's own field changes.
			    if (this.Entity != null)
			        this.Entity.IdTransporte = value;
			
				_idTransporte = value;
			}
		}

        #endregion


        #region Public Methods

		
		/// <summary>
		///     Loads the primary key values into this class from a Dictionary.
		/// </summary>
		/// <param name="values">A Dictionary that contains the key values to load.</param>
		/// <remarks>
		///     Each of the column names are used as a key to retrieve a value from the 
		///     dictionary.
		/// </remarks>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
							// A missing or null entry loads as an empty string rather than null,
							// so a key loaded from an incomplete dictionary never holds null.
							IdTransporte = (values["IdTransporte"] != null) ? (System.String)EntityUtil.ChangeType(values["IdTransporte"], typeof(System.String)) : string.Empty;
			}
		}

		
		/// <summary>
		///		Converts this class to a Hashtable.
		/// </summary>
		/// <returns>A Dictionary that contains the values.</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary holds a single entry because IdTransporte is the only key column.
			IDictionary Hashtable = new Hashtable();

			Hashtable.Add("IdTransporte", IdTransporte);

			return Hashtable;
		}

		/// <summary>
		///		Converts the values in this class into a readable string form.
		/// </summary>
		/// <returns>A String that contains the values.</returns>
		public override string ToString()
		{
			return 	String.Format("IdTransporte: {0}" + System.Environment.NewLine, IdTransporte);
		}
        #endregion
	}
	
	#region Event Argument Class

		/// <summary>
		/// EventArgs class which is used to provide information about Transporte entity specific events.
		/// </summary>
		public class TransporteEventArgs : System.EventArgs
		{
			private TransporteColumn column;
			private object value;
		
			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteEventArgs"/> class.
			/// </summary>
			public TransporteEventArgs(TransporteColumn column)
			{
				this.column = column;
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteEventArgs"/> class.
			/// </summary>
			public TransporteEventArgs(TransporteColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}
		
			/// <summary>
			/// Gets the column for which an event ocurred.
			/// </summary>
			/// <returns>A <see cref="TransporteColumn"/> which is a enumeration of all the columns in the Transporte Entity.</returns>
			public TransporteColumn Column
			{
				get 
				{
					return this.column;
				}
			}
			
			/// <summary>
			/// Gets the value of the column for which an event occurred.
			/// </summary>
			/// <returns>A <see cref="System.Object"/> which is value of the column for which this event occurred.</returns>
			public object Value
			{
				get 
				{
					return this.value;
				}
			}
			
		}	
	
		#endregion
		
	
	#region Entity Comparer

		/// <summary>
		/// Comparer class for Transporte.
		/// </summary>
		public class TransporteComparer : System.Collections.Generic.IComparer<Transporte>
		{
				    
			/// <summary>
			/// Set by the default constructor, this holds the enum's first (lowest) defined member, so that
			/// column is the one compared until WhichComparison is set.
			/// </summary>
			TransporteColumn whichComparison;
		    /// <summary>
		    /// Default constructor.
		    /// </summary>
            public TransporteComparer()
            {
				this.whichComparison = (TransporteColumn)Enum.GetValues(typeof(TransporteColumn)).GetValue(0);
            }
            
		    /// <summary>
		    /// Explicit constructor.
		    /// </summary>
            public TransporteComparer(TransporteColumn column)
            {
				this.whichComparison = column;
			}			
			/// <summary>
			/// Determines whether the specified Transporte instances are considered equal.
			/// </summary>
			public bool Equals(Transporte a, Transporte b)
			{
			    // Equality here means equal on the selected column only, not on every field.
			    return (Compare(a, b)==0);
			}

            /// <summary>
            /// Gets a hash code for the Transporte instance.
            /// </summary>
			public int GetHashCode(Transporte entity)
			{
			    // The hash comes from the entity itself, not from the selected column, so two
			    // entities this comparer calls equal can still hash differently.
			    return entity.GetHashCode();
			}
			
			/// <summary>
			/// Compares two instances of Transporte and returns an indication of their relative values.
			/// </summary>
			public int Compare(Transporte a, Transporte b)
			{
			    // The comparer works by property name, so each enum member's name must match a
			    // property on Transporte.
			    EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			    return comparer.Compare(a,b);
			}
			
			/// <summary>
			/// Gets or sets the TransporteColumn to sort on.
			/// </summary>
			public TransporteColumn WhichComparison
			{
				get {return whichComparison;}
				set {this.whichComparison = value;}
			}
		}
		#endregion
}

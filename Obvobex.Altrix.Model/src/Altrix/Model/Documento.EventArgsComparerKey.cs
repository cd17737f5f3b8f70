using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event data raised when a column of a Documento changes.
	/// </summary>
	public class DocumentoEventArgs : EventArgs
	{
		DocumentoColumn column;
		object value;
		
		/// <summary>
		/// Create a new instance of DocumentoEventArgs.
		/// </summary>
		/// <param name="column">Specifies the type of DocumentoColumn.</param>
		public DocumentoEventArgs(DocumentoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Create a new instance of DocumentoEventArgs.
		/// </summary>
		/// <param name="column">Specifies the type of DocumentoColumn.</param>
		/// <param name="value">New Property which raised the event.</param>
		public DocumentoEventArgs(DocumentoColumn column, object value)
		{
			this.column = column;
			// Value may be null; the one-argument constructor never sets it.
			this.value = value;
		}

		/// <summary>
		/// Specifies the type of DocumentoColumn
		/// </summary>
		public DocumentoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// New Property which raised the event.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}

	/// <summary>
	/// Compares objects of type Documento by a given column.
	/// </summary>
	public class DocumentoComparer : IComparer<Documento>
	{
		/// <summary>
		/// Set by the parameterless constructor, this holds the enum's first (lowest) defined member until
		/// WhichComparison is assigned.
		/// </summary>
		private DocumentoColumn whichComparison;

		
		/// <summary>
		/// Create a new instance of DocumentoComparer.
		/// </summary>
		public DocumentoComparer()
		{ 
			this.whichComparison = (DocumentoColumn)Enum.GetValues(typeof(DocumentoColumn)).GetValue(0);
		}

		/// <summary>
		/// Create a new instance of DocumentoComparer.
		/// </summary>
		/// <param name="column">Specifies the type of DocumentoColumn to compare.</param>
		public DocumentoComparer(DocumentoColumn column)
		{ 
			this.whichComparison = column;
		}


	#region IEqualityComparer<Documento> Members

		/// <summary>
		/// Determines whether two specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type Documento to compare.</param>
		/// <param name="b">The second object of type Documento to compare.</param>
		/// <returns>True if the specified objects are equal; otherwise, False.</returns>
		public bool Equals(Documento a, Documento b)
		{
			// Equality means the chosen column compares as zero, so two different records with the
			// same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}
	
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <param name="entity">The object set for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object set.</returns>
		public int GetHashCode(Documento entity)
		{
			// The hash comes from the whole entity, not from the compared column, so records equal
			// by this comparer can still hash differently.
			return entity.GetHashCode();
		}
		
	#endregion

	#region IComparer<Documento> Members

		/// <summary>
		/// Compares two objects and returns a value indicating whether one is 
		/// less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object of type Documento to compare.</param>
		/// <param name="b">The second object of type Documento to compare.</param>
		/// <returns>
		/// Zero if the two specified objects are equal; non-zero otherwise.
		/// </returns>
		public int Compare(Documento a, Documento b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the enum name of the
			// current column, so changing WhichComparison between calls takes effect immediately.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
	#endregion
		
		/// <summary>
		/// Column to use when comparing objects of type Documento.
		/// </summary>
		public DocumentoColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	/// <summary>
	/// Represents a primary key of the Documento Type.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class DocumentoKey : EntityKeyBase
	{

        #region Private Entity of type DocumentoBase
        private DocumentoBase _entity;
        #endregion

        #region Private Properties of type int
        private int _idDocumento;
        #endregion

        /// <summary>
		/// Create a new instance of DocumentoKey class.
		/// </summary>
		public DocumentoKey()
		{
		}
		
		/// <summary>
		/// Create a new instance of DocumentoKey class.
		/// </summary>
		/// <param name="entity">Entity Base of type DocumentoBase</param>
		public DocumentoKey(DocumentoBase entity)
		{
			// Entity is assigned before IdDocumento so that the IdDocumento setter sees the entity
			// and writes the same value back to it.
			this.Entity = entity;
			
			// A null entity leaves IdDocumento at its default of 0.
			if (entity != null)
			{
			    this.IdDocumento = entity.IdDocumento;
   			}
		}
		/// <summary>
		/// Create a new instance of DocumentoKey class.
		/// </summary>
        public DocumentoKey(int _idDocumento)
		{
			this.IdDocumento = _idDocumento;
		}


        #region Properties

        /// <summary>
		/// Reference to Entity.
		/// </summary>
		public DocumentoBase Entity
		{
            get { return _entity; }
			set{ _entity = value; }
		}
		
		/// <summary>
		/// Reference to IdDocumento.
		/// </summary>
		public int IdDocumento
		{
            get { return _idDocumento; }
			set
			{
				// Setting the key also writes through to the attached entity, keeping both in
				// step; with no entity only the key's own field changes.
				if (this.Entity != null)
					this.Entity.IdDocumento = value;
				_idDocumento = value;
			}
		}			
		#endregion 
		
		#region Methods
		
		#region Load
		/// <summary>
		/// Re-Loads the current instance of DocumentoKey class.
		/// </summary>
		/// <param name="values">IDictory object</param>
		public override void Load(IDictionary values)
		{
            if(values != null){

                // A missing or null "IdDocumento" entry resets the key to 0 rather than keeping
                // the current value; any other value is converted to int, so a string such as "42"
                // loads as 42.
                this.IdDocumento = (values["IdDocumento"] != null) ? (int)EntityUtil.ChangeType(values["IdDocumento"], typeof(int)) : (int)0;

			}

		}
		#endregion
		
		#region ToDictionary
		/// <summary>
		/// Returns an IDictionary with Keys and Properties of the DocumentoKey instance.
		/// </summary>
		/// <returns>Inherited IDictionary object table.</returns>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();

            // The key name matches the one read in Load, so a dictionary from here loads back into
            // an equal key.
            values.Add("IdDocumento", this.IdDocumento);

            return values;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// Print all the values of this DocumentoKey instance.
		/// </summary>
		/// <returns>Inherited string that holds all the properties</returns>
		public override string ToString()
		{	   
			// The output ends with a line break, so keys printed one after another appear on
			// separate lines.
			return string.Format("IdDocumento: {0}{1}", this.IdDocumento , System.Environment.NewLine);
		}
		#endregion
		
		#endregion 
		
	} // End of Class
} // End of namespace

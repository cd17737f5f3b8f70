using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region BancosEventArgs class
	/// <summary>
	/// BancosEventArgs
	/// </summary>
	public class BancosEventArgs : System.EventArgs
	{
		private BancosColumn column;
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public BancosEventArgs(BancosColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public BancosEventArgs(BancosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public BancosColumn Column 
		{ 
			get { return column; } 
		}

		public object Value 
		{ 
			get { return this.value; } 
		}
	}
	#endregion
		
	#region BancosComparer

	/// <summary>
	/// Sorting and Searching criteria on <see cref="BancosBase"/> by a column.
	/// </summary>
	public class BancosComparer : System.Collections.Generic.IComparer<Bancos>
	{
		BancosColumn whichComparison;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public BancosComparer()
		{
			this.whichComparison = (BancosColumn)Enum.GetValues(typeof(BancosColumn)).GetValue(0);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public BancosComparer(BancosColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares two Bancos objects
		/// </summary>
		public bool Equals(Bancos a, Bancos b)
		{
			// Equality here means equal on the chosen column only, not on the whole entity.
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Bancos.</returns>
		public  int GetHashCode(Bancos entity)
		{
			// Hashes the whole entity, so two entities equal on the compared column can still hash
			// differently.
			return entity.GetHashCode();
		}
		
		public int Compare(Bancos a, Bancos b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column's enum
			// name, so the enum member names must match the entity's property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}

		public BancosColumn WhichComparison 
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}
	}
	#endregion
	
	#region BancosKey Class

	/// <summary>
	/// EntityId class
	/// </summary>	
    [CLSCompliant(true)]
	[Serializable]
	public class BancosKey : EntityKeyBase
	{
	    #region Constructors
		public BancosKey()
		{}

		/// <summary>
		/// A null entity leaves IdBanco null and the key unbound.
		/// </summary>
		public BancosKey(BancosBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdBanco = entity.IdBanco;
			}
		}		
		
		public BancosKey(System.String _idBanco )
		{
			this.IdBanco = _idBanco;
		}
		#endregion
		
		#region Factory Methods
		#endregion
		#region Component Based Properties
		
		private BancosBase _entity;
		
		public BancosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		private System.String _idBanco;

		public System.String IdBanco
		{
			get { return _idBanco; }
			// When bound to an entity, setting the key also writes the entity's IdBanco, so key
			// and entity stay in step.
			set 
			{
				if ( this.Entity != null )
					 this.Entity.IdBanco = value;
				_idBanco = value; 
			}
		} 
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads the values from a dictionary setting the properties of the object.
		/// </summary>
		/// <param name="values">The key values, by property name.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdBanco" entry becomes an empty string, not null.
				this.IdBanco = ((values["IdBanco"] != null)?(System.String)EntityUtil.ChangeType(values["IdBanco"], typeof(System.String)):string.Empty);
			}
		}
		
		/// <summary>
		/// Converts this EntityId to a IDictionary representation
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary iDict = new Hashtable();
			iDict.Add("IdBanco", this.IdBanco);
			return iDict;
		}
		
		/// <summary>
		/// Returns the values of this EntityID in a string.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdBanco: {0}{1}", this.IdBanco, Environment.NewLine);
		}
		
		#endregion
	}
	#endregion
}

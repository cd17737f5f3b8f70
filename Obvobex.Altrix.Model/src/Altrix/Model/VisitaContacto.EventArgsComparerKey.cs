using System;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Contains extended event data for <see cref="VisitaContacto"/> class events. It enables associating a column id and for column events
	/// its before/after value.
	/// </summary>
	
	public class VisitaContactoEventArgs : System.EventArgs
	{
		private VisitaContactoColumn column;
		private object value;
		
		/// <summary>
		/// Creates a new instance of the <see cref="VisitaContactoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The id of the column that raised the event.</param>
		public VisitaContactoEventArgs(VisitaContactoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="VisitaContactoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The id of the column that raised the event.</param>
		/// <param name="value">The value of the column that raised the event.</param>
		
		public VisitaContactoEventArgs(VisitaContactoColumn column, object value) : this(column)
		{
			this.value = value;
		}

		/// <summary>
		/// The id of the column that raised the event.
		/// </summary>
		public VisitaContactoColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// The value of the column that raised the event.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	
	
	/// <summary>
	/// 	Compares an entity against another by a specified property value.</summary>
	/// <remarks>
	/// 	You can choose the first-level column of the Selected Table to use when you compare the two entity.
	/// </remarks>
	
	public class VisitaContactoComparer : System.Collections.Generic.IComparer<VisitaContacto>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		VisitaContactoColumn whichComparison;
		
		/// <summary>
		/// 	Class constructor.</summary>
		
		public VisitaContactoComparer()
		{
			this.whichComparison = (VisitaContactoColumn)Enum.GetValues(typeof(VisitaContactoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 	Class constructor.</summary>
		/// <param name="column">
		/// 	Any property of the entity, specified through the Entity_ColumnName_Enumerated enumerated.</param>
		
		public VisitaContactoComparer(VisitaContactoColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether two entities are equal on the selected column.</summary>
		/// <returns>
		/// 	True if the entities compare equal; otherwise false.</returns>
		/// <param name="a">
		/// 	Entity based on <see cref="VisitaContacto"/> to be compared to.</param>
		/// <param name="b">
		/// 	Entity based on <see cref="VisitaContacto"/> to be compared against.</param>
		
		public bool Equals(VisitaContacto a, VisitaContacto b)
		{
			// Two entities count as equal here when the selected column compares equal, even if
			// other columns differ.
			return (Compare(a, b)==0) ? true : false;
		}
		
		/// <summary>
		/// 	GetHashCode</summary>
		
		public int GetHashCode(VisitaContacto entity)
		{
			// Delegates to the entity's own hash, which covers all its values, so it can disagree
			// with Equals above: two entities equal on one column may hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares the entity against another, using the selected column.</summary>
		/// <returns>
		/// 	Zero if the entities are equal; otherwise a value indicating their order.</returns>
		/// <param name="a">
		/// 	Entity based on <see cref="VisitaContacto"/> to be compared to.</param>
		/// <param name="b">
		/// 	Entity based on <see cref="VisitaContacto"/> to be compared against.</param>
		
		public int Compare(VisitaContacto a, VisitaContacto b)
		{	
			// The column enum's name is passed as the property name, so each enum member has to
			// match a property of the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// 	Which column of the entity to compare against, which can
		/// 	be set through a Entity_ColumnName_Enumerated.</summary>
		
		public VisitaContactoColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	
	
	/// <summary>
	/// Represents the primary key for the <see cref="VisitaContacto"/> class.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class VisitaContactoKey : EntityKeyBase
	{
		#region Variable Declarations
		VisitaContactoBase _entity;
		int _idVisitaContacto;
		#endregion 

		#region Constructors
		/// <summary>
		/// ctor
		/// </summary>
		public VisitaContactoKey():base(){}
		
		/// <summary>
		/// ctor for list binding
		/// </summary>
		public VisitaContactoKey(VisitaContactoBase entity)
		{
			// The entity is attached before the id is copied, so the IdVisitaContacto setter below
			// writes the same id back into that entity.
			this.Entity = entity;
			if(entity!=null)
			{				
			   this.IdVisitaContacto= entity.IdVisitaContacto;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoKey"/> class with the specified _idVisitaContacto.
		/// </summary>
		public VisitaContactoKey(int _idVisitaContacto)
		{
			this.IdVisitaContacto = _idVisitaContacto;
		}
		#endregion
		
		#region Properties 
		/// <summary>
		/// The entity.
		/// </summary>	
		public VisitaContactoBase Entity
		{
			get{ return this._entity;}
			set{ this._entity = value; }
		}
		
		/// <summary>
		/// Idvisitacontacto.
		/// </summary>
		public int IdVisitaContacto
		{
			get{ return _idVisitaContacto; }
			// Keeps the key and its entity in step: setting the id on the key also sets it on the
			// attached entity.
			set
			{
				//If a child entity exists set it's property also.
				if(this.Entity != null)
					this.Entity.IdVisitaContacto = value;
					
				this._idVisitaContacto = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Indicates if the specified entities are the same.
		/// </summary>
		public static bool operator ==(VisitaContactoKey key1, VisitaContactoKey key2)
		{
			// if both are null, or both are same instance, return true
			if (System.Object.ReferenceEquals(key1, key2))
				return true;

			// if one is null, but not both, return false
			if (((object)key1 == null) || ((object)key2 == null))
				return false;

			// if the required fields differ, it is not the same key
			if(key1.IdVisitaContacto != key2.IdVisitaContacto)
				return false;
				
			// all of the required fields are the same, so it is the
			// same key
			return true;
		}
		
		/// <summary>
		/// Indicates if the specified entities are different.
		/// </summary>
		public static bool operator !=(VisitaContactoKey key1, VisitaContactoKey key2)
		{
			// if both are null, or both are same instance, return false
			if (System.Object.ReferenceEquals(key1, key2))
				return false;
			
			// if one is null, but not both, return true
			if (((object)key1 == null) || ((object)key2 == null))
				return true;

			// if the required fields differ, it is a different key
			if(key1.IdVisitaContacto != key2.IdVisitaContacto)
				return true;
			// all of the required fields are the same, so it is the
			// same key
			return false;
		}

		/// <summary>
		/// Loads the values from a dictionary.
		/// </summary>
		/// <param name="values">A dictionary.</param>
		/// <remarks>
		/// The keys correspond to name of the table's columns.
		/// </remarks>
		public override void Load(IDictionary values)
		{		
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous id in place;
				// other values are converted to int.
				IdVisitaContacto = (values["IdVisitaContacto"] != null) ? (int) EntityUtil.ChangeType(values["IdVisitaContacto"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		///	Returns this instance (Key) contents as a dictionary.
		/// </summary>
		/// <returns>An dictionary containing the Key's properties.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			
			values.Add("IdVisitaContacto", IdVisitaContacto);
			return values;
		}
		
		/// <summary>
		/// Returns a String State of the VisitaContactoKey.
		/// </summary>
		public override string ToString()
		{
			// The result ends with a newline, so keys joined together come out one per line.
			return string.Format("IdVisitaContacto: {0}{1}",IdVisitaContacto,System.Environment.NewLine);
		}
		#endregion
	}
}

#region Using directives

using System;
using System.Collections;
using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the event arguments class associated with the ParametroCCBase class.
	/// </summary>
	/// <remarks>
	/// To handle the events triggered by the ParametroCCBase class, you can create event handlers
	/// that take an argument of type ParametroCCEventArgs.
	/// </remarks>
	public class ParametroCCEventArgs : System.EventArgs
	{
		private ParametroCCColumn column;
		private object value;
		///<summary>
		///Constructs a new ParametroCCEventArgs class.
		///</summary>
		public ParametroCCEventArgs(ParametroCCColumn column) 
		{
			this.column = column;
		}
		///<summary>
		///Constructs a new ParametroCCEventArgs class.
		///</summary>
		public ParametroCCEventArgs(ParametroCCColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		///<summary>
		/// Returns the column.
		///</summary>
		public ParametroCCColumn Column
		{
			get { return this.column; }
		}
		///<summary>
		/// Returns the value.
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
	} // End ParametroCCEventArgs Class
	
	/// <summary>
	/// Allows sorting of a <see cref="TList"/> of <see cref="ParametroCC"/> based upon the columns.
	/// </summary>
	public class ParametroCCComparer : System.Collections.Generic.IComparer<ParametroCC>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so sorting then
		/// uses the enum's first (lowest) defined member.
		/// </summary>
		private ParametroCCColumn whichComparison;

		///<summary>
		///Constructs a new ParametroCCComparer class.
		///</summary>		
		public ParametroCCComparer() 
		{
			this.whichComparison = (ParametroCCColumn)Enum.GetValues(typeof(ParametroCCColumn)).GetValue(0);
		}

		///<summary>
		///Constructs a new ParametroCCComparer class.
		///</summary>
		public ParametroCCComparer(ParametroCCColumn column) 
		{
			this.whichComparison= column;			
		}

		///<summary>
		/// Determines whether the specified Objects are equal.
		///</summary>
		///<param name="a">The first Object to compare.</param>
		///<param name="b">The second Object to compare.</param> 	
		public bool Equals(ParametroCC a, ParametroCC b) 
		{      
			// Equality here means equal on the chosen column only, not on the whole entity.
			return (Compare(a, b)== 0);
		}     

		///<summary>
		/// Gets a hash code for the specified Object.
		///</summary>
		///<param name="entity">The Object for which to get a hash code.</param>		          
		public int GetHashCode(ParametroCC entity)
		{                            
			// Delegates to the entity's own hash, which covers all value columns rather than the
			// compared column, so two entities equal under this comparer can hash differently.
			return entity.GetHashCode();
		}                                     

		///<summary>
		///Compares the two <see cref="ParametroCC"/> objects. 
		///</summary> 				
		///<returns>-1 if (a &lt; b), 0 if (a == b), 1 if (a &gt; b) </returns>        
		public int Compare(ParametroCC a, ParametroCC b)
		{			
			// A fresh EntityPropertyComparer is built on every call, so changing WhichComparison
			// between calls takes effect at once; the column enum name is used as the property
			// name to compare.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);			
		}

		///<summary>
		/// Property which represents the column to compare.
		///</summary>
		public ParametroCCColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison= value;}
		}		
	} // End ParametroCCComparer Class

	/// <summary>
	/// Represents the entity with a one-to-one
	/// relationship to the ParametroCC object.
	/// </summary>
	[Serializable]		
	[CLSCompliant(true)] 
	public class ParametroCCKey : EntityKeyBase
	{
		#region Variable Declarations

		private ParametroCCBase _entity;
		private System.String _idParametroCC;
		#endregion				
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroCCKey"/> class.
		/// </summary>
		public ParametroCCKey()
		{
		}
		
		/// <summary>
		/// Create a PK object with parent entity reference.
		/// </summary>
		public ParametroCCKey(ParametroCCBase entity)
		{
			// The entity is set before the id so that the id setter writes the entity's own value
			// straight back to it.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdParametroCC = entity.IdParametroCC;
			}
		}
		
		/// <summary>
		/// Constructs a new instance of the <see cref="ParametroCCKey"/> class.
		/// </summary>
		public ParametroCCKey(System.String _idParametroCC)
		{
			this.IdParametroCC = _idParametroCC;
		}
				
		#endregion				
			
		#region Properties
		
		/// <summary>
		/// Entity association
		/// </summary>
		public ParametroCCBase Entity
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
		/// The key value.
		/// </summary>
		public System.String IdParametroCC
		{
			get 
			{ 
				return _idParametroCC; 
			}
			set
			{
				// Writing the key also writes through to the owning entity, so the entity and its
				// key stay in step.
				if (Entity != null) Entity.IdParametroCC = value;
				_idParametroCC = value;
			}
		}
		
		#endregion 
		
		#region Methods
			
		/// <summary>
		/// Creates a dictionary with the Key Properties.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary map = new System.Collections.Hashtable();
			map.Add("IdParametroCC", this._idParametroCC);
			return map;
		}
		
		/// <summary>
		/// Load values from a dictionary into the current instance ParametroCCKey object.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry loads as an empty string, not null.
				this.IdParametroCC = ((values["IdParametroCC"]!=null) ? (System.String) EntityUtil.ChangeType(values["IdParametroCC"], typeof(System.String)) : string.Empty);
			}
		}

		/// <summary>
		/// Method returns a <see cref="String"/> representation of this object.<br />
		/// </summary>
		/// <returns>A String that represents the current Entity.</returns>
		public override string ToString()
		{
			// Invariant culture keeps the text the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}{2}","IdParametroCC",this.IdParametroCC, Environment.NewLine);
		}
		#endregion
	} // End ParametroCCKey Class
} // End namespace

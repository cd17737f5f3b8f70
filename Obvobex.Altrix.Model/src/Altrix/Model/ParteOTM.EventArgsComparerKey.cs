#region Using Directives

using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

	
#endregion

namespace Obvobex.Altrix.Model
{
	#region ParteOTMEventArgs
	
	///	<summary>
	///	ParteOTMEventArgs class.
	///	</summary>
	public class ParteOTMEventArgs : EventArgs
	{
		private ParteOTMColumn column;
		private object value;
		
		
		///	<summary>
		///	Initialize a new instance.
		///	</summary>
		/// <param name="column"></param>
		public ParteOTMEventArgs(ParteOTMColumn column)
		{
			this.column = column;
		}

		///	<summary>
		///	Initialize a new instance.
		///	</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public ParteOTMEventArgs(ParteOTMColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///	<summary>
		///	Returns the affected ParteOTM column.
		///	</summary>
		public ParteOTMColumn Column
		{
			get { return column; }
		}

		///	<summary>
		///	Returns the new value for the ParteOTM column.
		///	</summary>
		public object Value
		{
			get { return value; }
		}
	}
	
	#endregion

	#region ParteOTMComparer
	
	///	<summary>
	///	ParteOTMComparer class.
	///	</summary>
	public class ParteOTMComparer : System.Collections.Generic.IComparer<ParteOTM>
	{
		/// <summary>
		/// The column whose property name is handed to EntityPropertyComparer; the parameterless
		/// constructor leaves it at the enum's first (lowest) defined member.
		/// </summary>
		private ParteOTMColumn whichComparison;

		public ParteOTMComparer()
		{
			whichComparison = (ParteOTMColumn)Enum.GetValues(typeof(ParteOTMColumn)).GetValue(0);
		}

		public ParteOTMComparer(ParteOTMColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality here means equal on the chosen column only, so two records with different keys
		/// can compare equal.
		/// </summary>
		public bool Equals(ParteOTM a, ParteOTM b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(ParteOTM entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(ParteOTM a, ParteOTM b)
		{
			// A new EntityPropertyComparer is built on every call, so a change to WhichComparison
			// takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		public ParteOTMColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion

	#region ParteOTMKey Class

	///	<summary>
	///	Represents the Primary Key fields of the ParteOT table.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ParteOTMKey : EntityKeyBase
	{

		#region Variable Declarations

		private ParteOTMBase _entity;
		private long _idParteOT;
		#endregion

		#region Constructors

		public ParteOTMKey()
		{}
		
		
		///	<summary>
		///	Create a ParteOTMKey instance.
		///	</summary>
		/// <param name="entity"></param>
		public ParteOTMKey( ParteOTMBase entity )
		{
			// Entity is set before IdParteOT so the setter below also writes the id back to the
			// entity; the assignment is the same value the entity already holds.
			Entity = entity;
			if (entity != null)
			{
				this.IdParteOT = entity.IdParteOT;
			}
		}
		
		///	<summary>
		///	Create a ParteOTMKey instance.
		///	</summary>
		/// <param name="_idParteOT"></param>
		public ParteOTMKey(long _idParteOT)
		{
			this.IdParteOT = _idParteOT;
		}
		
		#endregion

		#region Properties
		
		///	<summary>
		/// This is a strong reference to the ParteOTMBase object.
		///	</summary>
		public ParteOTMBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///	<summary>
		///	IdParteOT property.
		///	</summary>
		public long IdParteOT
		{
			get	{ return _idParteOT; }
			set
			{
				// Keeps the key and its entity in step: setting the id on a bound key also changes
				// the entity's IdParteOT.
				if (Entity != null) Entity.IdParteOT = value;
				_idParteOT = value;
			}
		}
		#endregion

		#region Methods
		
		///	<summary>
		///	Load the state of this ParteOTMKey with the values from an IDictionary.
		///	</summary>
		///	<param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than throwing; other values are
				// converted to long, for example the string "42" gives 42.
				this.IdParteOT = values["IdParteOT"] != null ? (long) EntityUtil.ChangeType(values["IdParteOT"], typeof(long)) : (long)0;
			}
		}
		
		///	<summary>
		///	Returns the field values as an IDictionary.
		///	</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary _values = new System.Collections.Hashtable();
			
			// add each field in this key to the IDictionary object
			_values.Add("IdParteOT", this.IdParteOT);
			
			return _values;
		}
		
		public override string ToString()
		{
			// Output ends with a newline, e.g. "IdParteOT: 42" followed by Environment.NewLine.
			return string.Format("IdParteOT: {0}{1}", this.IdParteOT, System.Environment.NewLine);
		}
		
		#endregion

	} // End ParteOTMKey Class
	#endregion
}

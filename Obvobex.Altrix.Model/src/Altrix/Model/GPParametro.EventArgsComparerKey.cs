using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections.Generic;
using System.CodeDom;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Obvobex.Altrix.Model
{
	#region GPParametroEventArgs
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class GPParametroEventArgs:EventArgs
	{
		private GPParametroColumn  column;
		private object value;
		
		/// <summary>
		/// Initialize a new instance of GPParametroEventArgs class.
		/// </summary>
		/// <param name="column">A GPParametroColumn object.</param>
		public GPParametroEventArgs(GPParametroColumn  column)
		{			
			this.column = column;
		}	
		
		/// <summary>
		/// Initialize a new instance of GPParametroEventArgs class.
		/// </summary>
		/// <param name="column">A GPParametroColumn object.</param>
		/// <param name="value">The new column value</param>
		public GPParametroEventArgs(GPParametroColumn  column, object value)
		{			
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets a value indicating which column was changed.
		/// </summary>
		public GPParametroColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets a value indicating the value of the property's new value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}

	}
	#endregion

	#region GPParametroComparer
	/// <summary>
	/// Encapsulates the logic necessary to compare two objects of type GPParametro.
	/// </summary>
	public class GPParametroComparer : IComparer<GPParametro>
	{
		private GPParametroColumn whichComparison;
			
		/// <summary>
		///  A parameterless contructor used to create an instance of the GPParametroComparer class.
		/// </summary>
		public GPParametroComparer() 
		{
			this.whichComparison = (GPParametroColumn)Enum.GetValues(typeof(GPParametroColumn)).GetValue(0);
		}
		
		/// <summary>
		///  A contructor used to create an instance of the GPParametroComparer class.
		///  Sets the property on which two objects will be compared.
		/// </summary>
		public GPParametroComparer(GPParametroColumn column) 
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified GPParametroColumn objects are equal.
		/// </summary>
		public bool Equals(GPParametro a, GPParametro b) 
		{
			// Equality here means equal only on the one selected column, so two parameters with
			// different ids can be "equal" under this comparer.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public int GetHashCode(GPParametro entity)
		{
			// Delegates to the entity's own hash, which does not depend on WhichComparison, so
			// this hash and Equals above need not agree.
			return entity.GetHashCode();
		}
				
		/// <summary>
		/// Compares two GPParametro objects.
		/// </summary>
		public int Compare(GPParametro a, GPParametro b) 
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so the column names must match property names on GPParametro.
			EntityPropertyComparer comparer =  new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
			
		/// <summary>
		/// Gets or sets a ColumnEnum value indicating
		///	</summary>
		public GPParametroColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

	#region GPParametroKey Class

	/// <summary>
	/// Represents the unique key for a GPParametro object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPParametroKey : EntityKeyBase
	{	
		#region Member Variables

		private GPParametroBase _entity;
		private int _idParametroGP;
		
		#endregion

		#region Constructors

		public GPParametroKey()
		{
		}

		public GPParametroKey(GPParametroBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{
				// The id is copied after Entity is set, so the setter writes the same value back
				// into the entity; the result is no change but one extra assignment.
				IdParametroGP = entity.IdParametroGP;
			}
		}

		public GPParametroKey(int _idParametroGP)
		{
			this.IdParametroGP = _idParametroGP;
		}
		#endregion

		#region Public Properties
		public GPParametroBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		public int IdParametroGP
		{
			get	{ return _idParametroGP; }
			
			set
			{
				// Writing the key id also writes it through to the attached entity, keeping the
				// key and the entity's id in step.
				if ( Entity != null) Entity.IdParametroGP = value;
				_idParametroGP = value;
			}
		}

		#endregion
	
		#region Public Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous id in place.
				this.IdParametroGP = values["IdParametroGP"] != null ? (int)EntityUtil.ChangeType(values["IdParametroGP"], typeof(int)) : (int)0;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdParametroGP", this.IdParametroGP);
			return values;
		}

		public override string ToString()
		{
			return String.Concat("IdParametroGP: ", IdParametroGP.ToString(), Environment.NewLine);
		}
		
		#endregion

	} // End Class

	#endregion
	
} // End Namespace

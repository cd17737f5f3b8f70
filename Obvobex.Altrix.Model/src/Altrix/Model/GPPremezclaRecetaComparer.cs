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
	#region GPPremezclaRecetaEventArgs
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class GPPremezclaRecetaEventArgs:EventArgs
	{
		private GPPremezclaRecetaColumn  column;
		private object value;
		
		/// <summary>
		/// Initialize a new instance of GPPremezclaRecetaEventArgs class.
		/// </summary>
		/// <param name="column">A GPPremezclaRecetaColumn object.</param>
		public GPPremezclaRecetaEventArgs(GPPremezclaRecetaColumn  column)
		{			
			this.column = column;
		}	
		
		/// <summary>
		/// Initialize a new instance of GPPremezclaRecetaEventArgs class.
		/// </summary>
		/// <param name="column">A GPPremezclaRecetaColumn object.</param>
		/// <param name="value">The new column value</param>
		public GPPremezclaRecetaEventArgs(GPPremezclaRecetaColumn  column, object value)
		{			
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets a value indicating which column was changed.
		/// </summary>
		public GPPremezclaRecetaColumn Column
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

	#region GPPremezclaRecetaComparer
	/// <summary>
	/// Encapsulates the logic necessary to compare two objects of type GPPremezclaReceta.
	/// </summary>
	public class GPPremezclaRecetaComparer : IComparer<GPPremezclaReceta>
	{
		private GPPremezclaRecetaColumn whichComparison;
			
		/// <summary>
		///  A parameterless contructor used to create an instance of the GPPremezclaRecetaComparer class.
		/// </summary>
		public GPPremezclaRecetaComparer() 
		{
			this.whichComparison = (GPPremezclaRecetaColumn)Enum.GetValues(typeof(GPPremezclaRecetaColumn)).GetValue(0);
		}
		
		/// <summary>
		///  A contructor used to create an instance of the GPPremezclaRecetaComparer class.
		///  Sets the property on which two objects will be compared.
		/// </summary>
		public GPPremezclaRecetaComparer(GPPremezclaRecetaColumn column) 
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified GPPremezclaRecetaColumn objects are equal.
		/// </summary>
		public bool Equals(GPPremezclaReceta a, GPPremezclaReceta b) 
		{
			// Equal here means equal on the chosen column only, which is a looser test than the
			// entity's own Equals.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public int GetHashCode(GPPremezclaReceta entity)
		{
			// Uses the entity hash over all value fields, which can differ for two records this
			// comparer's Equals treats as equal.
			return entity.GetHashCode();
		}
				
		/// <summary>
		/// Compares two GPPremezclaReceta objects.
		/// </summary>
		public int Compare(GPPremezclaReceta a, GPPremezclaReceta b) 
		{
			// The comparer is looked up by the column enum's name on each call, so enum names must
			// match GPPremezclaReceta property names.
			EntityPropertyComparer comparer =  new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
			
		/// <summary>
		/// Gets or sets a ColumnEnum value indicating
		///	</summary>
		public GPPremezclaRecetaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

	#region GPPremezclaRecetaKey Class

	/// <summary>
	/// Represents the unique key for a GPPremezclaReceta object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPPremezclaRecetaKey : EntityKeyBase
	{	
		#region Member Variables

		private GPPremezclaRecetaBase _entity;
		private long _idPremezclaReceta;
		
		#endregion

		#region Constructors

		public GPPremezclaRecetaKey()
		{
		}

		public GPPremezclaRecetaKey(GPPremezclaRecetaBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{
				IdPremezclaReceta = entity.IdPremezclaReceta;
			}
		}

		public GPPremezclaRecetaKey(long _idPremezclaReceta)
		{
			this.IdPremezclaReceta = _idPremezclaReceta;
		}
		#endregion

		#region Public Properties
		public GPPremezclaRecetaBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		public long IdPremezclaReceta
		{
			get	{ return _idPremezclaReceta; }
			
			set
			{
				// Setting the key id also sets the attached entity's id; that setter writes back
				// into this key through EntityId, so both stay in step.
				if ( Entity != null) Entity.IdPremezclaReceta = value;
				_idPremezclaReceta = value;
			}
		}

		#endregion
	
		#region Public Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0.
				this.IdPremezclaReceta = values["IdPremezclaReceta"] != null ? (long)EntityUtil.ChangeType(values["IdPremezclaReceta"], typeof(long)) : (long)0;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdPremezclaReceta", this.IdPremezclaReceta);
			return values;
		}

		public override string ToString()
		{
			return String.Concat("IdPremezclaReceta: ", IdPremezclaReceta.ToString(), Environment.NewLine);
		}
		
		#endregion

	} // End Class

	#endregion
	
} // End Namespace

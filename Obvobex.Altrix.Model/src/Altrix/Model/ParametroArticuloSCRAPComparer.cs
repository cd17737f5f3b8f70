#region Using directives

using System;
using System.Collections;
using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Allows sorting of a <see cref="TList"/> of <see cref="ParametroArticuloSCRAP"/> based upon the columns.
	/// </summary>
	public class ParametroArticuloSCRAPComparer : System.Collections.Generic.IComparer<ParametroArticuloSCRAP>
	{
		/// <summary>
		/// With the parameterless constructor this stays at the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private ParametroArticuloSCRAPColumn whichComparison;

		///<summary>
		///Constructs a new ParametroArticuloSCRAPComparer class.
		///</summary>		
		public ParametroArticuloSCRAPComparer() 
		{
			this.whichComparison = (ParametroArticuloSCRAPColumn)Enum.GetValues(typeof(ParametroArticuloSCRAPColumn)).GetValue(0);
		}

		///<summary>
		///Constructs a new ParametroArticuloSCRAPComparer class.
		///</summary>
		public ParametroArticuloSCRAPComparer(ParametroArticuloSCRAPColumn column) 
		{
			this.whichComparison= column;			
		}

		///<summary>
		/// Determines whether the specified Objects are equal.
		///</summary>
		///<param name="a">The first Object to compare.</param>
		///<param name="b">The second Object to compare.</param> 	
		public bool Equals(ParametroArticuloSCRAP a, ParametroArticuloSCRAP b) 
		{      
			// True when the chosen column compares equal, even if other columns differ.
			return (Compare(a, b)== 0);
		}     

		///<summary>
		/// Gets a hash code for the specified Object.
		///</summary>
		///<param name="entity">The Object for which to get a hash code.</param>		          
		public int GetHashCode(ParametroArticuloSCRAP entity)
		{                            
			// Uses the full-value hash of the entity, which can differ for entities this comparer
			// calls equal; it also throws on a null entity.
			return entity.GetHashCode();
		}                                     

		///<summary>
		///Compares the two <see cref="ParametroArticuloSCRAP"/> objects. 
		///</summary> 				
		///<returns>-1 if (a &lt; b), 0 if (a == b), 1 if (a &gt; b) </returns>        
		public int Compare(ParametroArticuloSCRAP a, ParametroArticuloSCRAP b)
		{			
			// Built per call from the enum name, so a new WhichComparison applies to the next
			// comparison; each enum member must match a property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);			
		}

		///<summary>
		/// Property which represents the column to compare.
		///</summary>
		public ParametroArticuloSCRAPColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison= value;}
		}		
	} // End ParametroArticuloSCRAPComparer Class
}

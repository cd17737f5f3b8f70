using System;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// This class is an implementation of the 'IComparer' interface
	/// for the ArticuloComposicionSCRAP type.
	///
	/// It compares two instances by the property named by WhichComparison.
	///</summary>
	
	
	public class ArticuloComposicionSCRAPComparer : IComparer<ArticuloComposicionSCRAP> {
   
		//member variable for property WhichComparison
		ArticuloComposicionSCRAPColumn whichComparison;
	
		///<summary>
		/// Initializes a new Instance of the <see cref="ArticuloComposicionSCRAPComparer"/> class.
		///</summary>
		public ArticuloComposicionSCRAPComparer() {
			this.whichComparison = (ArticuloComposicionSCRAPColumn)Enum.GetValues(typeof(ArticuloComposicionSCRAPColumn)).GetValue(0);
		}

		///<summary>
		/// Initializes a new Instance of the <see cref="ArticuloComposicionSCRAPComparer"/> class.
		///</summary>
		///<param name="column">A ArticuloComposicionSCRAPColumn instance.</param>
		public ArticuloComposicionSCRAPComparer(ArticuloComposicionSCRAPColumn column) {
			// The default constructor leaves the column at the enum's first (lowest) defined member.
			this.whichComparison = column;
		}   
		
		///<summary>
		///	Determines whether two ArticuloComposicionSCRAP instances compare as equal.
		///</summary>
		public bool Equals(ArticuloComposicionSCRAP a, ArticuloComposicionSCRAP b) { 
		
			// Equality here depends only on the chosen column; two rows with equal weights compare
			// equal even if their ids differ.
			return (this.Compare(a, b) == 0);
		}
		///<summary>
		///	This methods gets a Hashcode for a specified <see cref="ArticuloComposicionSCRAP"/> object .
		///<param name="entity">A ArticuloComposicionSCRAP instance</param>
		/// <returns>A Int32 instance</returns>
		///</summary>
	
		public int GetHashCode(ArticuloComposicionSCRAP entity) {

			return entity.GetHashCode();

		}
	
		///<summary>
		///	Compares two ArticuloComposicionSCRAP instances.
		///<param name="a">A ArticuloComposicionSCRAP instance</param>
		///<param name="b">A ArticuloComposicionSCRAP instance</param>
		/// <b>Returns:</b> An Int32 indicating if instance 'a' is less than, equal to, or greater than instance 'b'.
		///</summary>
	
		public int Compare(ArticuloComposicionSCRAP a, ArticuloComposicionSCRAP b) {
		
			// The enum name is passed as a property name, so enum members must match property
			// names exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
	
		/// Public property that controls the comparison of two ArticuloComposicionSCRAPs.
		public ArticuloComposicionSCRAPColumn WhichComparison {

			get	{ 

				return whichComparison; 

			}

			set {

				whichComparison = value; 

			}

		}        
	}
}

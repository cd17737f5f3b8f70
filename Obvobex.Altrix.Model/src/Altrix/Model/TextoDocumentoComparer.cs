#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{		
	#region TextoDocumentoComparer
	
	/// <summary>
	/// Comparer class for Obvobex.Altrix.Model.TextoDocumento
	/// </summary>
	public class TextoDocumentoComparer : System.Collections.Generic.IComparer<TextoDocumento>
	{
		/// <summary>
		/// The parameterless constructor leaves this at the enum's first (lowest) defined member, whatever column
		/// that is.
		/// </summary>
		private TextoDocumentoColumn whichComparison;

		#region Constructors
		
		/// <summary>
		/// Uses default comparison using primary key field.
		/// </summary>		
		public TextoDocumentoComparer()
		{
		   	whichComparison = (TextoDocumentoColumn)Enum.GetValues(typeof(TextoDocumentoColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates comparer with defined comparison field.
		/// </summary>
		/// <param name="column">The column to perform the comparison.</param>
		public TextoDocumentoComparer(TextoDocumentoColumn column)
		{
		   	whichComparison = column;
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// To determine if a particular entity has the same value as another.
		/// </summary>		
		/// <param name="a">TextoDocumento to compare.</param>
		/// <param name="b">TextoDocumento to compare.</param>		
		/// <returns>Boolean indicating result.</returns>
		public bool Equals(TextoDocumento a, TextoDocumento b)
		{
			// Equality here means the one selected column compares equal. Other columns are
			// ignored.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code for the TextoDocumento.
		/// </summary>
		/// <param name="entity">TextoDocumento for which to get the hash code.</param>
		/// <returns>Hash code for the specified TextoDocumento.</returns>
		public int GetHashCode(TextoDocumento entity) 
		{
			// This uses the entity's value hash over all columns, not the selected column, so it
			// can differ for two entities that Equals calls equal.
			return (entity.GetHashCode());
		}
		
		/// <summary>
		/// Compares two TextoDocumento objects and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">First TextoDocumento to compare.</param>
		/// <param name="b">Second TextoDocumento to compare.</param>
		/// <returns>-1 if a is smaller, 0 if they are equal, 1 if b is smaller.</returns>
		public int Compare(TextoDocumento a, TextoDocumento b) 
		{
			// The column's enum name is passed as the property name, so each enum member must
			// match a property name. A new comparer object is made on every call.
			EntityPropertyComparer compareObj = new EntityPropertyComparer(WhichComparison.ToString());
			
			return compareObj.Compare(a, b);
		}			
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the column for comparison.
		/// </summary>
		public TextoDocumentoColumn WhichComparison
		{
		   	get { return whichComparison; }
			set { whichComparison = value; }
		}
		
		#endregion
	}
	
	#endregion
}

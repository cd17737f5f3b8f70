using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparer class for <see cref="Obvobex.Altrix.Model.TextoLocalizado"/> objects
	/// </summary>
	/// <CreationDate>05/10/2018 11:43:45</CreationDate>
	public class TextoLocalizadoComparer
	: System.Collections.Generic.IComparer<TextoLocalizado>
	{
		private TextoLocalizadoColumn whichComparison;
		
		public TextoLocalizadoComparer()
		{
			this.whichComparison = (TextoLocalizadoColumn)System.Enum.GetValues(typeof(TextoLocalizadoColumn)).GetValue(0);
		}
		
		public TextoLocalizadoComparer(TextoLocalizadoColumn column) 
		{
			this.whichComparison = column;
		}

		#region IEqualityComparer<TextoLocalizado> Members

		public bool Equals(TextoLocalizado a,  TextoLocalizado b)
		{
			// Equality here is by the selected column only, not by the whole entity.
			return Compare(a,b) == 0;
		}

		public int GetHashCode(TextoLocalizado entity)
		{
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<TextoLocalizado> Members

		public int Compare(TextoLocalizado a, TextoLocalizado b)
		{
			// The column's enum name is used as the property name to compare. With the default
			// constructor, this is the enum's first (lowest) defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}
		
		#endregion
		
		public TextoLocalizadoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}	
}

using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is intended to provide a strongly-typed manner
	/// of comparing <see cref="LineaParteOTM"/> objects
	/// when sorting is required.
	/// </summary>
	public class LineaParteOTMComparer : System.Collections.Generic.IComparer<LineaParteOTM>
	{
		private LineaParteOTMColumn whichComparison;
		/// <summary>
		/// With the default constructor WhichComparison is the enum's first (lowest) defined member until set.
		/// </summary>
		public LineaParteOTMComparer()
		{
			this.whichComparison = (LineaParteOTMColumn)Enum.GetValues(typeof(LineaParteOTMColumn)).GetValue(0);
		}
		public LineaParteOTMComparer(LineaParteOTMColumn column)
		{
			this.whichComparison = column;
		}
		/// <summary>
		/// Equality here means equal on the chosen column only, not identity of the line.
		/// </summary>
		public bool Equals(LineaParteOTM a, LineaParteOTM b)
		{
			return this.Compare(a, b) == 0;
		}
		public int GetHashCode(LineaParteOTM entity)
		{
			return entity.GetHashCode();
		}
		/// <summary>
		/// A new property comparer is built on every call, keyed by the enum name of
		/// WhichComparison, so that name must match a property name on the entity.
		/// </summary>
		public int Compare(LineaParteOTM a, LineaParteOTM b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		/// <summary>
		/// Gets or sets the Comparison Column
		/// </summary>
		/// <value>The which comparison.</value>
		public LineaParteOTMColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Class	

} // end namespace

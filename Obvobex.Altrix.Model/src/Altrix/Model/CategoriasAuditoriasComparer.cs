using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
#region CategoriasAuditoriasComparer

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Compares <see cref="CategoriasAuditorias"/> objects by a selected column.
	///</summary>
	public class CategoriasAuditoriasComparer : System.Collections.Generic.IComparer<CategoriasAuditorias>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member, so the
		/// comparison uses that column.
		/// </summary>
		CategoriasAuditoriasColumn whichComparison;

	    #region Constructors
		public CategoriasAuditoriasComparer()
		{
		   whichComparison = (CategoriasAuditoriasColumn)System.Enum.GetValues(typeof(CategoriasAuditoriasColumn)).GetValue(0);
		}

		public CategoriasAuditoriasComparer(CategoriasAuditoriasColumn column)
		{
		   whichComparison = column;
		}
        #endregion

		public bool Equals(CategoriasAuditorias a, CategoriasAuditorias b)
		{
			// Two items are equal when the selected column compares as zero, not when all their
			// values match.
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(CategoriasAuditorias entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(CategoriasAuditorias a, CategoriasAuditorias b)
		{
		    // A property comparer is built for each call by using the column's enum name as the
		    // property name.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public CategoriasAuditoriasColumn WhichComparison
		{
            get {return whichComparison;}
            set {whichComparison = value;}
		}
	}
}
#endregion

using System.Collections.Generic;

using Obvobex.Zennolin.Model;
namespace Obvobex.Zennolin.Model
{
	/// <summary>
	/// Sorts ParametroLineaOF entities by one column, chosen by the ParametroLineaOFColumn value.
	/// </summary>
	public class ParametroLineaOFComparer : IComparer<Obvobex.Zennolin.Model.ParametroLineaOF>
	{
		private Obvobex.Zennolin.Model.ParametroLineaOFColumn whichComparison;
		
		public ParametroLineaOFComparer()
		{
		}
		
		public ParametroLineaOFComparer(Obvobex.Zennolin.Model.ParametroLineaOFColumn column)
		{
		    this.whichComparison = column;
		}
		/// <summary>
		/// Equality here means equal in the chosen column only, so two different entities can count
		/// as equal.
		/// </summary>
		public bool Equals(Obvobex.Zennolin.Model.ParametroLineaOF a, Obvobex.Zennolin.Model.ParametroLineaOF b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Obvobex.Zennolin.Model.ParametroLineaOF entity)
		{
			// Not tied to Equals: the hash comes from the entity, not from the compared column.
			return entity.GetHashCode();
		}
		
		public int Compare(Obvobex.Zennolin.Model.ParametroLineaOF a, Obvobex.Zennolin.Model.ParametroLineaOF b)
		{
			// The column enum's name is passed as the property name, so each enum member must
			// match a property of ParametroLineaOF.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public Obvobex.Zennolin.Model.ParametroLineaOFColumn WhichComparison
		{
		    get { return whichComparison; }
		    set { whichComparison = value; }
		}
	}
}

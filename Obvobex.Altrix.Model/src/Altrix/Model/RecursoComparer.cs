using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the comparer of the <see cref="Recurso"/> enumerable collections.
	/// </summary>
	public class RecursoComparer : IComparer<Recurso>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so sorting
		/// then uses the column that member names.
		/// </summary>
		private RecursoColumn whichComparison;

		public RecursoComparer()
		{
			this.whichComparison = (RecursoColumn)System.Enum.GetValues(typeof(RecursoColumn)).GetValue(0);
		}

		public RecursoComparer(RecursoColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(Recurso a, Recurso b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(Recurso entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Recurso a, Recurso b)
		{
			// The enum name is passed as the property name, so each RecursoColumn member must
			// match a Recurso property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public RecursoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // END.  class RecursoComparer
} // END.  namespace Obvobex.Altrix.Model

#region using directives

using System.Collections.Generic;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to compare two different <see cref="FormulaArticuloEmpresa">FormulaArticuloEmpresa</see> objects.
	/// </summary>
	public class FormulaArticuloEmpresaComparer : IComparer<FormulaArticuloEmpresa>
	{
	
  		#region Variable Declarations
  		private FormulaArticuloEmpresaColumn whichComparison;
  		#endregion
    	
  		#region Constructors
		public FormulaArticuloEmpresaComparer()
		{
			whichComparison = (FormulaArticuloEmpresaColumn)System.Enum.GetValues(typeof(FormulaArticuloEmpresaColumn)).GetValue(0);
		}

		public FormulaArticuloEmpresaComparer(FormulaArticuloEmpresaColumn column)
		{
			whichComparison = column;
		}
		
		
		#endregion
		
		#region IComparerMembers

		public bool Equals(FormulaArticuloEmpresa a, FormulaArticuloEmpresa b)
		{
			// Equality here means equal in the chosen column only, not equal keys.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(FormulaArticuloEmpresa entity)
		{
			// Hashes by both keys while Equals compares one column, so equal items can hash
			// differently.
			return entity.GetHashCode();
		}

		public int Compare(FormulaArticuloEmpresa a, FormulaArticuloEmpresa b)
		{
			// The column is compared by its enum name, which must match a property name on the
			// entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Get or sets the <see cref="FormulaArticuloEmpresaColumn">FormulaArticuloEmpresaColumn</see> that should be used to perform the comparison.
		/// </summary>
		public FormulaArticuloEmpresaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
}

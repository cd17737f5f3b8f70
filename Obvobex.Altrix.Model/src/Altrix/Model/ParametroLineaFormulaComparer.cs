using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
/// <summary>
/// Sorts formula-line parameters by one column; Equals and Compare agree, but GetHashCode uses the
/// entity's own hash, not the column.
/// </summary>
public class ParametroLineaFormulaComparer : IComparer<ParametroLineaFormula>
{
	private ParametroLineaFormulaColumn whichComparison;
	
	/// <summary>
	/// The default constructer.
	/// </summary>
	public ParametroLineaFormulaComparer()
	{
		this.whichComparison = (ParametroLineaFormulaColumn)System.Enum.GetValues(typeof(ParametroLineaFormulaColumn)).GetValue(0);
	}

	/// <summary>
	/// Constructor which sets the column to compare
	/// </summary>
	/// <param name="column"></param>
	public ParametroLineaFormulaComparer(ParametroLineaFormulaColumn column)
	{
		// Without this, the parameterless constructor leaves the column at the enum's first (lowest)
		// defined member.
		this.whichComparison = column;
	}
	
	/// <summary>
	/// Determines whether two ParametroLineaFormula are equal
	/// by comparing the selected column.
	/// </summary>
	/// <param name="a">your 1st object</param>
	/// <param name="b">your 2nd object</param>
	/// <returns></returns>
	public bool Equals(ParametroLineaFormula a, ParametroLineaFormula b)
	{
		return (this.Compare(a,b)==0);
	}

	public int GetHashCode(ParametroLineaFormula entity)
	{
		return entity.GetHashCode();
	}
	
	public int Compare(ParametroLineaFormula a, ParametroLineaFormula b)
	{
        // The column is matched by its enum name, so the enum member must have the same name as
        // the entity property.
        EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
        return epc.Compare(a, b);	
	}
	
	/// <summary>
	/// The Column to compare
	/// </summary>
	public ParametroLineaFormulaColumn WhichComparison
	{
		get { return this.whichComparison; }
		set { this.whichComparison = value; }
	}
}



}

using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	/// <remarks>
	///		¡ NOTA: El código de este fichero se genera automáticamente. NO REALICE
	///		cambios en este fichero puesto que podría causar un comportamiento incorrecto y se perderían los cambios si el código se
	///		volviera a generar !
	///	</remarks>
	public class LineaGrupoPropiedadesComparer : IComparer<LineaGrupoPropiedades>
	{
    	#region Private Members
	private LineaGrupoPropiedadesColumn whichComparison;
	#endregion

	#region Constructors
    public LineaGrupoPropiedadesComparer(){
        this.whichComparison = (LineaGrupoPropiedadesColumn)System.Enum.GetValues(typeof(LineaGrupoPropiedadesColumn)).GetValue(0);
    } // End of Constructor
    		
    /// <summary>
    /// With the parameterless constructor the field keeps the enum's first (lowest) defined member, so sorting uses
    /// the column that value names.
    /// </summary>
    public LineaGrupoPropiedadesComparer(LineaGrupoPropiedadesColumn column){
        this.whichComparison = column;
    	} // End of Constructor

	#endregion

	#region IEqualityComparer<LineaGrupoPropiedades> Members
	
	/// <summary>
	/// Equality here means only that the chosen column compares equal, so two distinct lines can be
	/// "equal" while GetHashCode differs.
	/// </summary>
	public bool Equals(LineaGrupoPropiedades a, LineaGrupoPropiedades b){
	 	return this.Compare(a, b) == 0;
	} // End of Equals
	
	/// <summary>
	/// Throws NullReferenceException when entity is null.
	/// </summary>
	public int GetHashCode(LineaGrupoPropiedades entity){
	 	return entity.GetHashCode();
	} // End of GetHashCode	
	
	#endregion

        #region IComparer<LineaGrupoPropiedades> Members

	/// <summary>
	/// Builds a new EntityPropertyComparer on every call, using the enum name as the property name;
	/// changing WhichComparison takes effect on the next comparison.
	/// </summary>
	public int Compare(LineaGrupoPropiedades a, LineaGrupoPropiedades b){
		EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            	return comparer.Compare(a, b);
	} // End of Compare

        #endregion

        #region Properties     

    public LineaGrupoPropiedadesColumn WhichComparison{
        get {return this.whichComparison;}
        set {this.whichComparison = value;}
    } // End of Property WhichComparison

        #endregion

    } // End of Class LineaGrupoPropiedadesComparer

} // End of namespace Obvobex.Altrix.Model

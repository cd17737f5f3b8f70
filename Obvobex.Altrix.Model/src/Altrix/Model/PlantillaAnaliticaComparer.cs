namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Allows developers to compare two PlantillaAnalitica entities. Can be used to compare two instances based on a certain column value, and also implements the default IComparer ( of PlantillaAnalitica ) interface.
	/// </summary>
    public class PlantillaAnaliticaComparer: IComparer<PlantillaAnalitica> {

       /// <summary>
       /// Defaults to the enum's first defined member when the parameterless constructor is used, so
       /// comparisons then run on that column.
       /// </summary>
       private PlantillaAnaliticaColumn whichComparison;

       public PlantillaAnaliticaComparer() {
          this.whichComparison = (PlantillaAnaliticaColumn)Enum.GetValues(typeof(PlantillaAnaliticaColumn)).GetValue(0);
       }

	   public PlantillaAnaliticaComparer(PlantillaAnaliticaColumn column) {
          this.whichComparison = column;
       }

	   /// <summary>
	   /// Test for equality of two PlantillaAnalitica entities.
	   /// </summary>
	   public bool Equals(PlantillaAnalitica a, PlantillaAnalitica b) {
	        // Equality means equal on the chosen column only, so two different entities can be
	        // equal here.
	        return (this.Compare(a, b) == 0);
       }

	   /// <summary>
	   /// Returns a HashCode for the PlantillaAnalitica entity.
	   /// </summary>
	   public int GetHashCode(PlantillaAnalitica entity) {
	        // Uses the entity's own hash code rather than the column value, so equal results from
	        // Equals need not share a hash.
	        return entity.GetHashCode();
       }

       /// <summary>
       /// Compares two PlantillaAnalitica entities.
       /// </summary>
       /// <returns>An integer result of: 0 if A == B, 1 if A > B, -1 if A < B.	   </returns>
       public int Compare(PlantillaAnalitica a, PlantillaAnalitica b) {
            // The column's enum name is passed as the property name, so each column member must
            // match a property name on the entity.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a,b);
       }

	   /// <summary>
	   /// The PlantillaAnaliticaColumn in which to perform the comparison on.
	   /// </summary>
	   public PlantillaAnaliticaColumn WhichComparison {
	        get { return this.whichComparison; }
	        set { this.whichComparison = value; }
	   }
    }
}

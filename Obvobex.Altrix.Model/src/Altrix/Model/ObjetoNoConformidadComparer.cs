using System.Collections;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Defines a method that a type 
    /// implements to compare two 
    /// objects.
    /// </summary>
    public class ObjetoNoConformidadComparer : IComparer<ObjetoNoConformidad>
    {
      /// <summary>
      /// With the parameterless constructor this holds the enum's first (lowest) defined member, which names
      /// a real column.
      /// </summary>
      private ObjetoNoConformidadColumn whichComparison;
        
      /// <summary>
        /// Initializes a new instance of the <see cref="ObjetoNoConformidadComparer"/> class.
        /// </summary>
        public ObjetoNoConformidadComparer()
        {
          this.whichComparison = (ObjetoNoConformidadColumn)System.Enum.GetValues(typeof(ObjetoNoConformidadColumn)).GetValue(0);
        }
      
      /// <summary>
        /// Initializes a new instance of the <see cref="ObjetoNoConformidadComparer"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        public ObjetoNoConformidadComparer(ObjetoNoConformidadColumn column)
      {
        this.whichComparison = column;
      }

      /// <summary>
      /// Determines whether two entities compare as equal.
      /// </summary>
      public bool Equals(ObjetoNoConformidad a, ObjetoNoConformidad b)
      {
        // Equality here follows only the chosen column, so entities that differ elsewhere can
        // still compare equal, while GetHashCode uses all columns.
        return (Compare(a,b) == 0);
      }
      
      /// <summary>
      /// Returns the hash code of the entity.
      /// </summary>
      public int GetHashCode(ObjetoNoConformidad entity)
      {
        return entity.GetHashCode();
      }

      /// <summary>
      /// Compares the specified a.
      /// </summary>
      /// <param name="a">A.</param>
      /// <param name="b">The b.</param>
      public int Compare(ObjetoNoConformidad a, ObjetoNoConformidad b)
      {
        // Compares by property name taken from the enum name, so column names must match property
        // names.
        EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
        return epc.Compare(a, b);
      }

      /// <summary>
      /// Gets or sets which comparision.
      /// </summary>
      /// <value>The which comparison.</value>
      public ObjetoNoConformidadColumn WhichComparison
      {
        get{return this.whichComparison;}
        set{this.whichComparison = value;}
      }
    } // end class
}

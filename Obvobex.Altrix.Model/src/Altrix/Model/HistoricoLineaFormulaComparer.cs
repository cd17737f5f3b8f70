using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <see cref="HistoricoLineaFormula" /> objects.
	/// </summary>
    public class HistoricoLineaFormulaComparer : IComparer<HistoricoLineaFormula>
	{
        #region Private Members
        HistoricoLineaFormulaColumn whichComparison;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public HistoricoLineaFormulaComparer()
		{
            this.whichComparison = (HistoricoLineaFormulaColumn)Enum.GetValues(typeof(HistoricoLineaFormulaColumn)).GetValue(0);
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="column">An instance of <see cref="HistoricoLineaFormulaColumn" />.</param>
        public HistoricoLineaFormulaComparer(HistoricoLineaFormulaColumn column)
		{
            // Without this constructor the column stays at the enum's first (lowest) defined member, which then
            // picks the property compared.
            this.whichComparison = column;
        }
        #endregion

        #region IComparer<HistoricoLineaFormula> Members

        /// <summary>
        /// Compares two <see cref="HistoricoLineaFormula" /> objects.
        /// </summary> 
        /// <param name="a">An instance of <see cref="HistoricoLineaFormula" />.</param>
        /// <param name="b">An instance of <see cref="HistoricoLineaFormula" />.</param>
		/// <returns><c>true</c> if both objects compare as equal on the selected column; otherwise <c>false</c>.</returns>
        public bool Equals(HistoricoLineaFormula a, HistoricoLineaFormula b)
        {
            // Equality means equal on the selected column only, so two different records can be
            // equal here.
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets the hash code of a <see cref="HistoricoLineaFormula" />.
        /// </summary> 
        /// <param name="entity">An instance of <see cref="HistoricoLineaFormula" />.</param>
		/// <returns>Calls <see cref="System.Object.GetHashCode()">GetHashCode()</see> on the entity and returns the value.</returns>
        public int GetHashCode(HistoricoLineaFormula entity)
        {
            // Hashes the whole entity rather than the selected column, so it need not agree with
            // Equals above.
            return entity.GetHashCode();
        }
        /// <summary>
        /// Compares a <see cref="HistoricoLineaFormula" />.
        /// </summary> 
        /// <param name="a">An instance of <see cref="HistoricoLineaFormula" />.</param>
        /// <param name="b">An instance of <see cref="HistoricoLineaFormula" />.</param>
		/// <returns>A signed number indicating the relative values of objectA and objectB - where objectA is the <b>lesserThan</b>, <b>greaterThan</b> or <b>equalTo</b>
        /// parameter and objectB is the other parameter.</returns>
		public int Compare(HistoricoLineaFormula a, HistoricoLineaFormula b)
        {
            // pass off comparison to another class to do the hard work
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            // The column's enum name is the property name the comparison reads, so renaming a
            // member without renaming the entity property changes what gets compared.
            return comparer.Compare(a, b);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Changing this while a sort is running changes the order mid-sort; set it before sorting.
        /// </summary>
        public HistoricoLineaFormulaColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
        #endregion
    }
}

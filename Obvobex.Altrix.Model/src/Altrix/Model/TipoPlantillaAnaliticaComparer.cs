#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents the <see cref="TipoPlantillaAnalitica"/> entity record comparison implementation.
    /// </summary>
    public class TipoPlantillaAnaliticaComparer : IComparer<TipoPlantillaAnalitica>
    {
        /// <summary>
        /// When no column is given, this defaults to the first enum member.
        /// </summary>
        TipoPlantillaAnaliticaColumn _whichComparison;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaComparer"/> class.
        /// </summary>
        public TipoPlantillaAnaliticaComparer()
        {
            _whichComparison = (TipoPlantillaAnaliticaColumn)Enum.GetValues(typeof(TipoPlantillaAnaliticaColumn)).GetValue(0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaComparer"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        public TipoPlantillaAnaliticaComparer(TipoPlantillaAnaliticaColumn column)
        {
            _whichComparison = column;
        }

        #endregion

        #region Equality Members

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">A.</param>
        /// <param name="b">The b.</param>
        /// <returns>
        /// 	<c>true</c> if the specified objects are equal; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(TipoPlantillaAnalitica a, TipoPlantillaAnalitica b)
        {
            // Equality here means only the selected column compares equal, unlike the entity's
            // Equals, which checks every field.
            return Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public int GetHashCode(TipoPlantillaAnalitica entity)
        {
            // Uses the entity's all-field hash, so two items that are Equal on one column may
            // still hash differently.
            return entity.GetHashCode();
        }

        #endregion

        #region IComparer<TipoPlantillaAnalitica> Members

        /// <summary>
        /// Compares two objects.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>An implementation of the <see cref="IComparable"/> interface.</returns>
        public int Compare(TipoPlantillaAnalitica a, TipoPlantillaAnalitica b)
        {
            // The enum member name is used as the property name, so enum names must match property
            // names exactly.
            EntityPropertyComparer entityComparer = new EntityPropertyComparer(WhichComparison.ToString());
            return entityComparer.Compare(a, b);
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Gets or sets the which comparison.
        /// </summary>
        /// <value>The which comparison.</value>
        public TipoPlantillaAnaliticaColumn WhichComparison
        {
            get { return _whichComparison; }
            set { _whichComparison = value; }
        }

        #endregion
    }
}

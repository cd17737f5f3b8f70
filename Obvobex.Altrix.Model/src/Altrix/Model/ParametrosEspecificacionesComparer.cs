/*
 * Sorts ParametrosEspecificaciones entities on one column. The column's enum name is passed to an
 * EntityPropertyComparer; Compare returns its result and Equals tests that result against zero.
 */
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Sorts by one column chosen through WhichComparison; the default constructor keeps the enum's
    /// first (lowest) defined member as the sort column.
    /// </summary>
    public class ParametrosEspecificacionesComparer : IComparer<ParametrosEspecificaciones>
    {
        private ParametrosEspecificacionesColumn whichComparison;
    
        public ParametrosEspecificacionesComparer()
        {
            // Enum.GetValues orders members by value, so the default column follows the enum
            // definition, and adding a lower-valued member changes it.
            this.whichComparison = (ParametrosEspecificacionesColumn)System.Enum.GetValues(typeof(ParametrosEspecificacionesColumn)).GetValue(0);
        }

        public ParametrosEspecificacionesComparer(ParametrosEspecificacionesColumn column)
        {
            this.whichComparison = column;
        }

        public bool Equals(ParametrosEspecificaciones a, ParametrosEspecificaciones b)
        {
            // Two entities count as equal when their chosen column compares equal, even if other
            // columns differ.
            return this.Compare(a, b) == 0;
        }

        public int GetHashCode(ParametrosEspecificaciones entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(ParametrosEspecificaciones a, ParametrosEspecificaciones b)
        {
            // Rebuilt from whichComparison on every call, so a change made through WhichComparison
            // applies to the next Compare.
            EntityPropertyComparer theComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return theComparer.Compare(a, b);
        }

        public ParametrosEspecificacionesColumn WhichComparison
        {
            get {return this.whichComparison;}
            set {this.whichComparison = value;}
        }
    }
}

/*
 * Orders SGAOrdenReetiquetado objects by one chosen column, held in whichComparison, and hands
 * each comparison to an EntityPropertyComparer built from that column's name. Equals is defined as
 * a comparison result of zero.
 */
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A custom comparer class that implements the <see cref="IComparer{T}"/> interface and allows for specifying 
	/// the comparison type.
	/// </summary>
    public class SGAOrdenReetiquetadoComparer : IComparer<SGAOrdenReetiquetado>
    {
        private SGAOrdenReetiquetadoColumn whichComparison;

        /// <summary>
        /// Leaves whichComparison at the enum's default value until WhichComparison is set.
        /// </summary>
        public SGAOrdenReetiquetadoComparer() 
        {
        }

        public SGAOrdenReetiquetadoComparer(SGAOrdenReetiquetadoColumn column)
        {
            this.whichComparison = column;
        }

        public bool Equals(SGAOrdenReetiquetado a, SGAOrdenReetiquetado b)
        {
            return Compare(a, b) == 0;
        }

        public int GetHashCode(SGAOrdenReetiquetado entity)
        {
            return entity.GetHashCode();
        }

		public int Compare(SGAOrdenReetiquetado a, SGAOrdenReetiquetado b)
        {
            // A fresh comparer is built on every call from the column's enum name, so a change to
            // WhichComparison takes effect on the next comparison.
            EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a, b);
        }

        public SGAOrdenReetiquetadoColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
    }
}

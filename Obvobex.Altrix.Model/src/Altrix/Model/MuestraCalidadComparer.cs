/*
 * Orders and matches MuestraCalidad entities by one selectable column, so they can be sorted on
 * any MuestraCalidadColumn. Compare passes the column's enum name to an EntityPropertyComparer,
 * and Equals counts two entities as equal when Compare returns zero.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    public class MuestraCalidadComparer : IComparer<MuestraCalidad>
    {
        private MuestraCalidadColumn whichComparison;

        public MuestraCalidadComparer()
        {
            // Enum.GetValues returns members sorted by their underlying value, so the default
            // column is the one with the lowest value.
            this.whichComparison = (MuestraCalidadColumn)Enum.GetValues(typeof(MuestraCalidadColumn)).GetValue(0);
        }

        public MuestraCalidadComparer(MuestraCalidadColumn column)
        {
            this.whichComparison = column;
        }

        public bool Equals(MuestraCalidad a, MuestraCalidad b)
        {
            return Compare(a, b) == 0;
        }

        public int GetHashCode(MuestraCalidad entity)
        {
            return entity.GetHashCode();
        }

        // the comparison depends on the Comparison Type
        // the class knows how to compare one muestracalidad with another
        public int Compare(MuestraCalidad a, MuestraCalidad b)
        {
            // A fresh comparer is built on every call, so a change to WhichComparison applies from
            // the next comparison.
            EntityPropertyComparer muestracalidadPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
            return muestracalidadPropertyComparer.Compare(a, b);
        }

        public MuestraCalidadColumn WhichComparison
        {
            get
            {
                return whichComparison;
            }

            set
            {
                whichComparison = value;
            }
        }
    }
}

/*
 * Serializable, CLS-compliant class that adds only an empty public parameterless constructor to
 * SalesStatsBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public class SalesStats : SalesStatsBase
    {
        public SalesStats()
        {
        }
    }
}

/*
 * Concrete contract statistics type that adds only a public parameterless constructor to
 * ContractStatsBase.
 */
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Contract Statistics 
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class ContractStats : ContractStatsBase
    {
        public ContractStats()
        { }
    }
}

/*
 * Exposes two string constants; callers compile their values in directly.
 */
namespace Obvobex.Altrix.Model 
{
    public class GPSubfamilias
    {
        public const string Granulados = "GP-GRANO";
        public const string Molidos = "GP-MOLIDO";
    }
}

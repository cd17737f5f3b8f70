namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Determina el operador de una condición.
    /// </summary>
    public enum Operador
    {
        /// <summary>
        /// Operador "Multiplo de".
        /// </summary>
        Multiplo=0
    }
}

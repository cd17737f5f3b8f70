namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Tipo de perfil
    /// </summary>
    public enum PerfilInterfazUsuario
    {
        /// <summary>
        /// Avanzado
        /// </summary>
        Advanced = 0,
        /// <summary>
        /// Simple
        /// </summary>
        Simple = 1
    }
}

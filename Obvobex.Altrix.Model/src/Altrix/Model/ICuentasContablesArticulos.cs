namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Ledger account for an item per branch and account type.
    /// </summary>
    public interface ICuentasContablesArticulos
    {
        long IdSysCuentaContableArticulo { get; set; }

        string IdArticulo { get; set; }

        int IdSysDelegacion { get; set; }

        int IdTipoCuentaContable { get; set; }

        /// <summary>
        /// The account number is kept as an integer, so leading zeros are lost.
        /// </summary>
        long CuentaContable { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Default ledger account per branch and account type, with no item attached.
    /// </summary>
    public interface ICuentasContablesGenericas
    {
        long IdSysCuentaContableGenerica { get; set; }

        int IdSysDelegacion { get; set; }

        int IdTipoCuentaContable { get; set; }

        /// <summary>
        /// Integer account number; leading zeros are not kept.
        /// </summary>
        long CuentaContable { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}

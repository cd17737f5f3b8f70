/*
 * Declares an int key, a string code and a name, a Clone method, and three TList collections of
 * CuentasContablesGenericas, CentrosProductivosDelegacion and CuentasContablesArticulos records.
 */
namespace Obvobex.Altrix.Model
{
    public interface IDelegaciones
    {
        int IdSysDelegacion { get; set; }

        string IdDelegacion { get; set; }

        string NombreDelegacion { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<CuentasContablesGenericas> CuentasContablesGenericasCollection { get; set; }

        TList<CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection { get; set; }

        TList<CuentasContablesArticulos> CuentasContablesArticulosCollection { get; set; }
    }
}

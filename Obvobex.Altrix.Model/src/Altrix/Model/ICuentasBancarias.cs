/*
 * Declares the settable fields of a bank account record: its id, account number parts, IBAN,
 * SWIFT, address and contact details. It also has a Clone method and seven TList collections of
 * Cobro, Albaranes, Facturas, Pago, Pedidos, Clientes and Contratos records.
 */
namespace Obvobex.Altrix.Model
{
    public interface ICuentasBancarias
    {
        string IdCuentaBancaria { get; set; }

        string OriginalIdCuentaBancaria { get; set; }

        /// <summary>
        /// CuentaBancaria, IBAN and the IdBanco, IdOficinaBanco, DC and CCC parts are separate
        /// strings, and no property here assembles one of them from the others.
        /// </summary>
        string CuentaBancaria { get; set; }

        string IBAN { get; set; }

        string IdBanco { get; set; }

        string IdOficinaBanco { get; set; }

        string DC { get; set; }

        string CCC { get; set; }

        string SWIFT { get; set; }

        string Direccion { get; set; }

        string CodigoPostal { get; set; }

        string Municipio { get; set; }

        string Provincia { get; set; }

        string IdPais { get; set; }

        string Telefono { get; set; }

        string FAX { get; set; }

        string EMail { get; set; }

        string Nombre { get; set; }

        string Apellidos { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<Cobro> CobroCollection { get; set; }

        TList<Albaranes> AlbaranesCollection { get; set; }

        TList<Facturas> FacturasCollection { get; set; }

        TList<Pago> PagoCollection { get; set; }

        TList<Pedidos> PedidosCollection { get; set; }

        TList<Clientes> ClientesCollection { get; set; }

        TList<Contratos> ContratosCollection { get; set; }
    }
}

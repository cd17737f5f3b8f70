using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Values of Programacion.TipoProgramacion, as the int constants of <see cref="TipoProgramacion"/>.
    /// </summary>
    public class TipoProgramacionEnum
    {
        public const int Diaria = (int)TipoProgramacion.Diaria;
        public const int Semanal = (int)TipoProgramacion.Semanal;
        public const int Mensual = (int)TipoProgramacion.Mensual;
        public const int Parametrica = (int)TipoProgramacion.Parametrica;
        public const int Fija = (int)TipoProgramacion.Fija;
        public const int Anual = (int)TipoProgramacion.Anual;
    }

    /// <summary>
    /// Kinds of recurrence of a maintenance task (ITask.TipoRecurrencia) that the scheduler tells apart.
    /// </summary>
    public class TipoRecurrenciaMantenimientoEnum
    {
        // Not known from the code: Programada is the series value of TipoRecurrencia (Master), Parametrica a plain number of its own.
        public const int Programada = (int)TipoRecurrencia.Master;
        public const int Parametrica = 4;
    }

    /// <summary>
    /// Days of Programacion.DiasSemana, a bit mask indexed by DayOfWeek (see Programacion.EsEnDia).
    /// </summary>
    public enum DiasSemanaEnum
    {
        Domingo = 1 << (int)System.DayOfWeek.Sunday,
        Lunes = 1 << (int)System.DayOfWeek.Monday,
        Martes = 1 << (int)System.DayOfWeek.Tuesday,
        Sabado = 1 << (int)System.DayOfWeek.Saturday
    }

    /// <summary>
    /// Kinds of entry of a distribution list (ListaDistribucion.TipoElementoDistribucion), as ListaDistribucionService resolves them.
    /// </summary>
    public enum TipoListaDistribucionEnum
    {
        Usuario = 1
    }

    /// <summary>
    /// States of a purchase order (PedidosCompra.EstadoPedido), as the int values of <see cref="EstadoPedido"/>.
    /// </summary>
    public class PedidoService
    {
        public const int PEDIDO_COMPRA_SAVED = (int)EstadoPedido.Aceptado;
        public const int PEDIDO_COMPRA_PARCIAL = (int)EstadoPedido.ParcialmenteServido;
        public const int PEDIDO_COMPRA_SERVIDO = (int)EstadoPedido.Servido;
    }
}

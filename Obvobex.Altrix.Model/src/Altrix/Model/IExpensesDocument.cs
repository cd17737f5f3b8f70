/*
 * Adds shipping, freight, insurance and payment-term members to any type that also implements
 * IDocument and IDocumentId; unlike the entity interfaces it declares no Clone.
 */
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interfaz para los documentos de venta que llevan gastos
    /// </summary>
    public interface IExpensesDocument : IDocument, IDocumentId
	{
		#region Properties
		string TipoExpedicion
		{
			get;
			set;
		}

		string TipoPortes
		{
			get;
			set;
		}

		string IdIncoterm
		{
			get;
			set;
		}

		decimal GastosTransporte
		{
			get;
			set;
		}

		decimal GastosFletes
		{
			get;
			set;
		}

		decimal GastosSeguros
		{
			get;
			set;
		}

		/// <summary>
		/// Held beside GastosSeguros as a separate settable value; the interface derives neither
		/// one from the other.
		/// </summary>
		decimal PorcentajeGastosSeguros
		{
			get;
			set;
		}

		int? DiasPrimerPago
		{
			get;
			set;
		}

		decimal GastosVarios
		{
			get;
			set;
		}
		#endregion
	}
}

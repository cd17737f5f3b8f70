/*
 * Pedidos presents an order entity through several document interfaces, deriving each interface
 * value from its own fields. It builds a composite document id from IdPedido and EjercicioPedido,
 * maps Closed onto Bloqueado, and exposes the order lines as Items. It adds a validation rule
 * tying treatment type to incidence.
 */
using System;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Class the represents the Entity [Pedidos]
    /// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]

    public class Pedidos : PedidosBase, IDocument, IDocumentId, ICondicionesPago, IComisionDocument, IComision, IExpensesDocument, ICostCenterDocument, ICentroProductivoDocument
    {
        #region INITIALIZATION

    	/// <summary>
    	/// Starts as an empty array rather than null, so readers never get null unless a caller
    	/// assigns it.
    	/// </summary>
    	private byte[] _idsysstamporiginal = new byte[0];
    	
        /// <summary>
        /// Initializes an instance of the class
        /// </summary>
        public Pedidos()
        {
        }
        #endregion
		
		#region Properties	
		
		/// <summary>
        /// Campo para almacenar el IdSysStampOriginal de la Entidad
        /// </summary>
        public virtual byte[] IdSysStampOriginal 
        {
            get 
            { 
                return _idsysstamporiginal;
            }
            set 
            {
                // For arrays, == compares references, so a different array with equal bytes is
                // still assigned.
                if (_idsysstamporiginal == value) return;
                _idsysstamporiginal = value;
            }
			
        }
		
		#endregion
		#region ValidationRule
		protected override void AddValidationRules()
		{
			// The base rules are registered first so the rules inherited from PedidosBase still
			// apply.
			base.AddValidationRules();
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdCliente"));
			ValidationRules.AddRule(ValidaIdTipoTratamiento, new ValidationRuleArgs("IdTipoTratamiento"));
		}
		private bool ValidaIdTipoTratamiento(object target, ValidationRuleArgs e)
		{
			// Fails only when an incidence is set without a treatment type; for example,
			// IdIncidencia 5 with IdTipoTratamiento null returns false with the message.
			if (IdIncidencia.HasValue && !IdTipoTratamiento.HasValue)
			{
				e.Description = Resources.msg_s_MustInformTreatmentType;
				return false;
			}
			return true;
		}
		#endregion
		#region IDocument Members

		public string IdDocument
		{
			// For example, IdPedido 120 and EjercicioPedido 24 give "120/24". The setter discards
			// its value.
			get { return string.Format("{0}/{1}", IdPedido, EjercicioPedido); }
			set {  }
		}

		public string DocType
		{
			get { return "PC"; }
		}

		public string Name
		{
			get { return string.Format(Resources.msg_s_ClientOrder_Arg1, IdDocument); }
			set { }
		}

		public bool Closed
		{
			get { return Bloqueado; }
			set { Bloqueado = value; }
		}

		public IList Items
		{
			get { return LineasPedidosCollection; }
		}

		#endregion

		#region IDocumentId Members

		/// <summary>
		/// Retorna el codigo de cliente al que se le envia el producto.
		/// </summary>
		public string IdClienteEnvio
		{
			// Falls back to IdCliente when IdClienteDestino is null or empty.
			get { return string.IsNullOrEmpty(this.IdClienteDestino) ? this.IdCliente : this.IdClienteDestino; }
		}

		#endregion

		#region IComisionDocument Members

		public int IdTabla
		{
			get { return AltrixContext.Current.Repository.Tables[TableName].IdTabla; }
		}

		#endregion

		#region ICostCenterDocument members

		public string CCDocumentId
		{
			get { return IdSysPedido.ToString(); }
		}

		public decimal CCImport
		{
			// For example, BaseImponible 100 with FactorCambioDivisas 1.2 gives 120.
			get { return BaseImponible * FactorCambioDivisas; }
		}

		#endregion

		#region ICentroProductivoDocument Members

		public string IdItemDelegacionDocument
		{
			get { return IdSysPedido.ToString(); }
		}

		#endregion
	}
}

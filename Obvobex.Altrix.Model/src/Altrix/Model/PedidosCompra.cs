/*
 * Extends PedidosCompraBase with validation and document identity. It adds a required IdProveedor
 * rule and a rule tying IdTipoTratamiento to IdIncidencia. It also presents the order as a
 * document whose id joins number and year, whose closed flag is Bloqueado and whose items are its
 * line collection.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class PedidosCompra : PedidosCompraBase, IHasCheckList, IEntity, IDocument, IDocumentId, IPurchaseComisionDocument, IComisionDocument, IComision, IExpensesDocument, ICentroProductivoDocument
	{
		#region Fields

		private byte[] _idsysstamporiginal = new byte[] {};

		#endregion

		public PedidosCompra() : base()
		{
		}

		public virtual byte[] IdSysStampOriginal
		{
			get { return _idsysstamporiginal; }
			set
			{
				// Compares references, not contents, so assigning an equal but different array
				// still replaces the field.
				if(_idsysstamporiginal == value) return;
				_idsysstamporiginal = value;
			}
		}

		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			ValidationRules.AddRule(Validation.CommonRules.StringRequired, new Validation.ValidationRuleArgs( "IdProveedor"));
		    ValidationRules.AddRule(ValidaIdTipoTratamiento, new Validation.ValidationRuleArgs("IdTipoTratamiento"));
		}

	    private bool ValidaIdTipoTratamiento(object target, Validation.ValidationRuleArgs e)
	    {
	        // Fails only when IdIncidencia has a value and IdTipoTratamiento has none; both null
	        // passes.
	        if (IdIncidencia.HasValue && !IdTipoTratamiento.HasValue)
	        {
	            e.Description = Model.Properties.Resources.msg_s_MustInformTreatmentType;
	            return false;
	        }
	        return true;
	    }

		#region IDocument Members

		public string IdDocument
		{
			// Joins number and year, for example IdPedido "A1" with EjercicioPedido 5 gives
			// "A1/5"; the setter ignores assignments.
			get { return string.Format("{0}/{1}", IdPedido, EjercicioPedido); }
			set { }
		}

		public string DocType
		{
			get { return "PP"; }
		}

		public string Name
		{
			get { return string.Format(Properties.Resources.msg_s_ProviderOrder_Arg1, IdDocument); }
			set { }
		}

		public bool Closed
		{
			get { return Bloqueado; }
			set { Bloqueado = value; }
		}

		public IList Items
		{
			get { return LineasPedidosCompraCollection; }
		}

		#endregion

		#region IDocumentId Members

		public int IdTabla
		{
			get { return 83; }
		}

		public string IdItemDelegacionDocument
		{
			get { return IdSysPedido.ToString(); }
		}

		#endregion

	}
}

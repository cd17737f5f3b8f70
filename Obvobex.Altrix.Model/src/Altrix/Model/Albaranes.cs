/*
 * Adds document behaviour to the generated base entity: two validation rules, plus identity,
 * naming, lock state, line items, shipping customer and import values read from the base's fields
 * for the document interfaces it implements. The validation rules need IdCliente to be filled in,
 * and need a treatment type whenever an incident is set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Represents a Albaranes object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Albaranes : AlbaranesBase, IDocument, IDocumentId, IComisionDocument, IComision, IExpensesDocument, ICostCenterDocument, ICentroProductivoDocument
	{
		/// <summary>
		/// Starts as an empty array so the getter returns a non-null value until a caller assigns
		/// one.
		/// </summary>
		private byte[] _idsysstamporiginal = new byte[0];

		/// <summary>
		/// Which date an invoice made from delivery notes takes; no data gives the numbers: picked ones.
		/// </summary>
		public enum TipoUltimaFechaEnum
		{
			PrimerAlbaran = 0,
			UltimoAlbaran = 1,
			Hoy = 2
		}
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="Albaranes"/> class.
			/// </summary>
			public Albaranes() { }
#endregion // End of Constructors

		
   /// <value>This type is 'byte[]'.</value>
   public virtual byte[] IdSysStampOriginal
   {
      get {return _idsysstamporiginal; }
      set 
		{
			// Compares references only, so a new array with equal contents still replaces the
			// stored one.
			if (_idsysstamporiginal == value) return;
			_idsysstamporiginal = value;
		}
   }

   protected override void AddValidationRules()
   {
   		
   		// The base's rules are registered first, then the two added here.
   		base.AddValidationRules();
   		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdCliente"));
   		ValidationRules.AddRule(ValidaIdTipoTratamiento,new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdTipoTratamiento"));
   	
   }
   
   private bool ValidaIdTipoTratamiento(object target, Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
   {
   		// An incident set with no treatment type fails and shows the resource message; with no
   		// incident the rule passes whatever the treatment type.
   		if( this.IdIncidencia.HasValue && ! this.IdTipoTratamiento.HasValue)
   		{
   			e.Description = Properties.Resources.msg_s_MustInformTreatmentType;
   			return false;
   		}
   	
   		return true;
   	
   }
   
   public string IdDocument
   {
      // Joins number and exercise, e.g. IdAlbaran 15 and EjercicioAlbaran 7 give "15/7"; the empty
      // setter ignores assignments.
      get {return string.Format("{0}/{1}",IdAlbaran,EjercicioAlbaran); }
      set {}
   }
   
   public string DocType
   {
      get {return "AC"; }
   }
   
   public string Name
   {
      get {return string.Format(Properties.Resources.msg_s_ClientDelivery_Arg1,IdDocument); }
      set {}
   }
   
   public bool Closed
   {
      get {return this.Bloqueado; }
      set {this.Bloqueado = value; }
   }
   
   public System.Collections.IList Items
   {
      get {return this.LineasAlbaranesCollection; }
   }
   
   public string IdClienteEnvio
   {
      // An empty or null IdClienteDestino falls back to IdCliente.
      get {return string.IsNullOrEmpty(this.IdClienteDestino) ? this.IdCliente : this.IdClienteDestino; }
   }
   
   public int IdTabla
   {
      get {return 50; }
   }
   
   public string CCDocumentId
   {
      // Same string as IdItemDelegacionDocument, both taken from IdSysAlbaran.
      get {return IdSysAlbaran.ToString(); }
   }
   
   public decimal CCImport
   {
      get {return this.BaseImponibleEuro; }
   }
   
   public string IdItemDelegacionDocument
   {
      get {return IdSysAlbaran.ToString(); }
   }
   
   	
	}
}

/*
 * Purchase delivery note entity built on AlbaranCompraBase. It adds a settable original stamp, two
 * validation rules and document-identity members. Validation rules are registered on top of the
 * base ones. The identity members derive their text from the note's own number, fiscal-year field
 * and lines. Setters for IdDocument and Name discard their value, so those stay computed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Proveedores. 
    /// </summary>
    /// <remarks>
	/// Representa un objeto 'AlbaranCompra'
	/// This class inherits from AlbaranCompraBase.
    /// </remarks>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class AlbaranCompra : AlbaranCompraBase, IHasCheckList, IPurchaseComisionDocument, IExpensesDocument, ICentroProductivoDocument
    {
        /// <summary>
        /// Starts as an empty array rather than null, so the getter gives a usable array until
        /// someone assigns null.
        /// </summary>
        private byte[] _idsysstamporiginal = new Byte[0];

        /// <summary>
        /// Initializes a new instance of the AlbaranCompra class.
        /// </summary>
        public AlbaranCompra()
        {
        }


        /// <summary>
        /// Sello original del documento.
        /// </summary>
        public virtual byte[] IdSysStampOriginal
        {
            get { return this._idsysstamporiginal; }
            set
            {
                // This is a reference comparison: a different array with identical bytes is still
                // assigned.
                if (this._idsysstamporiginal == value) return;
                this._idsysstamporiginal = value;
            }
        }

        protected override void AddValidationRules()
        {
            // The base rules are registered first, and these two are added to them.
            base.AddValidationRules();
            ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdProveedor"));
            ValidationRules.AddRule(ValidaIdTipoTratamiento, new ValidationRuleArgs("IdTipoTratamiento"));
        }

        /// <summary>
        /// Fails only when an incident is set but no treatment type is. For example, IdIncidencia
        /// set and IdTipoTratamiento null gives false with the resource message. When both are
        /// null, the rule passes.
        /// </summary>
        private bool ValidaIdTipoTratamiento(object target, ValidationRuleArgs e)
        {
            if (this.IdIncidencia != null && this.IdTipoTratamiento == null)
            {
                e.Description = Resources.msg_s_MustInformTreatmentType;
                return false;
            }
            return true;
        }

        #region IDocument Members

        /// <summary>
        /// The same constant for every instance; it does not depend on the note's data.
        /// </summary>
        public int IdTabla
        {
            get
            {
                return 85;
            }
        }

        public string IdItemDelegacionDocument
        {
            get
            {
                return this.IdSysAlbaran.ToString();
            }
        }

        public string IdDocument
        {
            get
            {
                // Joins number and fiscal-year field with a slash, e.g. IdAlbaran 12 and
                // EjercicioAlbaran 7 give "12/7". The setter below ignores its value.
                return String.Format("{0}/{1}", this.IdAlbaran, this.EjercicioAlbaran);
            }
            set
            {
                // Nothing to do
            }
        }

        #endregion

        #region IDocumentId Members

        public string DocType
        {
            get
            {
                return "AP";
            }
        }

        public string Name
        {
            get
            {
                // Recomputed on each read from IdDocument; assigning Name has no effect.
                return String.Format(Resources.msg_s_ProviderDelivery_Arg1, this.IdDocument);
            }

            set
            {

            }
        }

        #endregion

        #region IProductionDocument Members

        /// <summary>
        /// Alias of Bloqueado, so reading or setting Closed reads or sets the lock flag itself.
        /// </summary>
        public bool Closed
        {
            get { return this.Bloqueado; }
            set { this.Bloqueado = value; }
        }

        #endregion

        #region IComisionDocument Members

        public System.Collections.IList Items
        {
            // Exposes the delivery lines through the non-generic IList.
            get { return this.LineaAlbaranCompraCollection; }
        }

        #endregion
    }
}

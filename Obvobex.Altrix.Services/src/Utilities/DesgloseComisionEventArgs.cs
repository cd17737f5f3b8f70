/*
 * Event data passed to commission handlers, carrying a Comisionista, an entity, a commission
 * document and an item. Which of these are filled depends on the constructor used. ImporteComision
 * is the only value handlers can change.
 */
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services.Utilities
{
    #region "EventArgs"
    
    public class DesgloseComisionEventArgs : EventArgs
    {
        private Comisionista comision;
        private IEntity entidad;
        private IComisionDocument document;
        private IValuedDocumentItem item;

        private decimal importeComision;

        /// <summary>
        /// Both document-only constructors leave comision and entidad null.
        /// </summary>
        public DesgloseComisionEventArgs(IComisionDocument document)
        {
            this.document = document;
        }

        public DesgloseComisionEventArgs(IComisionDocument document, IValuedDocumentItem item)
            : this(document)
        {
            this.item = item;
        }

        public DesgloseComisionEventArgs(Comisionista comision)
        {
            this.comision = comision;
        }

        public DesgloseComisionEventArgs(Comisionista comision, IEntity entidad)
            : this(comision)
        {
            this.entidad = entidad;
            // The `as` cast leaves document null when the entity does not implement
            // IComisionDocument.
            this.document   = entidad as IComisionDocument;
        }

        public DesgloseComisionEventArgs(Comisionista comision, IComisionDocument document, IValuedDocumentItem item)
            : this(comision)
        {
            // Likewise, entidad stays null when the document is not an IEntity.
            this.entidad    = document as IEntity;
            this.document   = document;
            this.item       = item;
        }

        /// <summary>
        /// Starts at zero and is the only settable property, so handlers can pass an amount back
        /// through it.
        /// </summary>
        public decimal ImporteComision { get { return this.importeComision; } set { this.importeComision = value; } }
        public IComisionDocument Document { get { return this.document; } }
        public Comisionista Comision { get { return this.comision; } }
        public IEntity Entidad { get { return this.entidad; } }
        public IValuedDocumentItem Item { get { return this.item; } }
    }

    #endregion
}

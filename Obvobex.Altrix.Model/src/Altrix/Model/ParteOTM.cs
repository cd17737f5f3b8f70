/*
 * Maintenance part entity that adds rules, views and interface mappings to ParteOTMBase. Two views
 * over LineaParteOTMCollection, one for work lines and one for material lines, are built on first
 * access, cached in trabajo and material, and refilled whenever the whole line collection is
 * replaced. Edits made through a view reach the main collection only when SincronizaCollection or
 * SincronizaCollections is called. ResetCollections drops both caches so the next access rebuilds
 * them. The IDocument, IDocumentId and ITarifable members map onto base fields or fixed values,
 * and their setters for Name, Closed and IdDocument discard the value.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
    [Serializable, System.CLSCompliant(true)]
    public class ParteOTM : ParteOTMBase, IDocument, IDocumentId, IItemLineDocument, ITarifable
    {
        #region Private Fields

        /// <summary>
        /// Backs ValorLectura; it is held only in memory with the entity.
        /// </summary>
        private object valorLectura;
        
        #endregion

        #region Constructors

        public ParteOTM()
            : base()
        {
        }

        #endregion
        
        #region Validation
        
        protected override void AddValidationRules()
        {
            // The base rules are registered first, so the rules added here are appended to them
            // rather than replacing them.
            base.AddValidationRules();
            this.ValidationRules.AddRule(new ValidationRuleHandler(ValidaIdTipoTratamiento),
                new ValidationRuleArgs("IdTipoTratamiento"));
            this.ValidationRules.AddRule(new ValidationRuleHandler(ValidaFechas),
                new ValidationRuleArgs("FechaInicio"));
        }

        /// <summary>
        /// Fails only when an incidence is set without a treatment type; for example, IdIncidencia
        /// 5 with IdTipoTratamiento null returns false, while both null returns true.
        /// </summary>
        private bool ValidaIdTipoTratamiento(object target, ValidationRuleArgs e)
        {
            if (this.IdIncidencia.HasValue && !this.IdTipoTratamiento.HasValue)
            {
                e.Description = Resources.msg_s_MustInformTreatmentType;
                return false;
            }
            else
                return true;
        }

        private bool ValidaFechas(object target, ValidationRuleArgs e)
        {
            // The test is strict, so equal start and end dates pass.
            if (this.FechaInicio > this.FechaFin)
            {
                e.Description = Resources.msg_s_EndDateGreaterThanStart;
                return false;
            }
            else
                return true;
        }
        
        #endregion

	    #region Collections
        /// <summary>
        /// Returns a new list with the lines from source whose IdTipoRecurso equals tipoRecurso, in
        /// source order; an empty source gives an empty list.
        /// </summary>
        private TList<LineaParteOTM> FindTipoRecurso(TList<LineaParteOTM> source, int tipoRecurso)
        {
            TList<LineaParteOTM> result = new TList<LineaParteOTM>();

            foreach (LineaParteOTM linea in source)
                if (linea.IdTipoRecurso == tipoRecurso)
                    result.Add(linea);

            return result;
        }

        private TList<LineaParteOTM> trabajo = null;
        [Bindable(BindableSupport.Yes)]
        public virtual TList<LineaParteOTM> TrabajoCollection
        {
            get
            {
                // Built once, then cached: lines added to LineaParteOTMCollection later appear
                // here only after the collection setter or ResetCollections runs.
                if (this.trabajo == null)
                    this.trabajo = this.FindTipoRecurso(this.LineaParteOTMCollection, (int)IdTipoRecurso.Trabajo);

                return this.trabajo;
            }
        }

        private TList<LineaParteOTM> material = null;
        [Bindable(BindableSupport.Yes)]
        public virtual TList<LineaParteOTM> MaterialCollection
        {
            get
            {
                if (this.material == null)
                    this.material = this.FindTipoRecurso(this.LineaParteOTMCollection, (int)IdTipoRecurso.Material);

                return this.material;
            }
        }

        [Bindable(BindableSupport.Yes)]
        public override TList<LineaParteOTM> LineaParteOTMCollection
        {
            get { return base.LineaParteOTMCollection; }
            set
            {
                // The base collection must be replaced before the views are refilled, because
                // SincronizaCollection reads it back to rebuild them.
                base.LineaParteOTMCollection = value;
                // A view that has not been built yet is skipped and is filled from the new
                // collection on its first access.
                this.SincronizaCollection(IdTipoRecurso.Trabajo);
                this.SincronizaCollection(IdTipoRecurso.Material);
            }
        }
        
        private void SincronizaCollection(IdTipoRecurso idTipoRecurso)
        {
            // The enum values are compared as ints to choose which cached view to refill.
            TList<LineaParteOTM> collection = (int)idTipoRecurso == (int)IdTipoRecurso.Trabajo ? this.trabajo : this.material;
            if (collection == null)
                return;

            // List-change events are turned off during the clear and refill, so bound controls see
            // one reset at the end instead of one event per line.
            collection.RaiseListChangedEvents = false;

            collection.Clear();
            foreach (LineaParteOTM linea in this.LineaParteOTMCollection)
                if (linea.IdTipoRecurso == (int)idTipoRecurso)
                    collection.Add(linea);

            collection.RaiseListChangedEvents = true;
            collection.ResetBindings();
        }
		
        /// <summary>
        /// Synchronize changes with linear collections after user interface is updated. 
        /// </summary>
        /// <param name="toSynchronize">Collection to update linear collections.</param>
        public void SincronizaCollection(TList<LineaParteOTM> toSynchronize)
        {
            // Meant for the trabajo or material view; a view that was never built is null and is
            // ignored.
            if (toSynchronize == null)
                return;

            // Delete items from collection
            if (toSynchronize.IsDeletedCount > 0)
            {
                // Deleted lines are matched by IdLineaParteOT, not by reference; an id that is not
                // found is ignored.
                foreach (LineaParteOTM linea in toSynchronize.DeletedItems)
                {
                    int index = this.LineaParteOTMCollection.FindIndex(
                        delegate(LineaParteOTM item)
                        {
                            return (item.IdLineaParteOT == linea.IdLineaParteOT);
                        });

                    if (index >= 0)
                        this.LineaParteOTMCollection.RemoveEntity(index);
                }
            }

            // Update
            foreach (LineaParteOTM linea in toSynchronize)
            {
                // Only dirty lines are copied: a line with a matching IdLineaParteOT replaces that
                // entry, and any other line is appended.
                if (linea.IsDirty)
                {
                    int index = this.LineaParteOTMCollection.FindIndex(
                        delegate(LineaParteOTM item)
                        {
                            return (item.IdLineaParteOT == linea.IdLineaParteOT);
                        });

                    if (index >= 0)
                        this.LineaParteOTMCollection[index] = linea;
                    else
                        this.LineaParteOTMCollection.Add(linea);
                }
            }
        }
		
        public void SincronizaCollections()
        {
            // Pushes the edits from both views back into LineaParteOTMCollection.
            this.SincronizaCollection(this.trabajo);
            this.SincronizaCollection(this.material);
        }

        public void ResetCollections()
        {
            // Views handed out before this call stop being refilled by the collection setter.
            this.trabajo = null;
            this.material = null;
        }
        #endregion

        #region IDocument Members

        public string Name
        {
            // For example, IdParteOT 12 gives "Parte Mantenimiento 12".
            get { return string.Format("Parte Mantenimiento {0}", this.IdParteOT); }
            set { }
        }

        public bool Closed
        {
            // A maintenance part always reports itself as open.
            get { return false; }
            set { }
        }

        public System.Collections.IList Items
        {
            get { return this.LineaParteOTMCollection; }
        }

        private TList<ItemsDelegacion> _itemsDelegacionCollection;
        [Bindable(BindableSupport.No)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
        {
            get { return _itemsDelegacionCollection; }
            set { _itemsDelegacionCollection = value; }
        }

        #endregion

        #region IDocumentId Members
        public string IdDocument
        {
            // The document id is the text form of IdParteOT; DocType below is fixed to "PM".
            get { return this.IdParteOT.ToString(); }
            set { }
        }

        public string DocType
        {
            get { return "PM"; }
        }
        #endregion

        #region ITarifable Members
        public decimal Precio
        {
            // The tariff price reads and writes PrecioCoste.
            get { return this.PrecioCoste; }
            set { this.PrecioCoste = value; }
        }

        public DateTime FechaTarifa
        {
            // Tariffs are dated by FechaInicio.
            get { return this.FechaInicio; }
        }
        #endregion

        #region Non persisted Fields

        /// <summary>
        /// Valor al que hemos leido el contador
        /// </summary>
        [DefaultValue(null)]
        [Bindable(BindableSupport.Yes)]
        public object ValorLectura
        {
            get { return this.valorLectura; }
            set { this.valorLectura = value; }
        }

        #endregion

    } // End ParteOTM class
} // End namespace

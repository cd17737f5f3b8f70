/*
 * Extends the TareaBase entity and exposes it through ITask. TareaCollection is re-declared only
 * to add data-binding metadata, Recursos hands out the entity's RecursoCollection as a plain
 * IList, and the neighbouring tasks Anterior and Siguiente are kept in two private fields that
 * callers set.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Entity = Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This component inherits from TareaBase and can be customized as required.
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]
	public class Tarea : TareaBase, ITask
	{
		#region

		public Tarea()
        {
        }

        #region Propiedades


        /// <summary>
        /// Bindable(true) marks the property for data binding, while both accessors pass straight
        /// through to the base implementation.
        /// </summary>
        [Bindable(true)]
        public override TList<Tarea> TareaCollection
        {
            get
            {
                return base.TareaCollection;
            }
            set
            {
                base.TareaCollection = value;
            }
        }

        #endregion
        #endregion

        #region Implementacion de la interfaz ITarea

        /// <summary>
        /// Exposes RecursoCollection through the non-generic IList that ITask expects.
        /// </summary>
        public System.Collections.IList Recursos
        {
            get { return this.RecursoCollection; }
        }

        /// <summary>
        /// These three return fixed values whatever the entity holds: no schedule list, recurrence
        /// type 0 and no recurrence id.
        /// </summary>
        public System.Collections.IList Programaciones
        {
            get { return null; }
        }

        public int TipoRecurrencia
        {
            get {  return 0; }
        }

        public long? IdRecurrencia
        {
            get {  return null; }
        }

        /// <summary>
        /// DefaultValue only informs designers and serializers; the backing field starts null by
        /// language default, and setting it does not update the other task's Siguiente.
        /// </summary>
        [DefaultValue(null)]
        public Entity.ITask Anterior
        {
            get { return this.anterior; }
            set { this.anterior = value; }
        }

        [DefaultValue(null)]
        public Entity.ITask Siguiente
        {
            get { return this.siguiente; }
            set { this.siguiente = value; }
        }

        public DateTime? FechaInicio
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public DateTime? FechaFin
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public DateTime? FechaInicioRecurrencia
        {
            get { throw new NotImplementedException();}
        }

        public decimal MargenValido
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool EsLineal
        {
            get { throw new NotImplementedException(); }
        }

        private Entity.ITask anterior;
        private Entity.ITask siguiente;

        #endregion

        long Obvobex.Altrix.Model.ITask.IdTarea
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
    }
}

/*
 * Extends the generated maintenance-task entity with two lazily built views of its resource lines,
 * one for labor and one for material, filtered by IdTipoRecurso. Edits made in those views are
 * written back to the full LineaTareaMantenimientoCollection through SincronizaCollection, which
 * matches lines by IdLineaTareaMantenimiento. Replacing the full collection refills any views
 * already built. Anterior and Siguiente hold neighboring tasks for the ITask contract.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model {
	///	<summary>
	/// An object representation of the 'TareaMantenimiento' table.
	///	</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public partial class TareaMantenimiento : TareaMantenimientoBase, ITask {

#region Fields
		/// <summary>
		/// A null cache means the filtered view has not been built; the first read of
		/// TrabajoCollection or MaterialCollection builds it.
		/// </summary>
		private ITask anterior = null;
		private ITask siguiente = null;
		private TList<LineaTareaMantenimiento> trabajo = null;
		private TList<LineaTareaMantenimiento> material = null;
#endregion

#region Constructors
		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaMantenimiento"/>.
		///	</summary>
		public TareaMantenimiento() {}
#endregion

#region Properties
		[Bindable(BindableSupport.Yes)]
		public override TList<TareaMantenimiento> TareaMantenimientoCollection {
			get { return base.TareaMantenimientoCollection; }
			set { base.TareaMantenimientoCollection = value; }
		}

		/// <summary>
		/// Returns a new list holding the entries of source whose IdTipoRecurso equals tipoRecurso,
		/// so an empty source gives an empty list.
		/// </summary>
		private TList<LineaTareaMantenimiento> FindTipoRecurso(TList<LineaTareaMantenimiento> source, int tipoRecurso) {
			TList<LineaTareaMantenimiento> findCollection = new TList<LineaTareaMantenimiento>();
			foreach(LineaTareaMantenimiento ltm in source)
				if (ltm.IdTipoRecurso == tipoRecurso)
					findCollection.Add(ltm);
			return findCollection;
		}

		[Bindable(BindableSupport.Yes)]
		public virtual TList<LineaTareaMantenimiento> TrabajoCollection {
			get { 
				// Built once and then reused, so later changes to the full collection show up here
				// only through the setter's refill or after ResetCollections.
				if (trabajo == null) 
					trabajo = FindTipoRecurso(this.LineaTareaMantenimientoCollection, (int) IdTipoRecurso.Trabajo);
				return trabajo;
			}
		}
		[Bindable(BindableSupport.Yes)]
		public virtual TList<LineaTareaMantenimiento> MaterialCollection {
			get { 
				if (material == null) 
					material = FindTipoRecurso(this.LineaTareaMantenimientoCollection, (int) IdTipoRecurso.Material);
				return material;
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		public TList<LineaTareaMantenimiento> LineaTareaMantenimientoCollection {
			get { return base.LineaTareaMantenimientoCollection;}
			set {
				base.LineaTareaMantenimientoCollection = value;
				// Refills the existing cached lists in place instead of discarding them, so
				// anything bound to those instances sees the new contents.
				SincronizaCollection(IdTipoRecurso.Trabajo);
				SincronizaCollection(IdTipoRecurso.Material);
			}
		}

		private void SincronizaCollection(IdTipoRecurso idTipoRecurso) {
			TList<LineaTareaMantenimiento> sincroniza = 
				(idTipoRecurso == IdTipoRecurso.Trabajo) ? this.trabajo : this.material;
			// An unbuilt view needs no refill because its getter will filter the new collection on
			// first read.
			if (sincroniza == null)
				return;
			// Suppresses per-item notifications during the clear and refill; ResetBindings then
			// raises a single reset.
			sincroniza.RaiseListChangedEvents = false;
			sincroniza.Clear();
			foreach(LineaTareaMantenimiento recurso in this.LineaTareaMantenimientoCollection)
				if (recurso.IdTipoRecurso == (int) idTipoRecurso)
					sincroniza.Add(recurso);
			sincroniza.RaiseListChangedEvents = true;
			sincroniza.ResetBindings();
		}

		public void SincronizaCollection(TList<LineaTareaMantenimiento> toSynchronize) {
			if (toSynchronize == null)
				return;
			// Lines deleted from the view are removed from the full collection by
			// IdLineaTareaMantenimiento; ids with no match are skipped.
			if (toSynchronize.IsDeletedCount > 0)
				foreach (LineaTareaMantenimiento linea in toSynchronize.DeletedItems) {
					int pos = this.LineaTareaMantenimientoCollection.FindIndex(delegate(LineaTareaMantenimiento item) {
						return (item.IdLineaTareaMantenimiento == linea.IdLineaTareaMantenimiento);
					});
					if (pos >= 0)
						this.LineaTareaMantenimientoCollection.RemoveEntity(pos);
				}

			// Only dirty lines are written back: a dirty line with id 7 replaces the full
			// collection's entry with id 7 in place, or is appended when no entry has that id.
			foreach (LineaTareaMantenimiento linea in toSynchronize)
				if (linea.IsDirty) {
					int pos = this.LineaTareaMantenimientoCollection.FindIndex(delegate(LineaTareaMantenimiento item) {
						return (item.IdLineaTareaMantenimiento == linea.IdLineaTareaMantenimiento);
					});
					if (pos >= 0)
						this.LineaTareaMantenimientoCollection[pos] = linea;
					else
						this.LineaTareaMantenimientoCollection.Add(linea);
				}
		}

		public void SincronizaCollections() {
			SincronizaCollection(this.trabajo);
			SincronizaCollection(this.material);
		}

		public void ResetCollections() {
			// Unlike the collection setter, this discards the views, so the next read filters
			// afresh and returns new list instances.
			this.trabajo = null;
			this.material = null;
		}
#endregion

#region ITask Members

		public IList Recursos {
			// Exposes every resource line, labor and material together, not a filtered view.
			get { return this.LineaTareaMantenimientoCollection; }
		}

		public IList Programaciones {
			get { return null; }
		}

		[DefaultValue((string)null)]
		public ITask Anterior {
			get { return anterior; }
			set { anterior = value;}
		}

		[DefaultValue((string)null)]
		public ITask Siguiente {
			get { return siguiente; }
			set { siguiente = value;}
		}
#endregion
    } // end class
} // end namespace

/*
 * Defines the abstract base of the GPArticulo entity. It keeps the 43 column values, six
 * referenced entities, the related collections and the EntityState together in one nested
 * GPArticuloEntityData object. Every column setter runs the same sequence: equality check,
 * ColumnChanging event, store, promotion from Unchanged to Changed, ColumnChanged event, then
 * PropertyChanged. Three data objects are in play: the live one; a backup taken by
 * IEditableObject.BeginEdit and put back by CancelEdit; and an original snapshot taken by
 * AcceptChanges, which IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges
 * compare against or restore from. Copy walks references and collections with a shared map of
 * originals to copies, while the data object's own Clone copies each reference independently, and
 * equality and hashing follow column values rather than identity.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  The base class for <see cref="GPArticulo"/> that carries all the entity property
	///  definitions.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPArticuloBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IGPArticulo, IEntityId< GPArticuloKey >, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Variable Declarations

		/// <summary>
		/// Live column values, referenced entities, related collections and the EntityState all sit
		/// in this one object. Replacing it, as CancelEdit and CancelChanges do, therefore reverts
		/// all of them together, tracking state included.
		/// </summary>
		private GPArticuloEntityData entityData;
		/// <summary>
		/// Snapshot of entityData made by AcceptChanges. While it is null, IsPropertyChanged and
		/// HasDataChanged answer true for every column, and GetOriginalEntity falls back to a full
		/// Clone of the current values instead of rebuilding from originals.
		/// </summary>
		private GPArticuloEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit. CancelEdit swaps it back in and EndEdit discards
		/// it, so outside an open edit it is null.
		/// </summary>
		private GPArticuloEntityData backupData;



		/// <summary>
		/// Cache behind EntityTrackingKey. It stays null until the key is first read or assigned.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The TList this entity belongs to, if any. It is NonSerialized, so it is null after
		/// deserialization until ParentCollection is set again. OnEntityChanged reports edits to
		/// it, and CancelEdit removes a binding-new entity from it.
		/// </summary>
		[NonSerialized] private TList<GPArticulo> parentCollection;
		private GPArticuloKey _entityId;

		#endregion

        /// <summary>
        /// Occurs when after the validation rules are run.
        /// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		

		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPArticuloBase"/> class.
		/// </summary>	
		public GPArticuloBase()
		{	
			// Fresh data object with every column at its field default (Codigo and IdUnidadBase as
			// empty strings, nullable columns null, FechaModificacion DateTime.MinValue) and the
			// EntityState set to Added.
			this.entityData = new GPArticuloEntityData();
			// No IEditableObject edit is open yet; BeginEdit fills this when one starts.
			this.backupData = null;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPArticuloBase"/> class.
		/// </summary>	
		/// <param name="_idSysArticulo"></param> 
		/// <param name="_codigo"></param> 
		/// <param name="_variante"></param> 
		/// <param name="_desactivado"></param> 
		/// <param name="_idUnidadBase"></param> 
		/// <param name="_observacionesArticulo"></param> 
		/// <param name="_enPiquera"></param> 
		/// <param name="_enDosificacion"></param> 
		/// <param name="_enMelazado"></param> 
		/// <param name="_esGranulado"></param> 
		/// <param name="_enPremolienda"></param> 
		/// <param name="_enGranulacion"></param> 
		/// <param name="_enEnsacado"></param> 
		/// <param name="_fechaModificacion"></param> 
		/// <param name="_descripcionArticulo"></param> 
		/// <param name="_idTipoArticulo"></param> 
		/// <param name="_idTratamiento"></param> 
		/// <param name="_esEnsacable"></param> 
		/// <param name="_idSysArticuloAEnsacar"></param> 
		/// <param name="_idSysArticuloReciclar"></param> 
		/// <param name="_esDosificable"></param> 
		/// <param name="_esMelazable"></param> 
		/// <param name="_colaDosificacion"></param> 
		/// <param name="_margen"></param> 
		/// <param name="_tolerancia"></param> 
		/// <param name="_afinado"></param> 
		/// <param name="_pesoEspecifico"></param> 
		/// <param name="_pesoPorImpulso"></param> 
		/// <param name="_medicado"></param> 
		/// <param name="_incluirModelo"></param> 
		/// <param name="_enMolienda"></param> 
		/// <param name="_esGranulable"></param> 
		/// <param name="_idGPArticulo"></param> 
		/// <param name="_nombreAdministrativo"></param> 
		/// <param name="_oGM"></param> 
		/// <param name="_incluirEnEtiqueta"></param> 
		/// <param name="_ficheroEtiqueta"></param> 
		/// <param name="_ficheroEtiquetaSaco"></param> 
		/// <param name="_ordenacionManual"></param> 
		/// <param name="_ficheroEtiquetaMedicado"></param> 
		/// <param name="_bloqueado"></param> 
		/// <param name="_tipoEnsaque"></param> 
		/// <param name="_contieneExcipiente"></param> 
		public GPArticuloBase(long _idSysArticulo, string _codigo, string _variante, bool _desactivado, string _idUnidadBase, string _observacionesArticulo, bool _enPiquera, bool _enDosificacion, bool _enMelazado, bool _esGranulado, bool _enPremolienda, bool _enGranulacion, bool _enEnsacado, DateTime _fechaModificacion, string _descripcionArticulo, int _idTipoArticulo, int? _idTratamiento, bool _esEnsacable, long? _idSysArticuloAEnsacar, long? _idSysArticuloReciclar, bool _esDosificable, bool _esMelazable, decimal? _colaDosificacion, decimal? _margen, decimal? _tolerancia, decimal? _afinado, decimal? _pesoEspecifico, decimal? _pesoPorImpulso, bool _medicado, bool _incluirModelo, bool _enMolienda, bool _esGranulable, long? _idGPArticulo, string _nombreAdministrativo, bool _oGM, bool _incluirEnEtiqueta, string _ficheroEtiqueta, string _ficheroEtiquetaSaco, bool _ordenacionManual, string _ficheroEtiquetaMedicado, bool _bloqueado, int? _tipoEnsaque, bool _contieneExcipiente)
		{
			// Starts from the same defaults as the parameterless constructor. The assignments
			// below then run through the public setters rather than writing the fields directly,
			// so each one passes the setter's equality check and event sequence.
			this.entityData = new GPArticuloEntityData();
			this.backupData = null;

			// Going through the setter also copies the id into EntityId, which builds the
			// GPArticuloKey on first access. The data starts in the Added state and setters only
			// promote Unchanged to Changed, so the entity is still Added when the constructor
			// returns.
			this.IdSysArticulo = _idSysArticulo;
			this.Codigo = _codigo;
			this.Variante = _variante;
			// A false argument equals the field default, so this setter returns at its equality
			// check without raising any event. Only a true value is actually stored and announced;
			// the same holds for every other flag assigned below.
			this.Desactivado = _desactivado;
			this.IdUnidadBase = _idUnidadBase;
			this.ObservacionesArticulo = _observacionesArticulo;
			this.EnPiquera = _enPiquera;
			this.EnDosificacion = _enDosificacion;
			this.EnMelazado = _enMelazado;
			this.EsGranulado = _esGranulado;
			this.EnPremolienda = _enPremolienda;
			this.EnGranulacion = _enGranulacion;
			this.EnEnsacado = _enEnsacado;
			// A FechaModificacion equal to DateTime.MinValue matches the default and is likewise
			// skipped by the equality check.
			this.FechaModificacion = _fechaModificacion;
			this.DescripcionArticulo = _descripcionArticulo;
			this.IdTipoArticulo = _idTipoArticulo;
			// A nullable argument passed as null matches the null default and is skipped. A value
			// such as 0 differs from null and is stored with full events.
			this.IdTratamiento = _idTratamiento;
			this.EsEnsacable = _esEnsacable;
			this.IdSysArticuloAEnsacar = _idSysArticuloAEnsacar;
			this.IdSysArticuloReciclar = _idSysArticuloReciclar;
			this.EsDosificable = _esDosificable;
			this.EsMelazable = _esMelazable;
			// Decimal arguments follow the same rule: null is skipped, any value, including 0, is
			// stored.
			this.ColaDosificacion = _colaDosificacion;
			this.Margen = _margen;
			this.Tolerancia = _tolerancia;
			this.Afinado = _afinado;
			this.PesoEspecifico = _pesoEspecifico;
			this.PesoPorImpulso = _pesoPorImpulso;
			this.Medicado = _medicado;
			this.IncluirModelo = _incluirModelo;
			this.EnMolienda = _enMolienda;
			this.EsGranulable = _esGranulable;
			this.IdGPArticulo = _idGPArticulo;
			this.NombreAdministrativo = _nombreAdministrativo;
			this.OGM = _oGM;
			this.IncluirEnEtiqueta = _incluirEnEtiqueta;
			this.FicheroEtiqueta = _ficheroEtiqueta;
			this.FicheroEtiquetaSaco = _ficheroEtiquetaSaco;
			this.OrdenacionManual = _ordenacionManual;
			this.FicheroEtiquetaMedicado = _ficheroEtiquetaMedicado;
			this.Bloqueado = _bloqueado;
			this.TipoEnsaque = _tipoEnsaque;
			this.ContieneExcipiente = _contieneExcipiente;
		}



        #region Factory Methods



		/// <summary>
		/// Creates a new <see cref="GPArticulo"/> object.
		/// </summary>	
		/// <param name="_idSysArticulo"></param>
		/// <param name="_codigo"></param>
		/// <param name="_variante"></param>
		/// <param name="_desactivado"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_observacionesArticulo"></param>
		/// <param name="_enPiquera"></param>
		/// <param name="_enDosificacion"></param>
		/// <param name="_enMelazado"></param>
		/// <param name="_esGranulado"></param>
		/// <param name="_enPremolienda"></param>
		/// <param name="_enGranulacion"></param>
		/// <param name="_enEnsacado"></param>
		/// <param name="_fechaModificacion"></param>
		/// <param name="_descripcionArticulo"></param>
		/// <param name="_idTipoArticulo"></param>
		/// <param name="_idTratamiento"></param>
		/// <param name="_esEnsacable"></param>
		/// <param name="_idSysArticuloAEnsacar"></param>
		/// <param name="_idSysArticuloReciclar"></param>
		/// <param name="_esDosificable"></param>
		/// <param name="_esMelazable"></param>
		/// <param name="_colaDosificacion"></param>
		/// <param name="_margen"></param>
		/// <param name="_tolerancia"></param>
		/// <param name="_afinado"></param>
		/// <param name="_pesoEspecifico"></param>
		/// <param name="_pesoPorImpulso"></param>
		/// <param name="_medicado"></param>
		/// <param name="_incluirModelo"></param>
		/// <param name="_enMolienda"></param>
		/// <param name="_esGranulable"></param>
		/// <param name="_idGPArticulo"></param>
		/// <param name="_nombreAdministrativo"></param>
		/// <param name="_oGM"></param>
		/// <param name="_incluirEnEtiqueta"></param>
		/// <param name="_ficheroEtiqueta"></param>
		/// <param name="_ficheroEtiquetaSaco"></param>
		/// <param name="_ordenacionManual"></param>
		/// <param name="_ficheroEtiquetaMedicado"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_tipoEnsaque"></param>
		/// <param name="_contieneExcipiente"></param>
		public static GPArticulo CreateGPArticulo(long _idSysArticulo, string _codigo, string _variante, bool _desactivado, string _idUnidadBase, string _observacionesArticulo, bool _enPiquera, bool _enDosificacion, bool _enMelazado, bool _esGranulado, bool _enPremolienda, bool _enGranulacion, bool _enEnsacado, DateTime _fechaModificacion, string _descripcionArticulo, int _idTipoArticulo, int? _idTratamiento, bool _esEnsacable, long? _idSysArticuloAEnsacar, long? _idSysArticuloReciclar, bool _esDosificable, bool _esMelazable, decimal? _colaDosificacion, decimal? _margen, decimal? _tolerancia, decimal? _afinado, decimal? _pesoEspecifico, decimal? _pesoPorImpulso, bool _medicado, bool _incluirModelo, bool _enMolienda, bool _esGranulable, long? _idGPArticulo, string _nombreAdministrativo, bool _oGM, bool _incluirEnEtiqueta, string _ficheroEtiqueta, string _ficheroEtiquetaSaco, bool _ordenacionManual, string _ficheroEtiquetaMedicado, bool _bloqueado, int? _tipoEnsaque, bool _contieneExcipiente)
		{
			// Builds the concrete GPArticulo rather than this abstract base, then fills it through
			// the same setters the constructor uses. The result is in the Added state, with
			// EntityId populated by the first assignment. GetOriginalEntity relies on this factory
			// to rebuild an entity from the original snapshot.
			var newInstance = new Obvobex.Altrix.Model.GPArticulo();
			// Assigned first, as in the constructor, so the key object receives the id before any
			// other column is set.
			newInstance.IdSysArticulo = _idSysArticulo;
			newInstance.Codigo = _codigo;
			newInstance.Variante = _variante;
			newInstance.Desactivado = _desactivado;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.ObservacionesArticulo = _observacionesArticulo;
			newInstance.EnPiquera = _enPiquera;
			newInstance.EnDosificacion = _enDosificacion;
			newInstance.EnMelazado = _enMelazado;
			newInstance.EsGranulado = _esGranulado;
			newInstance.EnPremolienda = _enPremolienda;
			newInstance.EnGranulacion = _enGranulacion;
			newInstance.EnEnsacado = _enEnsacado;
			newInstance.FechaModificacion = _fechaModificacion;
			newInstance.DescripcionArticulo = _descripcionArticulo;
			newInstance.IdTipoArticulo = _idTipoArticulo;
			newInstance.IdTratamiento = _idTratamiento;
			newInstance.EsEnsacable = _esEnsacable;
			newInstance.IdSysArticuloAEnsacar = _idSysArticuloAEnsacar;
			newInstance.IdSysArticuloReciclar = _idSysArticuloReciclar;
			newInstance.EsDosificable = _esDosificable;
			newInstance.EsMelazable = _esMelazable;
			newInstance.ColaDosificacion = _colaDosificacion;
			newInstance.Margen = _margen;
			newInstance.Tolerancia = _tolerancia;
			newInstance.Afinado = _afinado;
			newInstance.PesoEspecifico = _pesoEspecifico;
			newInstance.PesoPorImpulso = _pesoPorImpulso;
			newInstance.Medicado = _medicado;
			newInstance.IncluirModelo = _incluirModelo;
			newInstance.EnMolienda = _enMolienda;
			newInstance.EsGranulable = _esGranulable;
			newInstance.IdGPArticulo = _idGPArticulo;
			newInstance.NombreAdministrativo = _nombreAdministrativo;
			newInstance.OGM = _oGM;
			newInstance.IncluirEnEtiqueta = _incluirEnEtiqueta;
			newInstance.FicheroEtiqueta = _ficheroEtiqueta;
			newInstance.FicheroEtiquetaSaco = _ficheroEtiquetaSaco;
			newInstance.OrdenacionManual = _ordenacionManual;
			newInstance.FicheroEtiquetaMedicado = _ficheroEtiquetaMedicado;
			newInstance.Bloqueado = _bloqueado;
			newInstance.TipoEnsaque = _tipoEnsaque;
			newInstance.ContieneExcipiente = _contieneExcipiente;
			// OriginalIdSysArticulo is not among the parameters, so the returned entity keeps its
			// default of 0 there. No references, collections or custom fields are set either; only
			// the 43 columns carry over.
			return newInstance;
		}
		
	    #endregion 

		#region Shallow Copy
		
		#region Clone
		
		/// <summary>
        /// Returns a copy of this instance.
        /// </summary> 
        /// <returns>
        /// A new <see cref="GPArticulo"/>
        /// instance.
        /// </returns>
		public virtual GPArticulo Copy()
		{
			// Passing null makes Copy start a new map of originals to copies. Two separate Copy
			// calls therefore never share copied objects between them.
			return Copy(null);
		}

		
		/// <summary>
        /// Returns a copy of this instance recursively, e.g. all the complex properties except collections,
        /// that refer to the original <see cref="GPArticulo"/>.
        /// </summary>
		/// <param name="existingCopies">Existing copies instance, will be created if null</param>
		/// <returns>A new <see cref="GPArticulo"/> instance.</returns>
		protected virtual GPArticulo Copy( System.Collections.IDictionary existingCopies)
		{
			// A null map marks the outermost call of a copy walk. Nested calls reached through
			// MakeCopyOf receive the caller's map instead and add to it.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			// The copy is created as the concrete GPArticulo type, whatever the runtime type of
			// this instance.
			var copy = new GPArticulo();
			// This instance is registered before any reference is copied, so a cycle that leads
			// back here resolves to this copy instead of recursing without end. The Hashtable keys
			// on Equals and GetHashCode, which this class overrides to compare column values. A
			// different instance with identical column values already in the map therefore counts
			// as present, and this copy is not added.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise no ColumnChanging, ColumnChanged or
			// parent-collection notification. They still run their EntityState logic, because that
			// part of each setter is not gated by suppression.
			copy.SuppressEntityEvents = true;
			copy.IdSysArticulo = this.IdSysArticulo;
			// OriginalIdSysArticulo is a plain field pass-through with no events or state change.
			// It is copied explicitly here because the IdSysArticulo setter above does not touch
			// it.
			copy.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
			copy.Codigo = this.Codigo;
			copy.Variante = this.Variante;
			copy.Desactivado = this.Desactivado;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.ObservacionesArticulo = this.ObservacionesArticulo;
			copy.EnPiquera = this.EnPiquera;
			copy.EnDosificacion = this.EnDosificacion;
			copy.EnMelazado = this.EnMelazado;
			copy.EsGranulado = this.EsGranulado;
			copy.EnPremolienda = this.EnPremolienda;
			copy.EnGranulacion = this.EnGranulacion;
			copy.EnEnsacado = this.EnEnsacado;
			copy.FechaModificacion = this.FechaModificacion;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.IdTipoArticulo = this.IdTipoArticulo;
			copy.IdTratamiento = this.IdTratamiento;
			copy.EsEnsacable = this.EsEnsacable;
			copy.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
			copy.IdSysArticuloReciclar = this.IdSysArticuloReciclar;
			copy.EsDosificable = this.EsDosificable;
			copy.EsMelazable = this.EsMelazable;
			copy.ColaDosificacion = this.ColaDosificacion;
			copy.Margen = this.Margen;
			copy.Tolerancia = this.Tolerancia;
			copy.Afinado = this.Afinado;
			copy.PesoEspecifico = this.PesoEspecifico;
			copy.PesoPorImpulso = this.PesoPorImpulso;
			copy.Medicado = this.Medicado;
			copy.IncluirModelo = this.IncluirModelo;
			copy.EnMolienda = this.EnMolienda;
			copy.EsGranulable = this.EsGranulable;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.NombreAdministrativo = this.NombreAdministrativo;
			copy.OGM = this.OGM;
			copy.IncluirEnEtiqueta = this.IncluirEnEtiqueta;
			copy.FicheroEtiqueta = this.FicheroEtiqueta;
			copy.FicheroEtiquetaSaco = this.FicheroEtiquetaSaco;
			copy.OrdenacionManual = this.OrdenacionManual;
			copy.FicheroEtiquetaMedicado = this.FicheroEtiquetaMedicado;
			copy.Bloqueado = this.Bloqueado;
			copy.TipoEnsaque = this.TipoEnsaque;
			copy.ContieneExcipiente = this.ContieneExcipiente;
			// Same pattern for each of the six referenced entities. A null reference goes to
			// MakeCopyOf, which returns null. A reference already in the map resolves to its
			// existing copy. Any other reference is cloned with the same map, so its own
			// references join this walk.
			copy.IdSysArticuloSource = (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource)) ? existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.Articulos : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos ; 
			// Example: this article's IdSysArticuloAEnsacarSource is article B, and B's
			// IdSysArticuloReciclarSource points back here. B is copied with the map. When B's
			// copy reaches that back reference, it finds this instance in the map and links to
			// this copy rather than copying it a second time.
			copy.IdSysArticuloAEnsacarSource = (this.IdSysArticuloAEnsacarSource != null && existingCopies.Contains(this.IdSysArticuloAEnsacarSource)) ? existingCopies[this.IdSysArticuloAEnsacarSource] as Obvobex.Altrix.Model.GPArticulo : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdSysArticuloAEnsacarSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo ; 
			copy.IdSysArticuloReciclarSource = (this.IdSysArticuloReciclarSource != null && existingCopies.Contains(this.IdSysArticuloReciclarSource)) ? existingCopies[this.IdSysArticuloReciclarSource] as Obvobex.Altrix.Model.GPArticulo : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdSysArticuloReciclarSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo ; 
			copy.IdTipoArticuloSource = (this.IdTipoArticuloSource != null && existingCopies.Contains(this.IdTipoArticuloSource)) ? existingCopies[this.IdTipoArticuloSource] as Obvobex.Altrix.Model.GPTipoArticulo : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdTipoArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPTipoArticulo ; 
			copy.IdTratamientoSource = (this.IdTratamientoSource != null && existingCopies.Contains(this.IdTratamientoSource)) ? existingCopies[this.IdTratamientoSource] as Obvobex.Altrix.Model.GPTratamiento : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdTratamientoSource, existingCopies) as Obvobex.Altrix.Model.GPTratamiento ; 
			copy.IdUnidadBaseSource = (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) ? existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades : Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades ; 
			// Custom fields kept by the base class are replayed by name through SetPropertyValue.
			// Keys become strings via ToString, and values are passed as they are, without
			// cloning.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			// The collection itself is not looked up in the map. MakeCopyOf hands the map to the
			// list's Clone when the list implements ICloneableEx, and otherwise makes a plain
			// Clone. Reading the property here creates an empty list on this instance if none
			// existed, so the copy receives a copy of an empty list rather than null.
			copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPOperacionGranulacion>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPOperacionGranulacionCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPPesadaEntrada>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.GPBatchCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPBatch>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPBatchCollection, existingCopies);
			// Members of this list are themselves GPArticulo entities, the same type being copied.
			// Passing the map along lets the list's cloning resolve any that were already copied
			// in this walk.
			copy.GPArticuloCollectionGetByIdSysArticuloReciclar = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPArticulo>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloReciclar, existingCopies);
			copy.GPRecetaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPReceta>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPRecetaCollection, existingCopies);
			copy.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPLineaOrdenCarga>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
			copy.GPSiloCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPSilo>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPSiloCollection, existingCopies);
			copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPOrdenProduccion>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
			// Medicados is a single object rather than a list, and its getter does not create one
			// on demand. A null value therefore stays null through MakeCopyOf.
			copy.Medicados = (Obvobex.Altrix.Model.Medicados) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.Medicados, existingCopies);
			copy.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPOperacionEnsaque>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar, existingCopies);
			copy.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPDetallePesadaSalida>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
			copy.GPOperacionEnsaqueCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPOperacionEnsaque>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticulo, existingCopies);
			copy.DetallePackCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.DetallePack>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.DetallePackCollection, existingCopies);
			copy.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPPremezclaReceta>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPPremezclaRecetaCollection, existingCopies);
			copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
			copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPDetalleGranulacion>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
			// GPMedicado follows the same single-object rule as Medicados: null in, null out,
			// otherwise copied with the shared map.
			copy.GPMedicado = (Obvobex.Altrix.Model.GPMedicado) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPMedicado, existingCopies);
			// Another GPArticulo list, copied with the shared map like the reciclar list above.
			copy.GPArticuloCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPArticulo>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloAEnsacar, existingCopies);
			copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPComposicionOP>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
			copy.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPPesadaSalida>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList< Obvobex.Altrix.Model.GPDetalleBatch>) Obvobex.Altrix.Model.GPArticulo.MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
			// Set only after every setter above has run. Had it been set first to Unchanged, each
			// setter that changed a value would have promoted the copy to Changed, and the copy
			// would no longer mirror this instance's state.
			copy.EntityState = this.EntityState;
			// From here on, the copy raises column events and notifies a parent collection like
			// any other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		
		/// <summary>
        /// Returns a copy of this instance.
        /// </summary>
        /// <returns>A new <see cref="GPArticulo"/> instance.</returns>
		public object Clone()
		{
			// ICloneable entry point. It starts a fresh map exactly like the parameterless Copy
			// and returns the new GPArticulo typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
        /// Returns a copy of this instance recursively, e.g. all the complex properties except collections,
        /// that refer to the original <see cref="GPArticulo"/>.
        /// </summary>
		/// <param name="existingCopies">Existing copies.</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx entry point. It is used when another entity's copy reaches this one
			// through MakeCopyOf with a map, so the shared map keeps growing across the whole
			// graph instead of restarting here.
			return Copy(existingCopies);
		}


		/// <summary>
        /// Returns a copy of the specifed instance.
        /// </summary>
		/// <param name="x">This instance.</param>
		/// <returns>A new <see cref="GPArticulo"/> instance.</returns>		
		public static object MakeCopyOf(object x)
		{
			// Null in gives null out, with no exception. Callers therefore need no separate null
			// check for optional references.
			if (x == null) return null;
			else if (x is System.ICloneable)
			{
				// This overload carries no map. Every object copied through it starts its own copy
				// walk, so two references to the same object become two separate copies.
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		
		/// <summary>
        /// Returns a copy of the specifed instance recursively, e.g. all the complex properties except collections,
        /// that refer to the original <see cref="GPArticulo"/>.
        /// </summary>
		/// <param name="x">This instance.</param>
		/// <param name="existingCopies">Existing copies.</param>
		/// <returns>A new <see cref="GPArticulo"/> instance.</returns>		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// Null in gives null out here as well, so optional references and unset single objects
			// pass through unchanged.
			if (x == null) return null;
			else if (x is Obvobex.Altrix.Model.ICloneableEx)
			{
				// ICloneableEx is tried first so the map is passed on. Testing ICloneable first
				// would send objects implementing both interfaces down the map-less path.
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// Objects that implement only ICloneable are copied without the map, so their
				// inner references cannot resolve to copies already made in this walk. Anything
				// implementing neither interface raises NotSupportedException instead.
				return ((ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
		#endregion
		
		
		#region Deep Copy
		
		/// <summary>
		/// Performs a deep copy.
		/// </summary>
		/// <returns>A new <see cref="GPArticulo"/> instance.</returns>
		public virtual GPArticulo DeepCopy()
		{
			// Unlike Copy, no map is passed. The argument is this instance cast with as, which is
			// null when the runtime type is not GPArticulo.
			return EntityHelper.Clone<GPArticulo>(this as Obvobex.Altrix.Model.GPArticulo);
		}
		
		#endregion
		

	
		#region Origin Property
			
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdSysArticulo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual long IdSysArticulo
		{
			get 
			{ 
				// Reads from the live data object. After CancelEdit or CancelChanges replaces that
				// object, the getter reports the restored value without any event having fired.
				return entityData.IdSysArticulo; 
			}
			
			set 
			{ 
				// Same value: return before any event or state change. Setting IdSysArticulo from
				// 7 to 7 therefore raises nothing and leaves an Unchanged entity Unchanged.
				if( entityData.IdSysArticulo == value )
				{
					return;
				}
				
				// The changing event receives the value before assignment, and OnColumnChanged
				// below receives the new one. Changing from 5 to 7, ColumnChanging gets 5 and
				// ColumnChanged gets 7.
				OnColumnChanging(GPArticuloColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				// Keeps the key object in step with the column. The EntityId getter creates the
				// key on first use, so this line may allocate it.
				EntityId.IdSysArticulo = value;
				// Only Unchanged is promoted. Added and any other state pass through untouched, so
				// a new entity stays Added however many times it is edited before saving.
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Raised after the store and the state change, so handlers see both the new value
				// and the updated EntityState. Through OnEntityChanged it also tells the parent
				// collection, unless events are suppressed or an edit is open.
				OnColumnChanged(GPArticuloColumn.IdSysArticulo, entityData.IdSysArticulo);
				// Notification by property name for INotifyPropertyChanged listeners. It is sent
				// after the column events rather than instead of them.
				OnPropertyChanged("IdSysArticulo");
			}
		}	
		
		/// <summary>
        /// Gets the original 'IdSysArticulo' value.
        /// </summary>
		/// <value>"IdSysArticulo"/> property value.</value>
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdSysArticulo
		{
			// Plain pass-through to its own field. The IdSysArticulo setter does not update it,
			// and reading or writing it raises no events and leaves EntityState alone.
			get { return entityData.OriginalIdSysArticulo; }
			// Copy and both data Clone methods carry this value over, but CreateGPArticulo, and so
			// GetOriginalEntity, does not.
			set { entityData.OriginalIdSysArticulo = value; }
		}
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Codigo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string Codigo
		{
			get 
			{ 
				return entityData.Codigo; 
			}
			
			set 
			{ 
				// String comparison by value and case-sensitive. Changing "AB" to "ab" counts as a
				// change and raises both events, while assigning an equal string built elsewhere
				// does not.
				if( entityData.Codigo == value )
				{
					return;
				}
				
				// The setter accepts any length, and null too. The NotNull rule and the
				// 20-character limit exist only as validation rules registered in
				// AddValidationRules.
				OnColumnChanging(GPArticuloColumn.Codigo, entityData.Codigo);
				entityData.Codigo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Codigo is one of the two required strings; its default is the empty string, not
				// null.
				OnColumnChanged(GPArticuloColumn.Codigo, entityData.Codigo);
				OnPropertyChanged("Codigo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Variante"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string Variante
		{
			get 
			{ 
				return entityData.Variante; 
			}
			
			set 
			{ 
				// Default is null, unlike Codigo. Setting null on a fresh entity matches and
				// returns early, while setting an empty string counts as a change.
				if( entityData.Variante == value )
				{
					return;
				}
				
				// The 50-character limit lives in AddValidationRules; this setter stores longer
				// text as it is.
				OnColumnChanging(GPArticuloColumn.Variante, entityData.Variante);
				entityData.Variante = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Variante, entityData.Variante);
				OnPropertyChanged("Variante");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Desactivado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool Desactivado
		{
			get 
			{ 
				return entityData.Desactivado; 
			}
			
			set 
			{ 
				// Boolean flag defaulting to false. Toggling it to true and back to false produces
				// two full rounds of events, and EntityState stays Changed after the second,
				// because nothing in this setter demotes it.
				if( entityData.Desactivado == value )
				{
					return;
				}
				
				// The value passed here is the old flag, e.g. false when deactivating.
				OnColumnChanging(GPArticuloColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdUnidadBase"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadBase
		{
			get 
			{ 
				return entityData.IdUnidadBase; 
			}
			
			set 
			{ 
				// Changing this id does not touch IdUnidadBaseSource. A loaded Unidades object
				// keeps pointing at its old value until it is reassigned separately.
				if( entityData.IdUnidadBase == value )
				{
					return;
				}
				
				// Required, with at most 10 characters, enforced only through the validation
				// rules. The default is an empty string, so a fresh entity passes the NotNull
				// rule.
				OnColumnChanging(GPArticuloColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"ObservacionesArticulo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesArticulo
		{
			get 
			{ 
				return entityData.ObservacionesArticulo; 
			}
			
			set 
			{ 
				// Optional free text that defaults to null. ToString prints a null here as an
				// empty string.
				if( entityData.ObservacionesArticulo == value )
				{
					return;
				}
				
				// Up to 512 characters, by validation rule only.
				OnColumnChanging(GPArticuloColumn.ObservacionesArticulo, entityData.ObservacionesArticulo);
				entityData.ObservacionesArticulo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.ObservacionesArticulo, entityData.ObservacionesArticulo);
				OnPropertyChanged("ObservacionesArticulo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnPiquera"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnPiquera
		{
			get 
			{ 
				return entityData.EnPiquera; 
			}
			
			set 
			{ 
				// Same setter pattern as the other flags. The column enum value given to both
				// events is what lets a single ColumnChanging handler tell the many flags apart.
				if( entityData.EnPiquera == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EnPiquera, entityData.EnPiquera);
				entityData.EnPiquera = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnPiquera, entityData.EnPiquera);
				OnPropertyChanged("EnPiquera");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnDosificacion"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnDosificacion
		{
			get 
			{ 
				return entityData.EnDosificacion; 
			}
			
			set 
			{ 
				// Skipped when unchanged, as with every column here, so re-saving the same form
				// values raises no events.
				if( entityData.EnDosificacion == value )
				{
					return;
				}
				
				// ColumnChanging handlers run before the field changes, so reading EnDosificacion
				// inside them still returns the old value.
				OnColumnChanging(GPArticuloColumn.EnDosificacion, entityData.EnDosificacion);
				entityData.EnDosificacion = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnDosificacion, entityData.EnDosificacion);
				OnPropertyChanged("EnDosificacion");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnMelazado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnMelazado
		{
			get 
			{ 
				return entityData.EnMelazado; 
			}
			
			set 
			{ 
				if( entityData.EnMelazado == value )
				{
					return;
				}
				
				// The old value is boxed into the event arguments here.
				OnColumnChanging(GPArticuloColumn.EnMelazado, entityData.EnMelazado);
				entityData.EnMelazado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// ColumnChanged handlers run after the store, so reading EnMelazado there returns
				// the new value; the event argument carries it as a boxed bool.
				OnColumnChanged(GPArticuloColumn.EnMelazado, entityData.EnMelazado);
				OnPropertyChanged("EnMelazado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EsGranulado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EsGranulado
		{
			get 
			{ 
				return entityData.EsGranulado; 
			}
			
			set 
			{ 
				if( entityData.EsGranulado == value )
				{
					return;
				}
				
				// While SuppressEntityEvents is set, as during Copy, neither column event fires,
				// but the value and EntityState are still updated.
				OnColumnChanging(GPArticuloColumn.EsGranulado, entityData.EsGranulado);
				entityData.EsGranulado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EsGranulado, entityData.EsGranulado);
				OnPropertyChanged("EsGranulado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnPremolienda"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnPremolienda
		{
			get 
			{ 
				return entityData.EnPremolienda; 
			}
			
			set 
			{ 
				if( entityData.EnPremolienda == value )
				{
					return;
				}
				
				// While an IEditableObject edit is open, ColumnChanged still reaches its handlers,
				// but OnEntityChanged skips the parent collection because it checks inTxn.
				OnColumnChanging(GPArticuloColumn.EnPremolienda, entityData.EnPremolienda);
				entityData.EnPremolienda = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnPremolienda, entityData.EnPremolienda);
				OnPropertyChanged("EnPremolienda");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnGranulacion"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnGranulacion
		{
			get 
			{ 
				return entityData.EnGranulacion; 
			}
			
			set 
			{ 
				if( entityData.EnGranulacion == value )
				{
					return;
				}
				
				// The value given to ColumnChanging is the current field, e.g. false when
				// switching this flag on.
				OnColumnChanging(GPArticuloColumn.EnGranulacion, entityData.EnGranulacion);
				entityData.EnGranulacion = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnGranulacion, entityData.EnGranulacion);
				OnPropertyChanged("EnGranulacion");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnEnsacado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnEnsacado
		{
			get 
			{ 
				return entityData.EnEnsacado; 
			}
			
			set 
			{ 
				// A repeated assignment of the same flag returns here, so binding refreshes that
				// rewrite the value cause no change tracking.
				if( entityData.EnEnsacado == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EnEnsacado, entityData.EnEnsacado);
				entityData.EnEnsacado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnEnsacado, entityData.EnEnsacado);
				OnPropertyChanged("EnEnsacado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"FechaModificacion"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime FechaModificacion
		{
			get 
			{ 
				return entityData.FechaModificacion; 
			}
			
			set 
			{ 
				// DateTime equality compares ticks only. Two values with the same ticks but a
				// different Kind count as equal, and the assignment is skipped.
				if( entityData.FechaModificacion == value )
				{
					return;
				}
				
				// Nothing here stamps the current time; the column changes only when a caller
				// assigns it.
				OnColumnChanging(GPArticuloColumn.FechaModificacion, entityData.FechaModificacion);
				entityData.FechaModificacion = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.FechaModificacion, entityData.FechaModificacion);
				OnPropertyChanged("FechaModificacion");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"DescripcionArticulo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string DescripcionArticulo
		{
			get 
			{ 
				return entityData.DescripcionArticulo; 
			}
			
			set 
			{ 
				// Null by default and compared case-sensitively.
				if( entityData.DescripcionArticulo == value )
				{
					return;
				}
				
				// Limited to 150 characters, by validation rule only.
				OnColumnChanging(GPArticuloColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdTipoArticulo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual int IdTipoArticulo
		{
			get 
			{ 
				return entityData.IdTipoArticulo; 
			}
			
			set 
			{ 
				// Non-nullable int defaulting to 0. The related IdTipoArticuloSource object is
				// separate and is not refreshed by this setter.
				if( entityData.IdTipoArticulo == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				entityData.IdTipoArticulo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				OnPropertyChanged("IdTipoArticulo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdTratamiento"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdTratamiento
		{
			get 
			{ 
				return entityData.IdTratamiento; 
			}
			
			set 
			{ 
				// Lifted nullable comparison: null equals null and returns early, but null against
				// 0 is a change. Clearing the treatment therefore raises both events, with a null
				// new value.
				if( entityData.IdTratamiento == value )
				{
					return;
				}
				
				// The old value can be null here, so handlers must accept a null argument.
				OnColumnChanging(GPArticuloColumn.IdTratamiento, entityData.IdTratamiento);
				entityData.IdTratamiento = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdTratamiento, entityData.IdTratamiento);
				OnPropertyChanged("IdTratamiento");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EsEnsacable"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EsEnsacable
		{
			get 
			{ 
				return entityData.EsEnsacable; 
			}
			
			set 
			{ 
				// Flag like the others; it has no link to IdSysArticuloAEnsacar below, and neither
				// setter reads the other.
				if( entityData.EsEnsacable == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EsEnsacable, entityData.EsEnsacable);
				entityData.EsEnsacable = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EsEnsacable, entityData.EsEnsacable);
				OnPropertyChanged("EsEnsacable");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdSysArticuloAEnsacar"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysArticuloAEnsacar
		{
			get 
			{ 
				return entityData.IdSysArticuloAEnsacar; 
			}
			
			set 
			{ 
				// Nullable id. Assigning it leaves IdSysArticuloAEnsacarSource as it was, so the
				// id and the referenced GPArticulo can disagree until the reference is set too.
				if( entityData.IdSysArticuloAEnsacar == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IdSysArticuloAEnsacar, entityData.IdSysArticuloAEnsacar);
				entityData.IdSysArticuloAEnsacar = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdSysArticuloAEnsacar, entityData.IdSysArticuloAEnsacar);
				OnPropertyChanged("IdSysArticuloAEnsacar");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdSysArticuloReciclar"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysArticuloReciclar
		{
			get 
			{ 
				return entityData.IdSysArticuloReciclar; 
			}
			
			set 
			{ 
				// Nullable id handled like IdSysArticuloAEnsacar: its referenced GPArticulo in
				// IdSysArticuloReciclarSource is not updated by this setter.
				if( entityData.IdSysArticuloReciclar == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IdSysArticuloReciclar, entityData.IdSysArticuloReciclar);
				entityData.IdSysArticuloReciclar = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdSysArticuloReciclar, entityData.IdSysArticuloReciclar);
				OnPropertyChanged("IdSysArticuloReciclar");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EsDosificable"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EsDosificable
		{
			get 
			{ 
				return entityData.EsDosificable; 
			}
			
			set 
			{ 
				// A true value here is stored regardless of EnDosificacion; the setters check no
				// other column.
				if( entityData.EsDosificable == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EsDosificable, entityData.EsDosificable);
				entityData.EsDosificable = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EsDosificable, entityData.EsDosificable);
				OnPropertyChanged("EsDosificable");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EsMelazable"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EsMelazable
		{
			get 
			{ 
				return entityData.EsMelazable; 
			}
			
			set 
			{ 
				// Repeated assignment of the current value returns early without events.
				if( entityData.EsMelazable == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EsMelazable, entityData.EsMelazable);
				entityData.EsMelazable = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EsMelazable, entityData.EsMelazable);
				OnPropertyChanged("EsMelazable");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"ColaDosificacion"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? ColaDosificacion
		{
			get 
			{ 
				return entityData.ColaDosificacion; 
			}
			
			set 
			{ 
				// Decimal equality is numeric. Replacing 2.5 with 2.50 matches and returns early,
				// even though the two print differently.
				if( entityData.ColaDosificacion == value )
				{
					return;
				}
				
				// The value passed is a boxed decimal? and can be null.
				OnColumnChanging(GPArticuloColumn.ColaDosificacion, entityData.ColaDosificacion);
				entityData.ColaDosificacion = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.ColaDosificacion, entityData.ColaDosificacion);
				OnPropertyChanged("ColaDosificacion");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Margen"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Margen
		{
			get 
			{ 
				return entityData.Margen; 
			}
			
			set 
			{ 
				// A null Margen differs from 0, so setting 0 on a fresh entity is a real change
				// that raises both events.
				if( entityData.Margen == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.Margen, entityData.Margen);
				entityData.Margen = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Margen, entityData.Margen);
				OnPropertyChanged("Margen");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Tolerancia"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Tolerancia
		{
			get 
			{ 
				return entityData.Tolerancia; 
			}
			
			set 
			{ 
				// The same nullable decimal rules hold: null is the default, and numeric equality
				// decides whether the setter returns early.
				if( entityData.Tolerancia == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.Tolerancia, entityData.Tolerancia);
				entityData.Tolerancia = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Tolerancia, entityData.Tolerancia);
				OnPropertyChanged("Tolerancia");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Afinado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Afinado
		{
			get 
			{ 
				return entityData.Afinado; 
			}
			
			set 
			{ 
				// Setting null after a value counts as a change; setting null twice raises events
				// only the first time.
				if( entityData.Afinado == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.Afinado, entityData.Afinado);
				entityData.Afinado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Afinado, entityData.Afinado);
				OnPropertyChanged("Afinado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"PesoEspecifico"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PesoEspecifico
		{
			get 
			{ 
				return entityData.PesoEspecifico; 
			}
			
			set 
			{ 
				// No range or sign check is made here; any decimal, including negative ones, is
				// stored.
				if( entityData.PesoEspecifico == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.PesoEspecifico, entityData.PesoEspecifico);
				entityData.PesoEspecifico = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.PesoEspecifico, entityData.PesoEspecifico);
				OnPropertyChanged("PesoEspecifico");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"PesoPorImpulso"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PesoPorImpulso
		{
			get 
			{ 
				return entityData.PesoPorImpulso; 
			}
			
			set 
			{ 
				// Same nullable decimal handling as the other weight values.
				if( entityData.PesoPorImpulso == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.PesoPorImpulso, entityData.PesoPorImpulso);
				entityData.PesoPorImpulso = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.PesoPorImpulso, entityData.PesoPorImpulso);
				OnPropertyChanged("PesoPorImpulso");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Medicado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool Medicado
		{
			get 
			{ 
				return entityData.Medicado; 
			}
			
			set 
			{ 
				// This flag is independent of the Medicados and GPMedicado objects; setting it
				// neither loads nor clears them.
				if( entityData.Medicado == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.Medicado, entityData.Medicado);
				entityData.Medicado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Medicado, entityData.Medicado);
				OnPropertyChanged("Medicado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IncluirModelo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool IncluirModelo
		{
			get 
			{ 
				return entityData.IncluirModelo; 
			}
			
			set 
			{ 
				// Flag stored like the others; only its own previous value is consulted.
				if( entityData.IncluirModelo == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IncluirModelo, entityData.IncluirModelo);
				entityData.IncluirModelo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IncluirModelo, entityData.IncluirModelo);
				OnPropertyChanged("IncluirModelo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EnMolienda"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EnMolienda
		{
			get 
			{ 
				return entityData.EnMolienda; 
			}
			
			set 
			{ 
				// Defaults to false on a new entity.
				if( entityData.EnMolienda == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EnMolienda, entityData.EnMolienda);
				entityData.EnMolienda = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EnMolienda, entityData.EnMolienda);
				OnPropertyChanged("EnMolienda");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"EsGranulable"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool EsGranulable
		{
			get 
			{ 
				return entityData.EsGranulable; 
			}
			
			set 
			{ 
				// Independent of EsGranulado; each flag is tracked and compared separately.
				if( entityData.EsGranulable == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.EsGranulable, entityData.EsGranulable);
				entityData.EsGranulable = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.EsGranulable, entityData.EsGranulable);
				OnPropertyChanged("EsGranulable");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IdGPArticulo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdGPArticulo
		{
			get 
			{ 
				return entityData.IdGPArticulo; 
			}
			
			set 
			{ 
				// Nullable long with no related object in this class; it is compared by value like
				// the other nullable ids.
				if( entityData.IdGPArticulo == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"NombreAdministrativo"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string NombreAdministrativo
		{
			get 
			{ 
				return entityData.NombreAdministrativo; 
			}
			
			set 
			{ 
				// Limited to 50 characters, by validation rule only, and null by default.
				if( entityData.NombreAdministrativo == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.NombreAdministrativo, entityData.NombreAdministrativo);
				entityData.NombreAdministrativo = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.NombreAdministrativo, entityData.NombreAdministrativo);
				OnPropertyChanged("NombreAdministrativo");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"OGM"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool OGM
		{
			get 
			{ 
				return entityData.OGM; 
			}
			
			set 
			{ 
				// Plain flag with the usual early return on an equal value.
				if( entityData.OGM == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.OGM, entityData.OGM);
				entityData.OGM = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.OGM, entityData.OGM);
				OnPropertyChanged("OGM");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"IncluirEnEtiqueta"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool IncluirEnEtiqueta
		{
			get 
			{ 
				return entityData.IncluirEnEtiqueta; 
			}
			
			set 
			{ 
				// Defaults to false.
				if( entityData.IncluirEnEtiqueta == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.IncluirEnEtiqueta, entityData.IncluirEnEtiqueta);
				entityData.IncluirEnEtiqueta = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.IncluirEnEtiqueta, entityData.IncluirEnEtiqueta);
				OnPropertyChanged("IncluirEnEtiqueta");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"FicheroEtiqueta"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string FicheroEtiqueta
		{
			get 
			{ 
				return entityData.FicheroEtiqueta; 
			}
			
			set 
			{ 
				// The three label file-name columns share a 255-character rule; this setter stores
				// the text without any path or existence check.
				if( entityData.FicheroEtiqueta == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.FicheroEtiqueta, entityData.FicheroEtiqueta);
				entityData.FicheroEtiqueta = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.FicheroEtiqueta, entityData.FicheroEtiqueta);
				OnPropertyChanged("FicheroEtiqueta");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"FicheroEtiquetaSaco"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string FicheroEtiquetaSaco
		{
			get 
			{ 
				return entityData.FicheroEtiquetaSaco; 
			}
			
			set 
			{ 
				// Same 255-character rule and same null default as FicheroEtiqueta.
				if( entityData.FicheroEtiquetaSaco == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.FicheroEtiquetaSaco, entityData.FicheroEtiquetaSaco);
				entityData.FicheroEtiquetaSaco = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.FicheroEtiquetaSaco, entityData.FicheroEtiquetaSaco);
				OnPropertyChanged("FicheroEtiquetaSaco");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"OrdenacionManual"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool OrdenacionManual
		{
			get 
			{ 
				return entityData.OrdenacionManual; 
			}
			
			set 
			{ 
				// Plain flag; the value has no effect on how this class orders anything.
				if( entityData.OrdenacionManual == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.OrdenacionManual, entityData.OrdenacionManual);
				entityData.OrdenacionManual = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.OrdenacionManual, entityData.OrdenacionManual);
				OnPropertyChanged("OrdenacionManual");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"FicheroEtiquetaMedicado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual string FicheroEtiquetaMedicado
		{
			get 
			{ 
				return entityData.FicheroEtiquetaMedicado; 
			}
			
			set 
			{ 
				// Third of the label file-name columns, also limited to 255 characters by rule
				// only.
				if( entityData.FicheroEtiquetaMedicado == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.FicheroEtiquetaMedicado, entityData.FicheroEtiquetaMedicado);
				entityData.FicheroEtiquetaMedicado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.FicheroEtiquetaMedicado, entityData.FicheroEtiquetaMedicado);
				OnPropertyChanged("FicheroEtiquetaMedicado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"Bloqueado"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool Bloqueado
		{
			get 
			{ 
				return entityData.Bloqueado; 
			}
			
			set 
			{ 
				// The setters in this class read no other column before writing, so this flag does
				// not block them.
				if( entityData.Bloqueado == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"TipoEnsaque"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual int? TipoEnsaque
		{
			get 
			{ 
				return entityData.TipoEnsaque; 
			}
			
			set 
			{ 
				// Nullable int: null and 0 are distinct values here.
				if( entityData.TipoEnsaque == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.TipoEnsaque, entityData.TipoEnsaque);
				entityData.TipoEnsaque = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.TipoEnsaque, entityData.TipoEnsaque);
				OnPropertyChanged("TipoEnsaque");
			}
		}	
		
			
		/// <summary>
        /// Gets or sets the property saves the original value for this property.
        /// </summary>
		/// <value>"ContieneExcipiente"/> property value.</value>
		[Description("")]
		
		[System.ComponentModel.Bindable(true)]
		public virtual bool ContieneExcipiente
		{
			get 
			{ 
				return entityData.ContieneExcipiente; 
			}
			
			set 
			{ 
				// Last column: index 42 in ToString and the last name in TableColumns.
				if( entityData.ContieneExcipiente == value )
				{
					return;
				}
				
				OnColumnChanging(GPArticuloColumn.ContieneExcipiente, entityData.ContieneExcipiente);
				entityData.ContieneExcipiente = value;
				if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(GPArticuloColumn.ContieneExcipiente, entityData.ContieneExcipiente);
				OnPropertyChanged("ContieneExcipiente");
			}
		}	
		
			
		/// <summary>
		/// Gets or sets the Articulos for IdSysArticulo in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdSysArticuloSource
		{
			// Stored on the data object with no event, no EntityState change and no link to the
			// IdSysArticulo value. XmlIgnore keeps it out of XML serialization, so it is lost in
			// an XML round trip.
			get	{ return entityData.IdSysArticuloSource; }
			set	{ entityData.IdSysArticuloSource = value; }
		}		
			
		/// <summary>
		/// Gets or sets the GPArticulo for IdSysArticuloAEnsacar in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloAEnsacarSource
		{
			// A reference to another GPArticulo; Copy resolves it through the shared map, which is
			// how article-to-article cycles stay finite.
			get	{ return entityData.IdSysArticuloAEnsacarSource; }
			set	{ entityData.IdSysArticuloAEnsacarSource = value; }
		}		
			
		/// <summary>
		/// Gets or sets the GPArticulo for IdSysArticuloReciclar in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloReciclarSource
		{
			// Same handling as IdSysArticuloAEnsacarSource: no events, no state change, and no
			// sync with the nullable id.
			get	{ return entityData.IdSysArticuloReciclarSource; }
			set	{ entityData.IdSysArticuloReciclarSource = value; }
		}		
			
		/// <summary>
		/// Gets or sets the GPTipoArticulo for IdTipoArticulo in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.GPTipoArticulo IdTipoArticuloSource
		{
			// Not refreshed when IdTipoArticulo changes, and vice versa.
			get	{ return entityData.IdTipoArticuloSource; }
			set	{ entityData.IdTipoArticuloSource = value; }
		}		
			
		/// <summary>
		/// Gets or sets the GPTratamiento for IdTratamiento in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.GPTratamiento IdTratamientoSource
		{
			// Can be non-null while IdTratamiento is null; nothing here keeps the two aligned.
			get	{ return entityData.IdTratamientoSource; }
			set	{ entityData.IdTratamientoSource = value; }
		}		
			
		/// <summary>
		/// Gets or sets the Unidades for IdUnidadBase in the parent data source.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			// Separate from the IdUnidadBase string; assigning one leaves the other as it was.
			get	{ return entityData.IdUnidadBaseSource; }
			set	{ entityData.IdUnidadBaseSource = value; }
		}		
				
	    #endregion
		
	    #region Collection Properties

		/// <summary>
		/// Represents the collection of GPOperacionGranulacion objects for the 
		/// GPOperacionGranulacionIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
		{
			// Delegates to the data object, whose getter creates an empty list on first read, so
			// this property returns an empty list even after null is assigned. Assigning replaces
			// the list without events or any EntityState change.
			get { return entityData.GPOperacionGranulacionCollection; }
			set {  entityData.GPOperacionGranulacionCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPPesadaEntrada objects for the 
		/// GPPesadaEntradaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get { return entityData.GPPesadaEntradaCollection; }
			set {  entityData.GPPesadaEntradaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPBatch objects for the 
		/// GPBatchIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPBatch> GPBatchCollection
		{
			get { return entityData.GPBatchCollection; }
			set {  entityData.GPBatchCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPArticulo objects for the 
		/// GPArticuloIdSysArticuloReciclar relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloReciclar
		{
			// A list of GPArticulo entities; when copied, its members go through this same class's
			// copy logic.
			get { return entityData.GPArticuloCollectionGetByIdSysArticuloReciclar; }
			set {  entityData.GPArticuloCollectionGetByIdSysArticuloReciclar = value; }
		}

		/// <summary>
		/// Represents the collection of GPReceta objects for the 
		/// GPRecetaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get { return entityData.GPRecetaCollection; }
			set {  entityData.GPRecetaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPLineaOrdenCarga objects for the 
		/// GPLineaOrdenCargaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get { return entityData.GPLineaOrdenCargaCollection; }
			set {  entityData.GPLineaOrdenCargaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPSilo objects for the 
		/// GPSiloIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPSilo> GPSiloCollection
		{
			get { return entityData.GPSiloCollection; }
			set {  entityData.GPSiloCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPOrdenProduccion objects for the 
		/// GPOrdenProduccionIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get { return entityData.GPOrdenProduccionCollection; }
			set {  entityData.GPOrdenProduccionCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Medicados objects for the 
		/// MedicadosIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual Medicados Medicados
		{
			// No lazy creation for this single object, so it can return null.
			get { return entityData.Medicados; }
			set {  entityData.Medicados = value; }
		}

		/// <summary>
		/// Represents the collection of GPOperacionEnsaque objects for the 
		/// GPOperacionEnsaqueIdSysArticuloAEnsacar relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar
		{
			get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar; }
			set {  entityData.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar = value; }
		}

		/// <summary>
		/// Represents the collection of GPDetallePesadaSalida objects for the 
		/// GPDetallePesadaSalidaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
		{
			get { return entityData.GPDetallePesadaSalidaCollection; }
			set {  entityData.GPDetallePesadaSalidaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPOperacionEnsaque objects for the 
		/// GPOperacionEnsaqueIdSysArticuloAEnsacar relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticulo
		{
			// Reads a list separate from GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar;
			// the two have their own backing fields.
			get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysArticulo; }
			set {  entityData.GPOperacionEnsaqueCollectionGetByIdSysArticulo = value; }
		}

		/// <summary>
		/// Represents the collection of DetallePack objects for the 
		/// DetallePackIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<DetallePack> DetallePackCollection
		{
			get { return entityData.DetallePackCollection; }
			set {  entityData.DetallePackCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPPremezclaReceta objects for the 
		/// GPPremezclaRecetaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPPremezclaReceta> GPPremezclaRecetaCollection
		{
			get { return entityData.GPPremezclaRecetaCollection; }
			set {  entityData.GPPremezclaRecetaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPDetalleOperacionEnsaque objects for the 
		/// GPDetalleOperacionEnsaqueIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
		{
			get { return entityData.GPDetalleOperacionEnsaqueCollection; }
			set {  entityData.GPDetalleOperacionEnsaqueCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPDetalleGranulacion objects for the 
		/// GPDetalleGranulacionIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
		{
			get { return entityData.GPDetalleGranulacionCollection; }
			set {  entityData.GPDetalleGranulacionCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPMedicado objects for the 
		/// GPMedicadoIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual GPMedicado GPMedicado
		{
			// Single object without lazy creation; it can return null.
			get { return entityData.GPMedicado; }
			set {  entityData.GPMedicado = value; }
		}

		/// <summary>
		/// Represents the collection of GPArticulo objects for the 
		/// GPArticuloIdSysArticuloReciclar relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloAEnsacar
		{
			// Second GPArticulo list with its own backing field, distinct from the reciclar list.
			get { return entityData.GPArticuloCollectionGetByIdSysArticuloAEnsacar; }
			set {  entityData.GPArticuloCollectionGetByIdSysArticuloAEnsacar = value; }
		}

		/// <summary>
		/// Represents the collection of GPComposicionOP objects for the 
		/// GPComposicionOPIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPComposicionOP> GPComposicionOPCollection
		{
			get { return entityData.GPComposicionOPCollection; }
			set {  entityData.GPComposicionOPCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPPesadaSalida objects for the 
		/// GPPesadaSalidaIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return entityData.GPPesadaSalidaCollection; }
			set {  entityData.GPPesadaSalidaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of GPDetalleBatch objects for the 
		/// GPDetalleBatchIdSysArticulo relationship.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<GPDetalleBatch> GPDetalleBatchCollection
		{
			get { return entityData.GPDetalleBatchCollection; }
			set {  entityData.GPDetalleBatchCollection = value; }
		}
		#endregion
		
		#region Method Called After Construction
		
		/// <summary>
		/// Adds the validation rules for the columns of the entity and then
		/// raises the <see cref="AfterAddValidationRules"/> event.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Rules are only registered here; when they run and what they report is decided by the
			// ValidationRules object. Codigo must be non-null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Codigo", "Codigo"));
			// Codigo is limited to 20 characters.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Codigo", "Codigo", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Variante", "Variante", 50));
			// IdUnidadBase must be non-null, and the next rule caps it at 10 characters.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			// Free-text remarks capped at 512 characters.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesArticulo", "Observaciones Articulo", 512));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreAdministrativo", "Nombre Administrativo", 50));
			// The three label file names each get the same 255-character cap.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FicheroEtiqueta", "Fichero Etiqueta", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FicheroEtiquetaSaco", "Fichero Etiqueta Saco", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FicheroEtiquetaMedicado", "Fichero Etiqueta Medicado", 255));
			
			// The event is static, so a handler attached once runs for every GPArticulo whose
			// rules are added afterwards, and receives that instance as sender; it can add further
			// rules to it.
			if( AfterAddValidationRules != null )
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Source Item
		
		/// <summary>
		/// The name of the table the class represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Fixed table name, independent of the runtime subclass.
			get { return "GPArticulo"; }
		}

		/// <summary>
		/// Returns an array of strings representing the names of the columns 
        /// in the table the <see cref="Obvobex.Altrix.Model.GPArticulo"/> class represents in the underlying data storage.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is created on each read. The order matches the constructor
				// parameters and the ToString placeholders 0 to 42. OriginalIdSysArticulo and the
				// reference and collection properties are not listed as columns.
				return new string[] {
					"IdSysArticulo",
					"Codigo",
					"Variante",
					"Desactivado",
					"IdUnidadBase",
					"ObservacionesArticulo",
					"EnPiquera",
					"EnDosificacion",
					"EnMelazado",
					"EsGranulado",
					"EnPremolienda",
					"EnGranulacion",
					"EnEnsacado",
					"FechaModificacion",
					"DescripcionArticulo",
					"IdTipoArticulo",
					"IdTratamiento",
					"EsEnsacable",
					"IdSysArticuloAEnsacar",
					"IdSysArticuloReciclar",
					"EsDosificable",
					"EsMelazable",
					"ColaDosificacion",
					"Margen",
					"Tolerancia",
					"Afinado",
					"PesoEspecifico",
					"PesoPorImpulso",
					"Medicado",
					"IncluirModelo",
					"EnMolienda",
					"EsGranulable",
					"IdGPArticulo",
					"NombreAdministrativo",
					"OGM",
					"IncluirEnEtiqueta",
					"FicheroEtiqueta",
					"FicheroEtiquetaSaco",
					"OrdenacionManual",
					"FicheroEtiquetaMedicado",
					"Bloqueado",
					"TipoEnsaque",
					"ContieneExcipiente"					};
			}
		}
		
		#endregion
				
		#region Util Method
		
		/// <summary>
		/// Signature for CancelAddNew; sender is the entity, with empty event arguments.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
        /// Fires when CancelAddNew is called.
        /// </summary>
		[field:NonSerializedAttribute]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
        {
			// Skipped entirely while events are suppressed; nothing is queued for later.
			if (!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local means a handler removed by another thread
				// between the null check and the call cannot cause a null reference.
				Obvobex.Altrix.Model.GPArticuloBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
        }
		#endregion
    		
		#region IEditableObject Members

		/// <summary>
		/// Opening an edit that is already open does nothing. Nested BeginEdit calls keep the first
		/// backup, so one CancelEdit undoes everything since the outermost BeginEdit.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
		 	if (!inTxn)
		 	{
		 		// The backup is made with the data object's Clone, which also copies each
		 		// referenced entity and each populated collection. CancelEdit therefore restores
		 		// copies of them rather than the same instances.
		 		this.backupData = this.entityData.Clone() as GPArticuloEntityData;
		 		this.inTxn	  = true;
		 	}
		}
		
		/// <summary>
		/// Outside an open edit this is a no-op.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
		 	{
		 		// Swapping the whole data object restores every column, reference, collection and
		 		// the EntityState as they were at BeginEdit, without raising column events.
		 		this.entityData = this.backupData;
		 		this.backupData = null;
		 		this.inTxn	  = false;
		 		
		 		// An entity that was new to binding is also taken out of its parent list, if it
		 		// has one.
		 		if (this.bindingIsNew)
		 		{
			 		if (this.parentCollection != null)
			 			this.parentCollection.Remove(this as Obvobex.Altrix.Model.GPArticulo);
		 		}
		 	}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Only acts while an edit is open; a stray EndEdit changes nothing.
			if (inTxn)
			{
				// The backup is dropped first; the changes made during the edit stay in
				// entityData.
				this.backupData = null;
				
				// IsDirty is read from the base class; if it reports no changes, the state is left
				// as it is.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A binding-new entity with changes becomes Added.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
					{
						// An existing, unchanged entity becomes Changed; Added or other states are
						// left alone.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
						
				// Cleared even when nothing was dirty, so the entity stops being treated as
				// binding-new after the first completed edit.
				this.bindingIsNew = false;						
				this.inTxn = false;
			}
		}


		#endregion
		
		#region ParentCollection
		
		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Returns the stored list typed as object, as the base declares it.
			get { return this.parentCollection; }
			// Anything that is not a TList<GPArticulo>, including other list types, is stored as
			// null.
			set { this.parentCollection = value as Obvobex.Altrix.Model.TList<GPArticulo >; }
		}
		
		private void OnEntityChanged()
		{
			// Reports to the parent collection only when events are not suppressed, no edit is
			// open and a parent exists.
			if( !SuppressEntityEvents && !this.inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.GPArticulo);
			}
		}
		
		#endregion
					
		#region GPArticuloEntityData
		
		/// <summary>
        /// This class represents the underlying data of the <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> class.
        /// It implements all the properties of the class and provides a copy
        /// constructor, which is used to implement properly transactable behavior.
        /// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class GPArticuloEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			/// <summary>
			/// Fields are public and carry no events; all change tracking happens in the outer
			/// class's property setters.
			/// </summary>
			public long IdSysArticulo = (long)0;
			/// <summary>
			/// Written only through the outer OriginalIdSysArticulo property and the copy methods.
			/// </summary>
			public long OriginalIdSysArticulo = (long)0;
			/// <summary>
			/// The required string columns Codigo and IdUnidadBase start as empty strings, so a
			/// fresh entity already satisfies the NotNull rules; the optional strings start as
			/// null.
			/// </summary>
			public string Codigo = string.Empty;
			public string Variante = null;
			public bool Desactivado = (bool)false;
			public string IdUnidadBase = string.Empty;
			public string ObservacionesArticulo = null;
			public bool EnPiquera = (bool)false;
			public bool EnDosificacion = (bool)false;
			public bool EnMelazado = (bool)false;
			public bool EsGranulado = (bool)false;
			public bool EnPremolienda = (bool)false;
			public bool EnGranulacion = (bool)false;
			public bool EnEnsacado = (bool)false;
			/// <summary>
			/// DateTime.MinValue is the value of a date never assigned.
			/// </summary>
			public DateTime FechaModificacion = System.DateTime.MinValue;
			public string DescripcionArticulo = null;
			public int IdTipoArticulo = (int)0;
			public int? IdTratamiento = null;
			public bool EsEnsacable = (bool)false;
			public long? IdSysArticuloAEnsacar = null;
			public long? IdSysArticuloReciclar = null;
			public bool EsDosificable = (bool)false;
			public bool EsMelazable = (bool)false;
			public decimal? ColaDosificacion = null;
			public decimal? Margen = null;
			public decimal? Tolerancia = null;
			public decimal? Afinado = null;
			public decimal? PesoEspecifico = null;
			public decimal? PesoPorImpulso = null;
			public bool Medicado = (bool)false;
			public bool IncluirModelo = (bool)false;
			public bool EnMolienda = (bool)false;
			public bool EsGranulable = (bool)false;
			public long? IdGPArticulo = null;
			public string NombreAdministrativo = null;
			public bool OGM = (bool)false;
			public bool IncluirEnEtiqueta = (bool)false;
			public string FicheroEtiqueta = null;
			public string FicheroEtiquetaSaco = null;
			public bool OrdenacionManual = (bool)false;
			public string FicheroEtiquetaMedicado = null;
			public bool Bloqueado = (bool)false;
			public int? TipoEnsaque = null;
			public bool ContieneExcipiente = (bool)false;
			/// <summary>
			/// Referenced entities. Unlike the lists, they are not created on demand and stay null
			/// until assigned.
			/// </summary>
			private Obvobex.Altrix.Model.Articulos _idSysArticuloSource = null;
			private Obvobex.Altrix.Model.GPArticulo _idSysArticuloAEnsacarSource = null;
			private Obvobex.Altrix.Model.GPArticulo _idSysArticuloReciclarSource = null;
			private Obvobex.Altrix.Model.GPTipoArticulo _idTipoArticuloSource = null;
			private Obvobex.Altrix.Model.GPTratamiento _idTratamientoSource = null;
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			
			/// <summary>
			/// New data starts in the Added state; EntityState on the outer class reads and writes
			/// this field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the Articulos for IdSysArticulo.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdSysArticuloSource
			{
				get { return this._idSysArticuloSource; }
				set { this._idSysArticuloSource = value; }
			}

			/// <summary>
			/// Gets or sets the GPArticulo for IdSysArticuloAEnsacar.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloAEnsacarSource
			{
				get { return this._idSysArticuloAEnsacarSource; }
				set { this._idSysArticuloAEnsacarSource = value; }
			}

			/// <summary>
			/// Gets or sets the GPArticulo for IdSysArticuloReciclar.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloReciclarSource
			{
				get { return this._idSysArticuloReciclarSource; }
				set { this._idSysArticuloReciclarSource = value; }
			}

			/// <summary>
			/// Gets or sets the GPTipoArticulo for IdTipoArticulo.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPTipoArticulo IdTipoArticuloSource
			{
				get { return this._idTipoArticuloSource; }
				set { this._idTipoArticuloSource = value; }
			}

			/// <summary>
			/// Gets or sets the GPTratamiento for IdTratamiento.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPTratamiento IdTratamientoSource
			{
				get { return this._idTratamientoSource; }
				set { this._idTratamientoSource = value; }
			}

			/// <summary>
			/// Gets or sets the Unidades for IdUnidadBase.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}

			/// <summary>
			/// Represents the collection of GPOperacionGranulacion objects for the 
			/// GPOperacionGranulacionIdSysArticulo relationship.
			/// </summary>
			public TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
			{
				get
				{
					// Created on first read, so the getter returns a list in every case. Merely
					// reading the property allocates an empty list on an entity that had none.
					if (this._gPOperacionGranulacionIdSysArticulo == null)
					{
						this._gPOperacionGranulacionIdSysArticulo = new TList<GPOperacionGranulacion>();
					}						
					return this._gPOperacionGranulacionIdSysArticulo;
				}
				
				set {  this._gPOperacionGranulacionIdSysArticulo = value; }
			}
			
			/// <summary>
			/// Backing field kept null until first read; the map-less Clone checks this field
			/// directly to tell a never-read list from an empty one.
			/// </summary>
			private TList<GPOperacionGranulacion> _gPOperacionGranulacionIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPPesadaEntrada objects for the 
			/// GPPesadaEntradaIdSysArticulo relationship.
			/// </summary>
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if (this._gPPesadaEntradaIdSysArticulo == null)
					{
						this._gPPesadaEntradaIdSysArticulo = new TList<GPPesadaEntrada>();
					}						
					return this._gPPesadaEntradaIdSysArticulo;
				}
				
				set {  this._gPPesadaEntradaIdSysArticulo = value; }
			}
			
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPBatch objects for the 
			/// GPBatchIdSysArticulo relationship.
			/// </summary>
			public TList<GPBatch> GPBatchCollection
			{
				get
				{
					if (this._gPBatchIdSysArticulo == null)
					{
						this._gPBatchIdSysArticulo = new TList<GPBatch>();
					}						
					return this._gPBatchIdSysArticulo;
				}
				
				set {  this._gPBatchIdSysArticulo = value; }
			}
			
			private TList<GPBatch> _gPBatchIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPArticulo objects for the 
			/// GPArticuloIdSysArticuloReciclar relationship.
			/// </summary>
			public TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloReciclar
			{
				get
				{
					if (this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar == null)
					{
						this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar = new TList<GPArticulo>();
					}						
					return this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar;
				}
				
				set {  this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar = value; }
			}
			
			private TList<GPArticulo> _gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar;
		
			/// <summary>
			/// Represents the collection of GPReceta objects for the 
			/// GPRecetaIdSysArticulo relationship.
			/// </summary>
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					if (this._gPRecetaIdSysArticulo == null)
					{
						this._gPRecetaIdSysArticulo = new TList<GPReceta>();
					}						
					return this._gPRecetaIdSysArticulo;
				}
				
				set {  this._gPRecetaIdSysArticulo = value; }
			}
			
			private TList<GPReceta> _gPRecetaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPLineaOrdenCarga objects for the 
			/// GPLineaOrdenCargaIdSysArticulo relationship.
			/// </summary>
			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					if (this._gPLineaOrdenCargaIdSysArticulo == null)
					{
						this._gPLineaOrdenCargaIdSysArticulo = new TList<GPLineaOrdenCarga>();
					}						
					return this._gPLineaOrdenCargaIdSysArticulo;
				}
				
				set {  this._gPLineaOrdenCargaIdSysArticulo = value; }
			}
			
			private TList<GPLineaOrdenCarga> _gPLineaOrdenCargaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPSilo objects for the 
			/// GPSiloIdSysArticulo relationship.
			/// </summary>
			public TList<GPSilo> GPSiloCollection
			{
				get
				{
					if (this._gPSiloIdSysArticulo == null)
					{
						this._gPSiloIdSysArticulo = new TList<GPSilo>();
					}						
					return this._gPSiloIdSysArticulo;
				}
				
				set {  this._gPSiloIdSysArticulo = value; }
			}
			
			private TList<GPSilo> _gPSiloIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPOrdenProduccion objects for the 
			/// GPOrdenProduccionIdSysArticulo relationship.
			/// </summary>
			public TList<GPOrdenProduccion> GPOrdenProduccionCollection
			{
				get
				{
					if (this._gPOrdenProduccionIdSysArticulo == null)
					{
						this._gPOrdenProduccionIdSysArticulo = new TList<GPOrdenProduccion>();
					}						
					return this._gPOrdenProduccionIdSysArticulo;
				}
				
				set {  this._gPOrdenProduccionIdSysArticulo = value; }
			}
			
			private TList<GPOrdenProduccion> _gPOrdenProduccionIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of Medicados objects for the 
			/// MedicadosIdSysArticulo relationship.
			/// </summary>
			public Medicados Medicados
			{
				// No lazy creation here, so this can return null.
				get { return this._medicadosIdSysArticulo; }
				set { this._medicadosIdSysArticulo = value; }
			}
			
			private Medicados _medicadosIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPOperacionEnsaque objects for the 
			/// GPOperacionEnsaqueIdSysArticuloAEnsacar relationship.
			/// </summary>
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar
			{
				get
				{
					if (this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar == null)
					{
						this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar = new TList<GPOperacionEnsaque>();
					}						
					return this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar;
				}
				
				set {  this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar = value; }
			}
			
			private TList<GPOperacionEnsaque> _gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar;
		
			/// <summary>
			/// Represents the collection of GPDetallePesadaSalida objects for the 
			/// GPDetallePesadaSalidaIdSysArticulo relationship.
			/// </summary>
			public TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
			{
				get
				{
					if (this._gPDetallePesadaSalidaIdSysArticulo == null)
					{
						this._gPDetallePesadaSalidaIdSysArticulo = new TList<GPDetallePesadaSalida>();
					}						
					return this._gPDetallePesadaSalidaIdSysArticulo;
				}
				
				set {  this._gPDetallePesadaSalidaIdSysArticulo = value; }
			}
			
			private TList<GPDetallePesadaSalida> _gPDetallePesadaSalidaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPOperacionEnsaque objects for the 
			/// GPOperacionEnsaqueIdSysArticuloAEnsacar relationship.
			/// </summary>
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticulo
			{
				get
				{
					if (this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo == null)
					{
						this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo = new TList<GPOperacionEnsaque>();
					}						
					return this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo;
				}
				
				set {  this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo = value; }
			}
			
			private TList<GPOperacionEnsaque> _gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of DetallePack objects for the 
			/// DetallePackIdSysArticulo relationship.
			/// </summary>
			public TList<DetallePack> DetallePackCollection
			{
				get
				{
					if (this._detallePackIdSysArticulo == null)
					{
						this._detallePackIdSysArticulo = new TList<DetallePack>();
					}						
					return this._detallePackIdSysArticulo;
				}
				
				set {  this._detallePackIdSysArticulo = value; }
			}
			
			private TList<DetallePack> _detallePackIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPPremezclaReceta objects for the 
			/// GPPremezclaRecetaIdSysArticulo relationship.
			/// </summary>
			public TList<GPPremezclaReceta> GPPremezclaRecetaCollection
			{
				get
				{
					if (this._gPPremezclaRecetaIdSysArticulo == null)
					{
						this._gPPremezclaRecetaIdSysArticulo = new TList<GPPremezclaReceta>();
					}						
					return this._gPPremezclaRecetaIdSysArticulo;
				}
				
				set {  this._gPPremezclaRecetaIdSysArticulo = value; }
			}
			
			private TList<GPPremezclaReceta> _gPPremezclaRecetaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPDetalleOperacionEnsaque objects for the 
			/// GPDetalleOperacionEnsaqueIdSysArticulo relationship.
			/// </summary>
			public TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
			{
				get
				{
					if (this._gPDetalleOperacionEnsaqueIdSysArticulo == null)
					{
						this._gPDetalleOperacionEnsaqueIdSysArticulo = new TList<GPDetalleOperacionEnsaque>();
					}						
					return this._gPDetalleOperacionEnsaqueIdSysArticulo;
				}
				
				set {  this._gPDetalleOperacionEnsaqueIdSysArticulo = value; }
			}
			
			private TList<GPDetalleOperacionEnsaque> _gPDetalleOperacionEnsaqueIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPDetalleGranulacion objects for the 
			/// GPDetalleGranulacionIdSysArticulo relationship.
			/// </summary>
			public TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
			{
				get
				{
					if (this._gPDetalleGranulacionIdSysArticulo == null)
					{
						this._gPDetalleGranulacionIdSysArticulo = new TList<GPDetalleGranulacion>();
					}						
					return this._gPDetalleGranulacionIdSysArticulo;
				}
				
				set {  this._gPDetalleGranulacionIdSysArticulo = value; }
			}
			
			private TList<GPDetalleGranulacion> _gPDetalleGranulacionIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPMedicado objects for the 
			/// GPMedicadoIdSysArticulo relationship.
			/// </summary>
			public GPMedicado GPMedicado
			{
				// Single object, not created on demand; it can return null.
				get { return this._gPMedicadoIdSysArticulo; }
				set { this._gPMedicadoIdSysArticulo = value; }
			}
			
			private GPMedicado _gPMedicadoIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPArticulo objects for the 
			/// GPArticuloIdSysArticuloReciclar relationship.
			/// </summary>
			public TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloAEnsacar
			{
				get
				{
					if (this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar == null)
					{
						this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar = new TList<GPArticulo>();
					}						
					return this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar;
				}
				
				set {  this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar = value; }
			}
			
			private TList<GPArticulo> _gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar;
		
			/// <summary>
			/// Represents the collection of GPComposicionOP objects for the 
			/// GPComposicionOPIdSysArticulo relationship.
			/// </summary>
			public TList<GPComposicionOP> GPComposicionOPCollection
			{
				get
				{
					if (this._gPComposicionOPIdSysArticulo == null)
					{
						this._gPComposicionOPIdSysArticulo = new TList<GPComposicionOP>();
					}						
					return this._gPComposicionOPIdSysArticulo;
				}
				
				set {  this._gPComposicionOPIdSysArticulo = value; }
			}
			
			private TList<GPComposicionOP> _gPComposicionOPIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPPesadaSalida objects for the 
			/// GPPesadaSalidaIdSysArticulo relationship.
			/// </summary>
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (this._gPPesadaSalidaIdSysArticulo == null)
					{
						this._gPPesadaSalidaIdSysArticulo = new TList<GPPesadaSalida>();
					}						
					return this._gPPesadaSalidaIdSysArticulo;
				}
				
				set {  this._gPPesadaSalidaIdSysArticulo = value; }
			}
			
			private TList<GPPesadaSalida> _gPPesadaSalidaIdSysArticulo;
		
			/// <summary>
			/// Represents the collection of GPDetalleBatch objects for the 
			/// GPDetalleBatchIdSysArticulo relationship.
			/// </summary>
			public TList<GPDetalleBatch> GPDetalleBatchCollection
			{
				get
				{
					if (this._gPDetalleBatchIdSysArticulo == null)
					{
						this._gPDetalleBatchIdSysArticulo = new TList<GPDetalleBatch>();
					}						
					return this._gPDetalleBatchIdSysArticulo;
				}
				
				set {  this._gPDetalleBatchIdSysArticulo = value; }
			}
			
			private TList<GPDetalleBatch> _gPDetalleBatchIdSysArticulo;
			
			#region Object Copy
			
			/// <summary>
			/// Represents the copy constructor of the <see cref="GPArticuloEntityData"/> class.
			/// </summary>
			public object Clone()
			{
				// Field-by-field copy used by BeginEdit and AcceptChanges; strings and value types
				// carry over directly.
				var copy = new GPArticuloEntityData();
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				copy.Codigo = this.Codigo;
				copy.Variante = this.Variante;
				copy.Desactivado = this.Desactivado;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.ObservacionesArticulo = this.ObservacionesArticulo;
				copy.EnPiquera = this.EnPiquera;
				copy.EnDosificacion = this.EnDosificacion;
				copy.EnMelazado = this.EnMelazado;
				copy.EsGranulado = this.EsGranulado;
				copy.EnPremolienda = this.EnPremolienda;
				copy.EnGranulacion = this.EnGranulacion;
				copy.EnEnsacado = this.EnEnsacado;
				copy.FechaModificacion = this.FechaModificacion;
				copy.DescripcionArticulo = this.DescripcionArticulo;
				copy.IdTipoArticulo = this.IdTipoArticulo;
				copy.IdTratamiento = this.IdTratamiento;
				copy.EsEnsacable = this.EsEnsacable;
				copy.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
				copy.IdSysArticuloReciclar = this.IdSysArticuloReciclar;
				copy.EsDosificable = this.EsDosificable;
				copy.EsMelazable = this.EsMelazable;
				copy.ColaDosificacion = this.ColaDosificacion;
				copy.Margen = this.Margen;
				copy.Tolerancia = this.Tolerancia;
				copy.Afinado = this.Afinado;
				copy.PesoEspecifico = this.PesoEspecifico;
				copy.PesoPorImpulso = this.PesoPorImpulso;
				copy.Medicado = this.Medicado;
				copy.IncluirModelo = this.IncluirModelo;
				copy.EnMolienda = this.EnMolienda;
				copy.EsGranulable = this.EsGranulable;
				copy.IdGPArticulo = this.IdGPArticulo;
				copy.NombreAdministrativo = this.NombreAdministrativo;
				copy.OGM = this.OGM;
				copy.IncluirEnEtiqueta = this.IncluirEnEtiqueta;
				copy.FicheroEtiqueta = this.FicheroEtiqueta;
				copy.FicheroEtiquetaSaco = this.FicheroEtiquetaSaco;
				copy.OrdenacionManual = this.OrdenacionManual;
				copy.FicheroEtiquetaMedicado = this.FicheroEtiquetaMedicado;
				copy.Bloqueado = this.Bloqueado;
				copy.TipoEnsaque = this.TipoEnsaque;
				copy.ContieneExcipiente = this.ContieneExcipiente;
				
				// Each referenced entity is copied on its own through the map-less MakeCopyOf, so
				// two references to the same object become two separate copies.
				if( this.IdSysArticuloSource != null)
					copy.IdSysArticuloSource = GPArticulo.MakeCopyOf( this.IdSysArticuloSource ) as Obvobex.Altrix.Model.Articulos ; 
				if( this.IdSysArticuloAEnsacarSource != null)
					copy.IdSysArticuloAEnsacarSource = GPArticulo.MakeCopyOf( this.IdSysArticuloAEnsacarSource ) as Obvobex.Altrix.Model.GPArticulo ; 
				if( this.IdSysArticuloReciclarSource != null)
					copy.IdSysArticuloReciclarSource = GPArticulo.MakeCopyOf( this.IdSysArticuloReciclarSource ) as Obvobex.Altrix.Model.GPArticulo ; 
				if( this.IdTipoArticuloSource != null)
					copy.IdTipoArticuloSource = GPArticulo.MakeCopyOf( this.IdTipoArticuloSource ) as Obvobex.Altrix.Model.GPTipoArticulo ; 
				if( this.IdTratamientoSource != null)
					copy.IdTratamientoSource = GPArticulo.MakeCopyOf( this.IdTratamientoSource ) as Obvobex.Altrix.Model.GPTratamiento ; 
				if( this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = GPArticulo.MakeCopyOf( this.IdUnidadBaseSource ) as Obvobex.Altrix.Model.Unidades ; 
				// Tests the backing field rather than the property, so a list that was never read
				// is not created just to be copied; a null list stays null in the copy.
				if( this._gPOperacionGranulacionIdSysArticulo != null)
					copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList<GPOperacionGranulacion>) GPArticulo.MakeCopyOf(this.GPOperacionGranulacionCollection);
				if( this._gPPesadaEntradaIdSysArticulo != null)
					copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<GPPesadaEntrada>) GPArticulo.MakeCopyOf(this.GPPesadaEntradaCollection);
				if( this._gPBatchIdSysArticulo != null)
					copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<GPBatch>) GPArticulo.MakeCopyOf(this.GPBatchCollection);
				if( this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloReciclar != null)
					copy.GPArticuloCollectionGetByIdSysArticuloReciclar = (Obvobex.Altrix.Model.TList<GPArticulo>) GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloReciclar);
				if( this._gPRecetaIdSysArticulo != null)
					copy.GPRecetaCollection = (Obvobex.Altrix.Model.TList<GPReceta>) GPArticulo.MakeCopyOf(this.GPRecetaCollection);
				if( this._gPLineaOrdenCargaIdSysArticulo != null)
					copy.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) GPArticulo.MakeCopyOf(this.GPLineaOrdenCargaCollection);
				if( this._gPSiloIdSysArticulo != null)
					copy.GPSiloCollection = (Obvobex.Altrix.Model.TList<GPSilo>) GPArticulo.MakeCopyOf(this.GPSiloCollection);
				if( this._gPOrdenProduccionIdSysArticulo != null)
					copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList<GPOrdenProduccion>) GPArticulo.MakeCopyOf(this.GPOrdenProduccionCollection);
				// Medicados and GPMedicado are single objects copied the same way when present.
				if( this._medicadosIdSysArticulo != null)
					copy.Medicados = (Obvobex.Altrix.Model.Medicados) GPArticulo.MakeCopyOf(this.Medicados);
				if( this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticuloAEnsacar != null)
					copy.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar);
				if( this._gPDetallePesadaSalidaIdSysArticulo != null)
					copy.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList<GPDetallePesadaSalida>) GPArticulo.MakeCopyOf(this.GPDetallePesadaSalidaCollection);
				if( this._gPOperacionEnsaqueIdSysArticuloAEnsacarGetByIdSysArticulo != null)
					copy.GPOperacionEnsaqueCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticulo);
				if( this._detallePackIdSysArticulo != null)
					copy.DetallePackCollection = (Obvobex.Altrix.Model.TList<DetallePack>) GPArticulo.MakeCopyOf(this.DetallePackCollection);
				if( this._gPPremezclaRecetaIdSysArticulo != null)
					copy.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList<GPPremezclaReceta>) GPArticulo.MakeCopyOf(this.GPPremezclaRecetaCollection);
				if( this._gPDetalleOperacionEnsaqueIdSysArticulo != null)
					copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection);
				if( this._gPDetalleGranulacionIdSysArticulo != null)
					copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<GPDetalleGranulacion>) GPArticulo.MakeCopyOf(this.GPDetalleGranulacionCollection);
				if( this._gPMedicadoIdSysArticulo != null)
					copy.GPMedicado = (Obvobex.Altrix.Model.GPMedicado) GPArticulo.MakeCopyOf(this.GPMedicado);
				if( this._gPArticuloIdSysArticuloReciclarGetByIdSysArticuloAEnsacar != null)
					copy.GPArticuloCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList<GPArticulo>) GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloAEnsacar);
				if( this._gPComposicionOPIdSysArticulo != null)
					copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<GPComposicionOP>) GPArticulo.MakeCopyOf(this.GPComposicionOPCollection);
				if( this._gPPesadaSalidaIdSysArticulo != null)
					copy.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList<GPPesadaSalida>) GPArticulo.MakeCopyOf(this.GPPesadaSalidaCollection);
				if( this._gPDetalleBatchIdSysArticulo != null)
					copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<GPDetalleBatch>) GPArticulo.MakeCopyOf(this.GPDetalleBatchCollection);
				// The copy inherits the state, so restoring it later also restores the
				// EntityState.
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Represents the copy constructor of the <see cref="GPArticuloEntityData"/> class.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// Map-aware copy. Unlike the outer Copy, it does not add itself to the map, so
				// only entities copied through Copy are registered there.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				var copy = new GPArticuloEntityData();
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				copy.Codigo = this.Codigo;
				copy.Variante = this.Variante;
				copy.Desactivado = this.Desactivado;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.ObservacionesArticulo = this.ObservacionesArticulo;
				copy.EnPiquera = this.EnPiquera;
				copy.EnDosificacion = this.EnDosificacion;
				copy.EnMelazado = this.EnMelazado;
				copy.EsGranulado = this.EsGranulado;
				copy.EnPremolienda = this.EnPremolienda;
				copy.EnGranulacion = this.EnGranulacion;
				copy.EnEnsacado = this.EnEnsacado;
				copy.FechaModificacion = this.FechaModificacion;
				copy.DescripcionArticulo = this.DescripcionArticulo;
				copy.IdTipoArticulo = this.IdTipoArticulo;
				copy.IdTratamiento = this.IdTratamiento;
				copy.EsEnsacable = this.EsEnsacable;
				copy.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
				copy.IdSysArticuloReciclar = this.IdSysArticuloReciclar;
				copy.EsDosificable = this.EsDosificable;
				copy.EsMelazable = this.EsMelazable;
				copy.ColaDosificacion = this.ColaDosificacion;
				copy.Margen = this.Margen;
				copy.Tolerancia = this.Tolerancia;
				copy.Afinado = this.Afinado;
				copy.PesoEspecifico = this.PesoEspecifico;
				copy.PesoPorImpulso = this.PesoPorImpulso;
				copy.Medicado = this.Medicado;
				copy.IncluirModelo = this.IncluirModelo;
				copy.EnMolienda = this.EnMolienda;
				copy.EsGranulable = this.EsGranulable;
				copy.IdGPArticulo = this.IdGPArticulo;
				copy.NombreAdministrativo = this.NombreAdministrativo;
				copy.OGM = this.OGM;
				copy.IncluirEnEtiqueta = this.IncluirEnEtiqueta;
				copy.FicheroEtiqueta = this.FicheroEtiqueta;
				copy.FicheroEtiquetaSaco = this.FicheroEtiquetaSaco;
				copy.OrdenacionManual = this.OrdenacionManual;
				copy.FicheroEtiquetaMedicado = this.FicheroEtiquetaMedicado;
				copy.Bloqueado = this.Bloqueado;
				copy.TipoEnsaque = this.TipoEnsaque;
				copy.ContieneExcipiente = this.ContieneExcipiente;
				
				// Same lookup-or-clone pattern as in Copy, sharing the caller's map.
				copy.IdSysArticuloSource = (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource)) ? existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.Articulos : GPArticulo.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos ; 
				copy.IdSysArticuloAEnsacarSource = (this.IdSysArticuloAEnsacarSource != null && existingCopies.Contains(this.IdSysArticuloAEnsacarSource)) ? existingCopies[this.IdSysArticuloAEnsacarSource] as Obvobex.Altrix.Model.GPArticulo : GPArticulo.MakeCopyOf(this.IdSysArticuloAEnsacarSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo ; 
				copy.IdSysArticuloReciclarSource = (this.IdSysArticuloReciclarSource != null && existingCopies.Contains(this.IdSysArticuloReciclarSource)) ? existingCopies[this.IdSysArticuloReciclarSource] as Obvobex.Altrix.Model.GPArticulo : GPArticulo.MakeCopyOf(this.IdSysArticuloReciclarSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo ; 
				copy.IdTipoArticuloSource = (this.IdTipoArticuloSource != null && existingCopies.Contains(this.IdTipoArticuloSource)) ? existingCopies[this.IdTipoArticuloSource] as Obvobex.Altrix.Model.GPTipoArticulo : GPArticulo.MakeCopyOf(this.IdTipoArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPTipoArticulo ; 
				copy.IdTratamientoSource = (this.IdTratamientoSource != null && existingCopies.Contains(this.IdTratamientoSource)) ? existingCopies[this.IdTratamientoSource] as Obvobex.Altrix.Model.GPTratamiento : GPArticulo.MakeCopyOf(this.IdTratamientoSource, existingCopies) as Obvobex.Altrix.Model.GPTratamiento ; 
				copy.IdUnidadBaseSource = (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) ? existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades : GPArticulo.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades ; 
				// Here the lists are read through their properties, which creates an empty list on
				// this data object when none existed. The copy then gets a copy of that list
				// rather than null, unlike the map-less Clone.
				copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList<GPOperacionGranulacion>) GPArticulo.MakeCopyOf(this.GPOperacionGranulacionCollection, existingCopies);
				copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<GPPesadaEntrada>) GPArticulo.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<GPBatch>) GPArticulo.MakeCopyOf(this.GPBatchCollection, existingCopies);
				copy.GPArticuloCollectionGetByIdSysArticuloReciclar = (Obvobex.Altrix.Model.TList<GPArticulo>) GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloReciclar, existingCopies);
				copy.GPRecetaCollection = (Obvobex.Altrix.Model.TList<GPReceta>) GPArticulo.MakeCopyOf(this.GPRecetaCollection, existingCopies);
				copy.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) GPArticulo.MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
				copy.GPSiloCollection = (Obvobex.Altrix.Model.TList<GPSilo>) GPArticulo.MakeCopyOf(this.GPSiloCollection, existingCopies);
				copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList<GPOrdenProduccion>) GPArticulo.MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
				// Medicados and GPMedicado are not created on demand, so a null stays null here.
				copy.Medicados = (Obvobex.Altrix.Model.Medicados) GPArticulo.MakeCopyOf(this.Medicados, existingCopies);
				copy.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar, existingCopies);
				copy.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList<GPDetallePesadaSalida>) GPArticulo.MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
				copy.GPOperacionEnsaqueCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysArticulo, existingCopies);
				copy.DetallePackCollection = (Obvobex.Altrix.Model.TList<DetallePack>) GPArticulo.MakeCopyOf(this.DetallePackCollection, existingCopies);
				copy.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList<GPPremezclaReceta>) GPArticulo.MakeCopyOf(this.GPPremezclaRecetaCollection, existingCopies);
				copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque>) GPArticulo.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
				copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<GPDetalleGranulacion>) GPArticulo.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
				copy.GPMedicado = (Obvobex.Altrix.Model.GPMedicado) GPArticulo.MakeCopyOf(this.GPMedicado, existingCopies);
				copy.GPArticuloCollectionGetByIdSysArticuloAEnsacar = (Obvobex.Altrix.Model.TList<GPArticulo>) GPArticulo.MakeCopyOf(this.GPArticuloCollectionGetByIdSysArticuloAEnsacar, existingCopies);
				copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<GPComposicionOP>) GPArticulo.MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
				copy.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList<GPPesadaSalida>) GPArticulo.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<GPDetalleBatch>) GPArticulo.MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
				// State copied last, matching the map-less Clone.
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion 
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// Only stores the value; the rule about promoting Unchanged to Changed lives in
				// the outer setters.
				get	{	return currentEntityState;	}
				set	{	currentEntityState = value;	}
			}
		}
		
	    #endregion

    	/// <summary>
		/// Gets or sets the key that identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPArticuloKey EntityId
		{
			get
			{
				// Created on first read from this entity, so a key exists even if none was ever
				// assigned.
				if (_entityId == null)
				{
					_entityId = new GPArticuloKey(this);
				}
				return _entityId;
			}
			set
			{
				// A supplied key is bound to this entity before it is stored. Null clears the key,
				// and the next read creates a fresh one.
				if (value != null) 
					value.Entity = this;
				_entityId = value;
			}
		}
		
		/// <summary>
        /// Gets or sets entity tracking state of <see cref="Obvobex.Altrix.Model.GPArticulo"/>.
        /// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// Stored inside the data object, so swapping entityData in CancelEdit or CancelChanges
			// also swaps the state.
			get	{ return entityData.EntityState; }
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
        /// Gets or sets entity tracking key of <see cref="Obvobex.Altrix.Model.GPArticulo"/>.
        /// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{		
				// Built once, on first read: IdSysArticulo 42 gives "GPArticulo|42". Later changes
				// to IdSysArticulo do not rebuild it.
				if( entityTrackingKey == null )
					entityTrackingKey = new System.Text.StringBuilder("GPArticulo")
						.Append("|").Append( this.IdSysArticulo.ToString() ).ToString(); 
					
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so this setter cannot clear the cached key to
				// force a rebuild.
				if( value != null )
					entityTrackingKey = value;
			}
		}

		/// <summary>
        /// Returns a string that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
		{
            // Placeholder 44 is the runtime type, printed first, and 43 is Environment.NewLine,
            // written after each entry; 0 to 42 are the columns in TableColumns order. Null
            // strings and nullable values without a value print as empty, e.g. "- Margen: ". The
            // invariant culture applies only to values formatted by string.Format itself, such as
            // IdSysArticulo and the date; the nullable numbers are turned into strings beforehand
            // with ToString and follow the current culture.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{44}{43}- IdSysArticulo: {0}{43}- Codigo: {1}{43}- Variante: {2}{43}- Desactivado: {3}{43}- IdUnidadBase: {4}{43}- ObservacionesArticulo: {5}{43}- EnPiquera: {6}{43}- EnDosificacion: {7}{43}- EnMelazado: {8}{43}- EsGranulado: {9}{43}- EnPremolienda: {10}{43}- EnGranulacion: {11}{43}- EnEnsacado: {12}{43}- FechaModificacion: {13}{43}- DescripcionArticulo: {14}{43}- IdTipoArticulo: {15}{43}- IdTratamiento: {16}{43}- EsEnsacable: {17}{43}- IdSysArticuloAEnsacar: {18}{43}- IdSysArticuloReciclar: {19}{43}- EsDosificable: {20}{43}- EsMelazable: {21}{43}- ColaDosificacion: {22}{43}- Margen: {23}{43}- Tolerancia: {24}{43}- Afinado: {25}{43}- PesoEspecifico: {26}{43}- PesoPorImpulso: {27}{43}- Medicado: {28}{43}- IncluirModelo: {29}{43}- EnMolienda: {30}{43}- EsGranulable: {31}{43}- IdGPArticulo: {32}{43}- NombreAdministrativo: {33}{43}- OGM: {34}{43}- IncluirEnEtiqueta: {35}{43}- FicheroEtiqueta: {36}{43}- FicheroEtiquetaSaco: {37}{43}- OrdenacionManual: {38}{43}- FicheroEtiquetaMedicado: {39}{43}- Bloqueado: {40}{43}- TipoEnsaque: {41}{43}- ContieneExcipiente: {42}{43}", 
			this.IdSysArticulo, this.Codigo, (this.Variante == null ? string.Empty : this.Variante.ToString()), this.Desactivado, this.IdUnidadBase, (this.ObservacionesArticulo == null ? string.Empty : this.ObservacionesArticulo.ToString()), this.EnPiquera, this.EnDosificacion, this.EnMelazado, this.EsGranulado, this.EnPremolienda, this.EnGranulacion, this.EnEnsacado, this.FechaModificacion, (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()), this.IdTipoArticulo, (!this.IdTratamiento.HasValue ? string.Empty : this.IdTratamiento.ToString()), this.EsEnsacable, (!this.IdSysArticuloAEnsacar.HasValue ? string.Empty : this.IdSysArticuloAEnsacar.ToString()), (!this.IdSysArticuloReciclar.HasValue ? string.Empty : this.IdSysArticuloReciclar.ToString()), this.EsDosificable, this.EsMelazable, (!this.ColaDosificacion.HasValue ? string.Empty : this.ColaDosificacion.ToString()), (!this.Margen.HasValue ? string.Empty : this.Margen.ToString()), (!this.Tolerancia.HasValue ? string.Empty : this.Tolerancia.ToString()), (!this.Afinado.HasValue ? string.Empty : this.Afinado.ToString()), (!this.PesoEspecifico.HasValue ? string.Empty : this.PesoEspecifico.ToString()), (!this.PesoPorImpulso.HasValue ? string.Empty : this.PesoPorImpulso.ToString()), this.Medicado, this.IncluirModelo, this.EnMolienda, this.EsGranulable, (!this.IdGPArticulo.HasValue ? string.Empty : this.IdGPArticulo.ToString()), (this.NombreAdministrativo == null ? string.Empty : this.NombreAdministrativo.ToString()), this.OGM, this.IncluirEnEtiqueta, (this.FicheroEtiqueta == null ? string.Empty : this.FicheroEtiqueta.ToString()), (this.FicheroEtiquetaSaco == null ? string.Empty : this.FicheroEtiquetaSaco.ToString()), this.OrdenacionManual, (this.FicheroEtiquetaMedicado == null ? string.Empty : this.FicheroEtiquetaMedicado.ToString()), this.Bloqueado, (!this.TipoEnsaque.HasValue ? string.Empty : this.TipoEnsaque.ToString()), this.ContieneExcipiente, Environment.NewLine, this.GetType());
		}	

		#region Events trigger
		
		#region delegate
		/// <summary>
		/// Occurs when the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property is being changed.
		/// </summary>
		[field:NonSerializedAttribute]
		public event GPArticuloEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property has been changed.
		/// </summary>
		[field:NonSerializedAttribute]
		public event GPArticuloEventHandler ColumnChanged;
		
		#endregion
				/// <summary>
        /// Raises the <see cref="ColumnChanging"/> event for the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.
        /// </summary>
        /// <param name="column">The <see cref="Obvobex.Altrix.Model.GPArticulo.GPArticuloColumn"/> which has changed.</param>
		public virtual void OnColumnChanging(GPArticuloColumn column)
		{	
			// Shortcut that passes a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
        /// Raises the <see cref="ColumnChanged"/> event for the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.
        /// </summary>
        /// <param name="column">The <see cref="Obvobex.Altrix.Model.GPArticulo.GPArticuloColumn"/> which has changed.</param>
		public virtual void OnColumnChanged(GPArticuloColumn column)
		{
			// Shortcut that passes a null value; it still triggers OnEntityChanged.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Raises the <see cref="ColumnChanging"/> event for the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.
        /// </summary>
        /// <param name="column">The <see cref="Obvobex.Altrix.Model.GPArticulo.GPArticuloColumn"/> which has changed.</param>
		/// <param name="value">The new value of the <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.</param>
		public virtual void OnColumnChanging(GPArticuloColumn column, object value)
		{	
			// Suppressed events skip the handler entirely, and nothing is replayed when
			// suppression ends.
			if( !this.SuppressEntityEvents )
			{
				// A local copy of the delegate avoids a race with handlers being removed between
				// the check and the call.
				GPArticuloEventHandler handler = this.ColumnChanging;
				if( handler != null )
				{
					handler(this, new GPArticuloEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
        /// Raises the <see cref="ColumnChanging"/> event for the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.
        /// </summary>
        /// <param name="column">The <see cref="Obvobex.Altrix.Model.GPArticulo.GPArticuloColumn"/> which has changed.</param>
		/// <param name="value">The new value of the <see cref="Obvobex.Altrix.Model.GPArticulo"/> property.</param>
		public virtual void OnColumnChanged(GPArticuloColumn column, object value)
		{
			// Handlers and the parent notification are both skipped while suppressed.
			if( !this.SuppressEntityEvents )
			{
				GPArticuloEventHandler handler = this.ColumnChanged;
				if( handler != null )
				{
					handler(this, new GPArticuloEventArgs(column, value));
				}
				// Placed inside the suppression check, so suppressed changes also skip the
				// parent-collection notification.
				OnEntityChanged();
			}
		}
		

		#endregion
		


		/// <summary>
        /// Returns true if the <see cref="Obvobex.Altrix.Model.GPArticulo"/> property has been changed.
        /// </summary>
        /// <param name="column">The <see cref="Obvobex.Altrix.Model.GPArticulo.GPArticuloColumn"/> to check.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="Obvobex.Altrix.Model.GPArticulo"/> property has been changed; otherwise <c>false</c>.
        /// </returns>
		public bool IsPropertyChanged(GPArticuloColumn column)
		{
			// Without a snapshot, every column counts as changed, including columns never
			// assigned.
			if(this._originalData == null)
				return true;
			// Compares the live data with the AcceptChanges snapshot, not with the edit backup, so
			// it answers whether the column changed since the last AcceptChanges.
			switch( column )
			{
				case GPArticuloColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
				case GPArticuloColumn.Codigo:
					// Strings compare by value and case-sensitively, as in the setter.
					return this.entityData.Codigo != this._originalData.Codigo;
				case GPArticuloColumn.Variante:
					return this.entityData.Variante != this._originalData.Variante;
				case GPArticuloColumn.Desactivado:
					return this.entityData.Desactivado != this._originalData.Desactivado;
				case GPArticuloColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case GPArticuloColumn.ObservacionesArticulo:
					return this.entityData.ObservacionesArticulo != this._originalData.ObservacionesArticulo;
				case GPArticuloColumn.EnPiquera:
					return this.entityData.EnPiquera != this._originalData.EnPiquera;
				case GPArticuloColumn.EnDosificacion:
					return this.entityData.EnDosificacion != this._originalData.EnDosificacion;
				case GPArticuloColumn.EnMelazado:
					return this.entityData.EnMelazado != this._originalData.EnMelazado;
				case GPArticuloColumn.EsGranulado:
					return this.entityData.EsGranulado != this._originalData.EsGranulado;
				case GPArticuloColumn.EnPremolienda:
					return this.entityData.EnPremolienda != this._originalData.EnPremolienda;
				case GPArticuloColumn.EnGranulacion:
					return this.entityData.EnGranulacion != this._originalData.EnGranulacion;
				case GPArticuloColumn.EnEnsacado:
					return this.entityData.EnEnsacado != this._originalData.EnEnsacado;
				case GPArticuloColumn.FechaModificacion:
					return this.entityData.FechaModificacion != this._originalData.FechaModificacion;
				case GPArticuloColumn.DescripcionArticulo:
					return this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
				case GPArticuloColumn.IdTipoArticulo:
					return this.entityData.IdTipoArticulo != this._originalData.IdTipoArticulo;
				case GPArticuloColumn.IdTratamiento:
					// Nullable columns compare with lifted operators, so null against null is
					// unchanged.
					return this.entityData.IdTratamiento != this._originalData.IdTratamiento;
				case GPArticuloColumn.EsEnsacable:
					return this.entityData.EsEnsacable != this._originalData.EsEnsacable;
				case GPArticuloColumn.IdSysArticuloAEnsacar:
					return this.entityData.IdSysArticuloAEnsacar != this._originalData.IdSysArticuloAEnsacar;
				case GPArticuloColumn.IdSysArticuloReciclar:
					return this.entityData.IdSysArticuloReciclar != this._originalData.IdSysArticuloReciclar;
				case GPArticuloColumn.EsDosificable:
					return this.entityData.EsDosificable != this._originalData.EsDosificable;
				case GPArticuloColumn.EsMelazable:
					return this.entityData.EsMelazable != this._originalData.EsMelazable;
				case GPArticuloColumn.ColaDosificacion:
					return this.entityData.ColaDosificacion != this._originalData.ColaDosificacion;
				case GPArticuloColumn.Margen:
					return this.entityData.Margen != this._originalData.Margen;
				case GPArticuloColumn.Tolerancia:
					return this.entityData.Tolerancia != this._originalData.Tolerancia;
				case GPArticuloColumn.Afinado:
					return this.entityData.Afinado != this._originalData.Afinado;
				case GPArticuloColumn.PesoEspecifico:
					return this.entityData.PesoEspecifico != this._originalData.PesoEspecifico;
				case GPArticuloColumn.PesoPorImpulso:
					return this.entityData.PesoPorImpulso != this._originalData.PesoPorImpulso;
				case GPArticuloColumn.Medicado:
					return this.entityData.Medicado != this._originalData.Medicado;
				case GPArticuloColumn.IncluirModelo:
					return this.entityData.IncluirModelo != this._originalData.IncluirModelo;
				case GPArticuloColumn.EnMolienda:
					return this.entityData.EnMolienda != this._originalData.EnMolienda;
				case GPArticuloColumn.EsGranulable:
					return this.entityData.EsGranulable != this._originalData.EsGranulable;
				case GPArticuloColumn.IdGPArticulo:
					return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				case GPArticuloColumn.NombreAdministrativo:
					return this.entityData.NombreAdministrativo != this._originalData.NombreAdministrativo;
				case GPArticuloColumn.OGM:
					return this.entityData.OGM != this._originalData.OGM;
				case GPArticuloColumn.IncluirEnEtiqueta:
					return this.entityData.IncluirEnEtiqueta != this._originalData.IncluirEnEtiqueta;
				case GPArticuloColumn.FicheroEtiqueta:
					return this.entityData.FicheroEtiqueta != this._originalData.FicheroEtiqueta;
				case GPArticuloColumn.FicheroEtiquetaSaco:
					return this.entityData.FicheroEtiquetaSaco != this._originalData.FicheroEtiquetaSaco;
				case GPArticuloColumn.OrdenacionManual:
					return this.entityData.OrdenacionManual != this._originalData.OrdenacionManual;
				case GPArticuloColumn.FicheroEtiquetaMedicado:
					return this.entityData.FicheroEtiquetaMedicado != this._originalData.FicheroEtiquetaMedicado;
				case GPArticuloColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;
				case GPArticuloColumn.TipoEnsaque:
					return this.entityData.TipoEnsaque != this._originalData.TipoEnsaque;
				case GPArticuloColumn.ContieneExcipiente:
					return this.entityData.ContieneExcipiente != this._originalData.ContieneExcipiente;
				// Any value not matched above reports false.
				default:
					return false;
			}	
		}

		/// <summary>
        /// Returns true if the <see cref="Obvobex.Altrix.Model.GPArticulo"/>  has been changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance has changed; otherwise, <c>false</c>.
        /// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			// Same rule as IsPropertyChanged: no snapshot means changed.
			if(this._originalData == null)
				return true;
			// Once result is true, || skips the remaining comparisons.
			result = result || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			result = result || this.entityData.Codigo != this._originalData.Codigo;
			result = result || this.entityData.Variante != this._originalData.Variante;
			result = result || this.entityData.Desactivado != this._originalData.Desactivado;
			result = result || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			result = result || this.entityData.ObservacionesArticulo != this._originalData.ObservacionesArticulo;
			result = result || this.entityData.EnPiquera != this._originalData.EnPiquera;
			result = result || this.entityData.EnDosificacion != this._originalData.EnDosificacion;
			result = result || this.entityData.EnMelazado != this._originalData.EnMelazado;
			result = result || this.entityData.EsGranulado != this._originalData.EsGranulado;
			result = result || this.entityData.EnPremolienda != this._originalData.EnPremolienda;
			result = result || this.entityData.EnGranulacion != this._originalData.EnGranulacion;
			result = result || this.entityData.EnEnsacado != this._originalData.EnEnsacado;
			result = result || this.entityData.FechaModificacion != this._originalData.FechaModificacion;
			result = result || this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
			result = result || this.entityData.IdTipoArticulo != this._originalData.IdTipoArticulo;
			result = result || this.entityData.IdTratamiento != this._originalData.IdTratamiento;
			result = result || this.entityData.EsEnsacable != this._originalData.EsEnsacable;
			result = result || this.entityData.IdSysArticuloAEnsacar != this._originalData.IdSysArticuloAEnsacar;
			result = result || this.entityData.IdSysArticuloReciclar != this._originalData.IdSysArticuloReciclar;
			result = result || this.entityData.EsDosificable != this._originalData.EsDosificable;
			result = result || this.entityData.EsMelazable != this._originalData.EsMelazable;
			result = result || this.entityData.ColaDosificacion != this._originalData.ColaDosificacion;
			result = result || this.entityData.Margen != this._originalData.Margen;
			result = result || this.entityData.Tolerancia != this._originalData.Tolerancia;
			result = result || this.entityData.Afinado != this._originalData.Afinado;
			result = result || this.entityData.PesoEspecifico != this._originalData.PesoEspecifico;
			result = result || this.entityData.PesoPorImpulso != this._originalData.PesoPorImpulso;
			result = result || this.entityData.Medicado != this._originalData.Medicado;
			result = result || this.entityData.IncluirModelo != this._originalData.IncluirModelo;
			result = result || this.entityData.EnMolienda != this._originalData.EnMolienda;
			result = result || this.entityData.EsGranulable != this._originalData.EsGranulable;
			result = result || this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
			result = result || this.entityData.NombreAdministrativo != this._originalData.NombreAdministrativo;
			result = result || this.entityData.OGM != this._originalData.OGM;
			result = result || this.entityData.IncluirEnEtiqueta != this._originalData.IncluirEnEtiqueta;
			result = result || this.entityData.FicheroEtiqueta != this._originalData.FicheroEtiqueta;
			result = result || this.entityData.FicheroEtiquetaSaco != this._originalData.FicheroEtiquetaSaco;
			result = result || this.entityData.OrdenacionManual != this._originalData.OrdenacionManual;
			result = result || this.entityData.FicheroEtiquetaMedicado != this._originalData.FicheroEtiquetaMedicado;
			result = result || this.entityData.Bloqueado != this._originalData.Bloqueado;
			result = result || this.entityData.TipoEnsaque != this._originalData.TipoEnsaque;
			result = result || this.entityData.ContieneExcipiente != this._originalData.ContieneExcipiente;
			// Only the 43 columns count; reference and collection changes do not make this true.
			return result;
		}
		
				#region Properties Columns

		/// <summary>
		/// Gets the original values.
		/// </summary>
		[Browsable(false)]
		public GPArticuloEntityData OriginalData
		{
			// Exposes the snapshot object itself, not a copy, so changes made through it alter
			// what later comparisons and restores use.
			get { return this._originalData;}
		}
		
		/// <summary>
        /// Gets a value indicating whether this <see cref="Obvobex.Altrix.Model.GPArticulo"/> is internal.
        /// </summary>
        /// <value><c>true</c> if is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Fixed false for this entity.
			get { return false;}
		}

		#endregion

		/// <summary>
        /// Returns a copy of this instance with the original property values.
        /// </summary>
        /// <returns>
        /// A new <see cref="GPArticulo"/>
        /// instance.
        /// </returns>		
		public GPArticulo GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its column values only. References,
			// collections, custom fields and OriginalIdSysArticulo are not carried over, and the
			// result is in the Added state set by CreateGPArticulo. Without a snapshot, Clone
			// returns a full copy of the current values instead.
			if( this._originalData != null)
			{
				return
				CreateGPArticulo
(
					this._originalData.IdSysArticulo,
					this._originalData.Codigo,
					this._originalData.Variante,
					this._originalData.Desactivado,
					this._originalData.IdUnidadBase,
					this._originalData.ObservacionesArticulo,
					this._originalData.EnPiquera,
					this._originalData.EnDosificacion,
					this._originalData.EnMelazado,
					this._originalData.EsGranulado,
					this._originalData.EnPremolienda,
					this._originalData.EnGranulacion,
					this._originalData.EnEnsacado,
					this._originalData.FechaModificacion,
					this._originalData.DescripcionArticulo,
					this._originalData.IdTipoArticulo,
					this._originalData.IdTratamiento,
					this._originalData.EsEnsacable,
					this._originalData.IdSysArticuloAEnsacar,
					this._originalData.IdSysArticuloReciclar,
					this._originalData.EsDosificable,
					this._originalData.EsMelazable,
					this._originalData.ColaDosificacion,
					this._originalData.Margen,
					this._originalData.Tolerancia,
					this._originalData.Afinado,
					this._originalData.PesoEspecifico,
					this._originalData.PesoPorImpulso,
					this._originalData.Medicado,
					this._originalData.IncluirModelo,
					this._originalData.EnMolienda,
					this._originalData.EsGranulable,
					this._originalData.IdGPArticulo,
					this._originalData.NombreAdministrativo,
					this._originalData.OGM,
					this._originalData.IncluirEnEtiqueta,
					this._originalData.FicheroEtiqueta,
					this._originalData.FicheroEtiquetaSaco,
					this._originalData.OrdenacionManual,
					this._originalData.FicheroEtiquetaMedicado,
					this._originalData.Bloqueado,
					this._originalData.TipoEnsaque,
					this._originalData.ContieneExcipiente				);
			}
			else
				return (Obvobex.Altrix.Model.GPArticulo) this.Clone();
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// Base work runs first; then a fresh snapshot of the current data becomes the baseline
			// for IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges.
			base.AcceptChanges();
			// Dropping the old snapshot first means a Clone that throws leaves no stale snapshot
			// behind.
			this._originalData = null;
			// The snapshot is made with the data object's Clone, so referenced entities and
			// populated collections are copied into it too.
			this._originalData = this.entityData.Clone() as GPArticuloEntityData;
		}
			
		/// <summary>
		/// Rejects any changes made to the object since <see cref="AcceptChanges" /> was called.
		/// </summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// Any open edit has been cancelled by the line above; the live data is then replaced
			// from the snapshot or reset.
			this.entityData = null; 
				
			// With a snapshot, the live data becomes a copy of it, so the snapshot itself stays
			// untouched for later cancels. EntityState reverts to the state stored in it.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GPArticuloEntityData;
			}
			else
			{
				// Without a snapshot, every column returns to its default and the EntityState to
				// Added.
				this.entityData = new GPArticuloEntityData();
			}
		}	

		#region Comparision Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not GPArticuloBase compare unequal. Any GPArticuloBase
			// is compared by column values, so two distinct instances with equal columns are
			// equal.
			if( Object1 != null && Object1 != System.DBNull.Value && Object1 is GPArticuloBase )
				return GPArticuloBase.ValueEquals(this, (Obvobex.Altrix.Model.GPArticuloBase) Object1);
			else
				return false;
		}	
			

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of per-column hashes over the same columns that ValueEquals compares, with null
			// strings and empty nullables hashed as the empty string. The value follows the
			// current columns and changes whenever any of them is set.
			return this.IdSysArticulo.GetHashCode() ^ (this.Codigo == null ? string.Empty : this.Codigo.ToString()).GetHashCode() ^ (this.Variante == null ? string.Empty : this.Variante.ToString()).GetHashCode() ^ this.Desactivado.GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ (this.ObservacionesArticulo == null ? string.Empty : this.ObservacionesArticulo.ToString()).GetHashCode() ^ this.EnPiquera.GetHashCode() ^ this.EnDosificacion.GetHashCode() ^ this.EnMelazado.GetHashCode() ^ this.EsGranulado.GetHashCode() ^ this.EnPremolienda.GetHashCode() ^ this.EnGranulacion.GetHashCode() ^ this.EnEnsacado.GetHashCode() ^ this.FechaModificacion.GetHashCode() ^ (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()).GetHashCode() ^ this.IdTipoArticulo.GetHashCode() ^ (!this.IdTratamiento.HasValue ? string.Empty : this.IdTratamiento.ToString()).GetHashCode() ^ this.EsEnsacable.GetHashCode() ^ (!this.IdSysArticuloAEnsacar.HasValue ? string.Empty : this.IdSysArticuloAEnsacar.ToString()).GetHashCode() ^ (!this.IdSysArticuloReciclar.HasValue ? string.Empty : this.IdSysArticuloReciclar.ToString()).GetHashCode() ^ this.EsDosificable.GetHashCode() ^ this.EsMelazable.GetHashCode() ^ (!this.ColaDosificacion.HasValue ? string.Empty : this.ColaDosificacion.ToString()).GetHashCode() ^ (!this.Margen.HasValue ? string.Empty : this.Margen.ToString()).GetHashCode() ^ (!this.Tolerancia.HasValue ? string.Empty : this.Tolerancia.ToString()).GetHashCode() ^ (!this.Afinado.HasValue ? string.Empty : this.Afinado.ToString()).GetHashCode() ^ (!this.PesoEspecifico.HasValue ? string.Empty : this.PesoEspecifico.ToString()).GetHashCode() ^ (!this.PesoPorImpulso.HasValue ? string.Empty : this.PesoPorImpulso.ToString()).GetHashCode() ^ this.Medicado.GetHashCode() ^ this.IncluirModelo.GetHashCode() ^ this.EnMolienda.GetHashCode() ^ this.EsGranulable.GetHashCode() ^ (!this.IdGPArticulo.HasValue ? string.Empty : this.IdGPArticulo.ToString()).GetHashCode() ^ (this.NombreAdministrativo == null ? string.Empty : this.NombreAdministrativo.ToString()).GetHashCode() ^ this.OGM.GetHashCode() ^ this.IncluirEnEtiqueta.GetHashCode() ^ (this.FicheroEtiqueta == null ? string.Empty : this.FicheroEtiqueta.ToString()).GetHashCode() ^ (this.FicheroEtiquetaSaco == null ? string.Empty : this.FicheroEtiquetaSaco.ToString()).GetHashCode() ^ this.OrdenacionManual.GetHashCode() ^ (this.FicheroEtiquetaMedicado == null ? string.Empty : this.FicheroEtiquetaMedicado.ToString()).GetHashCode() ^ this.Bloqueado.GetHashCode() ^ (!this.TipoEnsaque.HasValue ? string.Empty : this.TipoEnsaque.ToString()).GetHashCode() ^ this.ContieneExcipiente.GetHashCode();
		}

		
		/// <summary>
		/// Determines whether the specified <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(Obvobex.Altrix.Model.GPArticuloBase toObject)
		{
			// A null argument is unequal rather than an error.
			if( toObject == null)
				return false;
			return GPArticuloBase.ValueEquals(this, toObject );
		}
		
		
		/// <summary>
		/// Compares the values of two <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> instances.
		/// </summary>
		/// <param name="Object1">First <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> instance to compare.</param>
		/// <param name="Object2">Second <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> instance to compare.</param>
		/// <returns>
		/// 	<c>true</c> if the values of both <see cref="Obvobex.Altrix.Model.GPArticuloBase"/> instances are equal, otherwise <c>false</c>.
		/// </returns>
		public static bool ValueEquals(Obvobex.Altrix.Model.GPArticuloBase Object1, Obvobex.Altrix.Model.GPArticuloBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if( Object1 == null && Object2 == null)
				return true;
			else if( (Object1 == null && Object2 != null) || (Object1 != null && Object2 == null) )
				return false;
				
			
			// Every column is checked even after a mismatch; the flag only ever moves from true to
			// false.
			bool equal = true;
			if( !(Object1.IdSysArticulo == Object2.IdSysArticulo) ) 
				equal = false;
		
			if(Object1.Codigo != Object2.Codigo)
				equal = false;
				
			// For optional strings: when both are set, the strings are compared; exactly one null
			// is a mismatch; both null count as equal.
			if( Object1.Variante != null && Object2.Variante != null)
			{
				if(Object1.Variante != Object2.Variante)
					equal = false;
			}
			else if((Object1.Variante == null) ^ (Object2.Variante == null))
			{
				equal = false;
			}
			
			if( !(Object1.Desactivado == Object2.Desactivado) ) 
				equal = false;
		
			if(Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;
				
			if( Object1.ObservacionesArticulo != null && Object2.ObservacionesArticulo != null)
			{
				if(Object1.ObservacionesArticulo != Object2.ObservacionesArticulo)
					equal = false;
			}
			else if((Object1.ObservacionesArticulo == null) ^ (Object2.ObservacionesArticulo == null))
			{
				equal = false;
			}
			
			if( !(Object1.EnPiquera == Object2.EnPiquera) ) 
				equal = false;
		
			if( !(Object1.EnDosificacion == Object2.EnDosificacion) ) 
				equal = false;
		
			if( !(Object1.EnMelazado == Object2.EnMelazado) ) 
				equal = false;
		
			if( !(Object1.EsGranulado == Object2.EsGranulado) ) 
				equal = false;
		
			if( !(Object1.EnPremolienda == Object2.EnPremolienda) ) 
				equal = false;
		
			if( !(Object1.EnGranulacion == Object2.EnGranulacion) ) 
				equal = false;
		
			if( !(Object1.EnEnsacado == Object2.EnEnsacado) ) 
				equal = false;
		
			if(Object1.FechaModificacion != Object2.FechaModificacion)
				equal = false;
				
			if( Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if(Object1.DescripcionArticulo != Object2.DescripcionArticulo)
					equal = false;
			}
			else if((Object1.DescripcionArticulo == null) ^ (Object2.DescripcionArticulo == null))
			{
				equal = false;
			}
			
			if( !(Object1.IdTipoArticulo == Object2.IdTipoArticulo) ) 
				equal = false;
		
			
			// Nullable columns use the same three-way rule: values are compared when both are
			// present, one null is a mismatch, and both null match.
			if( Object1.IdTratamiento != null && Object2.IdTratamiento != null)
			{
				if( !(Object1.IdTratamiento == Object2.IdTratamiento) ) 
					equal = false;
			}
			else if((Object1.IdTratamiento == null) ^ (Object2.IdTratamiento == null))
			{
				equal = false;
			}
			if( !(Object1.EsEnsacable == Object2.EsEnsacable) ) 
				equal = false;
		
			
			if( Object1.IdSysArticuloAEnsacar != null && Object2.IdSysArticuloAEnsacar != null)
			{
				if( !(Object1.IdSysArticuloAEnsacar == Object2.IdSysArticuloAEnsacar) ) 
					equal = false;
			}
			else if((Object1.IdSysArticuloAEnsacar == null) ^ (Object2.IdSysArticuloAEnsacar == null))
			{
				equal = false;
			}
			
			if( Object1.IdSysArticuloReciclar != null && Object2.IdSysArticuloReciclar != null)
			{
				if( !(Object1.IdSysArticuloReciclar == Object2.IdSysArticuloReciclar) ) 
					equal = false;
			}
			else if((Object1.IdSysArticuloReciclar == null) ^ (Object2.IdSysArticuloReciclar == null))
			{
				equal = false;
			}
			if( !(Object1.EsDosificable == Object2.EsDosificable) ) 
				equal = false;
		
			if( !(Object1.EsMelazable == Object2.EsMelazable) ) 
				equal = false;
		
			
			if( Object1.ColaDosificacion != null && Object2.ColaDosificacion != null)
			{
				if( !(Object1.ColaDosificacion == Object2.ColaDosificacion) ) 
					equal = false;
			}
			else if((Object1.ColaDosificacion == null) ^ (Object2.ColaDosificacion == null))
			{
				equal = false;
			}
			
			if( Object1.Margen != null && Object2.Margen != null)
			{
				if( !(Object1.Margen == Object2.Margen) ) 
					equal = false;
			}
			else if((Object1.Margen == null) ^ (Object2.Margen == null))
			{
				equal = false;
			}
			
			if( Object1.Tolerancia != null && Object2.Tolerancia != null)
			{
				if( !(Object1.Tolerancia == Object2.Tolerancia) ) 
					equal = false;
			}
			else if((Object1.Tolerancia == null) ^ (Object2.Tolerancia == null))
			{
				equal = false;
			}
			
			if( Object1.Afinado != null && Object2.Afinado != null)
			{
				if( !(Object1.Afinado == Object2.Afinado) ) 
					equal = false;
			}
			else if((Object1.Afinado == null) ^ (Object2.Afinado == null))
			{
				equal = false;
			}
			
			if( Object1.PesoEspecifico != null && Object2.PesoEspecifico != null)
			{
				if( !(Object1.PesoEspecifico == Object2.PesoEspecifico) ) 
					equal = false;
			}
			else if((Object1.PesoEspecifico == null) ^ (Object2.PesoEspecifico == null))
			{
				equal = false;
			}
			
			if( Object1.PesoPorImpulso != null && Object2.PesoPorImpulso != null)
			{
				if( !(Object1.PesoPorImpulso == Object2.PesoPorImpulso) ) 
					equal = false;
			}
			else if((Object1.PesoPorImpulso == null) ^ (Object2.PesoPorImpulso == null))
			{
				equal = false;
			}
			if( !(Object1.Medicado == Object2.Medicado) ) 
				equal = false;
		
			if( !(Object1.IncluirModelo == Object2.IncluirModelo) ) 
				equal = false;
		
			if( !(Object1.EnMolienda == Object2.EnMolienda) ) 
				equal = false;
		
			if( !(Object1.EsGranulable == Object2.EsGranulable) ) 
				equal = false;
		
			
			if( Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if( !(Object1.IdGPArticulo == Object2.IdGPArticulo) ) 
					equal = false;
			}
			else if((Object1.IdGPArticulo == null) ^ (Object2.IdGPArticulo == null))
			{
				equal = false;
			}
			
			if( Object1.NombreAdministrativo != null && Object2.NombreAdministrativo != null)
			{
				if(Object1.NombreAdministrativo != Object2.NombreAdministrativo)
					equal = false;
			}
			else if((Object1.NombreAdministrativo == null) ^ (Object2.NombreAdministrativo == null))
			{
				equal = false;
			}
			
			if( !(Object1.OGM == Object2.OGM) ) 
				equal = false;
		
			if( !(Object1.IncluirEnEtiqueta == Object2.IncluirEnEtiqueta) ) 
				equal = false;
		
			if( Object1.FicheroEtiqueta != null && Object2.FicheroEtiqueta != null)
			{
				if(Object1.FicheroEtiqueta != Object2.FicheroEtiqueta)
					equal = false;
			}
			else if((Object1.FicheroEtiqueta == null) ^ (Object2.FicheroEtiqueta == null))
			{
				equal = false;
			}
			
			if( Object1.FicheroEtiquetaSaco != null && Object2.FicheroEtiquetaSaco != null)
			{
				if(Object1.FicheroEtiquetaSaco != Object2.FicheroEtiquetaSaco)
					equal = false;
			}
			else if((Object1.FicheroEtiquetaSaco == null) ^ (Object2.FicheroEtiquetaSaco == null))
			{
				equal = false;
			}
			
			if( !(Object1.OrdenacionManual == Object2.OrdenacionManual) ) 
				equal = false;
		
			if( Object1.FicheroEtiquetaMedicado != null && Object2.FicheroEtiquetaMedicado != null)
			{
				if(Object1.FicheroEtiquetaMedicado != Object2.FicheroEtiquetaMedicado)
					equal = false;
			}
			else if((Object1.FicheroEtiquetaMedicado == null) ^ (Object2.FicheroEtiquetaMedicado == null))
			{
				equal = false;
			}
			
			if( !(Object1.Bloqueado == Object2.Bloqueado) ) 
				equal = false;
		
			
			if( Object1.TipoEnsaque != null && Object2.TipoEnsaque != null)
			{
				if( !(Object1.TipoEnsaque == Object2.TipoEnsaque) ) 
					equal = false;
			}
			else if((Object1.TipoEnsaque == null) ^ (Object2.TipoEnsaque == null))
			{
				equal = false;
			}
			if( !(Object1.ContieneExcipiente == Object2.ContieneExcipiente) ) 
				equal = false;
		
			// Only the 43 columns take part. References, collections, custom fields,
			// OriginalIdSysArticulo and EntityState are ignored.
			return equal;
		}
		#endregion
				
		
		// Persistence management
		private bool inTxn=false;

	    #region ISite Members
	    /// <summary>
	    /// IComponent site, stored as given; XmlIgnore and SoapIgnore on the property keep it out
	    /// of those serializers.
	    /// </summary>
	    private System.ComponentModel.ISite _site = null;
	    
	    /// <summary>
	    /// The site of the EntityBase object.
	    /// </summary>
	    [XmlIgnore, SoapIgnore, Browsable(false)]
	    public System.ComponentModel.ISite Site
	    {
	        get { return _site; }
	        set { _site = value; }
	    }
	    #endregion
		
		#region IDisposable members
		
		/// <summary>
        /// Occurs when the object is disposed by a call to Dispose method.
        /// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
        /// Releases resources used by the object.
        /// </summary>
		public virtual void Dispose()
		{
			// release resources
			this.parentCollection = null;
			// Dispose(true) raises Disposed to its subscribers.
			Dispose(true);
			// After an explicit Dispose, the runtime skips finalizing this object.
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
        /// Releases resources used by the object.
        /// </summary>
        /// <param name="disposing">
        /// true for Dispose()
        /// </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on this explicit path, and only when it has subscribers.
			if(disposing)
			{
				// Fire the Disposed event.
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion

	}
					

}

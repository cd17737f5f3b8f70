/*
 * Defines the abstract base for a LineaOF row entity. The nested LineaOFEntityData holds the 27
 * column values, the current EntityState, the related source objects and two lazily created child
 * lists, and the outer class exposes them through properties. Each column setter skips equal
 * values, raises ColumnChanging with the old value, stores the new one, moves an Unchanged state
 * to Changed, then raises ColumnChanged and tells the parent TList, unless an edit is open. Three
 * data sets coexist: entityData is live, backupData is taken by BeginEdit and put back by
 * CancelEdit, and _originalData is taken by AcceptChanges and read by CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity. Copy and MakeCopyOf share an identity
 * map so referenced objects already copied are reused, while Equals, GetHashCode and ToString look
 * only at column values.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <c>LineaOF</c> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class LineaOFBase : EntityBase, ILineaOF, IEntityId<LineaOFKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// All fields, one per database column, are stored in a nested class that is <c>Serializable</c>.
		/// </summary>
        [Serializable()]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaOFEntityData : ICloneable, ICloneableEx
		{		
			#region Variable Declarations
			/// <summary>
			/// Column values live in this nested serializable holder, not in the entity itself.
			/// Swapping the whole holder is how CancelEdit and CancelChanges restore a previous
			/// state in one assignment. The numeric defaults of zero are also the values the
			/// setters compare against on a fresh entity.
			/// </summary>
			public long IdLineaOF = (long) 0;			
			public long IdOF = (long) 0;			
			public int TipoArticuloFormula = (int) 0;			
			/// <summary>
			/// IdArticulo starts as an empty string while the other string columns start as null. A
			/// new line therefore passes the NotNull rule on IdArticulo until someone sets it to
			/// null explicitly.
			/// </summary>
			public string IdArticulo = string.Empty;			
			public string IdLote = null;			
			public string IdUnidadBase = null;			
			public string ObservacionesLinea = null;			
			public decimal Unidades = 0.0m;			
			public string Anotaciones = null;			
			public int TipoConsumo = (int) 0;			
			public long? IdOFConsumo = null;			
			public long? IdSysFormulaArticulo = null;			
			public int? IdOperacion = null;			
			public decimal UnidadesAgrupacion = 0.0m;			
			public decimal UnidadesPorAgrupacion = 0.0m;			
			public int? IdNodeFabricacion = null;			
			public long? IdLineaOperacionOF = null;			
			public string IdFormula = null;			
			public int? IdSysAlmacen = null;			
			public int Orden = (int) 0;			
			public int? IdReceta = null;			
			public string ListaCategoriasArticulo = null;			
			public long? IdLineaFormula = null;			
			public string IdFamilia = null;			
			public string IdSubFamilia = null;			
			public decimal? UnidadesPorFormula = null;			
			public decimal? UnidadesFormula = null;					
			/// <summary>
			/// A freshly created holder starts in the Added state. Column setters only move
			/// Unchanged to Changed, so a new entity stays Added while its columns are filled.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Neither the holder nor the outer IdLineaOF setter assigns this key. It changes only
			/// through the outer OriginalIdLineaOF property or when a holder is cloned, so it can
			/// keep an earlier IdLineaOF after the live value changes.
			/// </summary>
			public long OriginalIdLineaOF;
			/// <summary>
			/// The child lists stay null until first read. Their getters then create empty lists,
			/// and Clone() uses the null state to tell whether a list ever existed.
			/// </summary>
			private TList <ParametroLineaOF> _parametroLineaOFIdLineaOF;
			private TList <GPComposicionOP> _gPComposicionOPIdLineaOF;
			/// <summary>
			/// These references hold related objects loaded alongside the line. They are kept apart
			/// from the matching Id columns, and nothing here keeps the two in step.
			/// </summary>
			private Obvobex.Altrix.Model.Almacen _idSysAlmacenSource = null;
			private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
			private Obvobex.Altrix.Model.Formula _idSysFormulaArticuloSource = null;
			private Obvobex.Altrix.Model.GPReceta _idRecetaSource = null;
			private Obvobex.Altrix.Model.LineaOperacionOF _idLineaOperacionOFSource = null;
			private Obvobex.Altrix.Model.OF _idOFSource = null;
			private Obvobex.Altrix.Model.OF _idOFConsumoSource = null;
			private Obvobex.Altrix.Model.Operacion _idOperacionSource = null;
			private Obvobex.Altrix.Model.OrganizacionActivo _idNodeFabricacionSource = null;
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			#endregion 

			#region Source Properties
			/// <summary>
			/// XmlIgnore keeps the related object out of XML serialization, and Browsable(false)
			/// hides it from property grids. Only the key column is written out.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Formula IdSysFormulaArticuloSource
			{
				get { return _idSysFormulaArticuloSource; }
				set { _idSysFormulaArticuloSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPReceta IdRecetaSource
			{
				get { return _idRecetaSource; }
				set { _idRecetaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.LineaOperacionOF IdLineaOperacionOFSource
			{
				get { return _idLineaOperacionOFSource; }
				set { _idLineaOperacionOFSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OF IdOFConsumoSource
			{
				get { return _idOFConsumoSource; }
				set { _idOFConsumoSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeFabricacionSource
			{
				get { return _idNodeFabricacionSource; }
				set { _idNodeFabricacionSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#endregion

			#region Children Collections
			/// <summary>
			/// Reading the property creates an empty list on first access, so callers never get
			/// null back. Assigning null resets it, and the next read creates a fresh empty list.
			/// </summary>
			public TList<ParametroLineaOF> ParametroLineaOFCollection
			{
				get
				{
					if (_parametroLineaOFIdLineaOF == null)
					{
						_parametroLineaOFIdLineaOF = new TList<ParametroLineaOF>();
					}
					return _parametroLineaOFIdLineaOF;
				}
				set { _parametroLineaOFIdLineaOF = value; }
			}

			/// <summary>
			/// Works the same way as ParametroLineaOFCollection: the list is created on first read
			/// and can be replaced wholesale through the setter.
			/// </summary>
			public TList<GPComposicionOP> GPComposicionOPCollection
			{
				get
				{
					if (_gPComposicionOPIdLineaOF == null)
					{
						_gPComposicionOPIdLineaOF = new TList<GPComposicionOP>();
					}
					return _gPComposicionOPIdLineaOF;
				}
				set { _gPComposicionOPIdLineaOF = value; }
			}
			#endregion
		
			#region Methods
			#region Clone
			/// <summary>
			/// Copies every column and then copies each non-null related object and child list
			/// through the one-argument MakeCopyOf. That call uses plain ICloneable.Clone and
			/// throws NotSupportedException for an object that is not ICloneable. No identity map
			/// is used here, so two references to the same object become two separate copies.
			/// </summary>
			public object Clone()
			{
				LineaOFEntityData _tmp = new LineaOFEntityData();						
				_tmp.IdLineaOF = this.IdLineaOF;  
				_tmp.OriginalIdLineaOF = this.OriginalIdLineaOF;			
				_tmp.IdOF = this.IdOF;						
				_tmp.TipoArticuloFormula = this.TipoArticuloFormula;						
				_tmp.IdArticulo = this.IdArticulo;						
				_tmp.IdLote = this.IdLote;						
				_tmp.IdUnidadBase = this.IdUnidadBase;						
				_tmp.ObservacionesLinea = this.ObservacionesLinea;						
				_tmp.Unidades = this.Unidades;						
				_tmp.Anotaciones = this.Anotaciones;						
				_tmp.TipoConsumo = this.TipoConsumo;						
				_tmp.IdOFConsumo = this.IdOFConsumo;						
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;						
				_tmp.IdOperacion = this.IdOperacion;						
				_tmp.UnidadesAgrupacion = this.UnidadesAgrupacion;						
				_tmp.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;						
				_tmp.IdNodeFabricacion = this.IdNodeFabricacion;						
				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;						
				_tmp.IdFormula = this.IdFormula;						
				_tmp.IdSysAlmacen = this.IdSysAlmacen;						
				_tmp.Orden = this.Orden;						
				_tmp.IdReceta = this.IdReceta;						
				_tmp.ListaCategoriasArticulo = this.ListaCategoriasArticulo;						
				_tmp.IdLineaFormula = this.IdLineaFormula;						
				_tmp.IdFamilia = this.IdFamilia;						
				_tmp.IdSubFamilia = this.IdSubFamilia;						
				_tmp.UnidadesPorFormula = this.UnidadesPorFormula;						
				_tmp.UnidadesFormula = this.UnidadesFormula;						
				// Each related object is copied only when present, so a null reference stays null
				// in the copy instead of reaching MakeCopyOf.
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Obvobex.Altrix.Model.Almacen;				
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;				
				if (this.IdSysFormulaArticuloSource != null)
					_tmp.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource) as Obvobex.Altrix.Model.Formula;				
				if (this.IdRecetaSource != null)
					_tmp.IdRecetaSource = MakeCopyOf(this.IdRecetaSource) as Obvobex.Altrix.Model.GPReceta;				
				if (this.IdLineaOperacionOFSource != null)
					_tmp.IdLineaOperacionOFSource = MakeCopyOf(this.IdLineaOperacionOFSource) as Obvobex.Altrix.Model.LineaOperacionOF;				
				if (this.IdOFSource != null)
					_tmp.IdOFSource = MakeCopyOf(this.IdOFSource) as Obvobex.Altrix.Model.OF;				
				if (this.IdOFConsumoSource != null)
					_tmp.IdOFConsumoSource = MakeCopyOf(this.IdOFConsumoSource) as Obvobex.Altrix.Model.OF;				
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource) as Obvobex.Altrix.Model.Operacion;				
				if (this.IdNodeFabricacionSource != null)
					_tmp.IdNodeFabricacionSource = MakeCopyOf(this.IdNodeFabricacionSource) as Obvobex.Altrix.Model.OrganizacionActivo;				
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
                // The private fields are tested rather than the properties, because reading the
                // property would create an empty list on the source. A list that was never touched
                // therefore stays null in the copy as well.
                if (this._parametroLineaOFIdLineaOF != null) _tmp.ParametroLineaOFCollection = (TList<ParametroLineaOF>) MakeCopyOf(this.ParametroLineaOFCollection);
                if (this._gPComposicionOPIdLineaOF != null) _tmp.GPComposicionOPCollection = (TList<GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection);
				// The state is copied last so the copy reports the same Added, Changed or
				// Unchanged status as the source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
 
			/// <summary>
			/// Variant used by Copy(IDictionary). Related objects already in existingCopies are
			/// reused from the map, and the rest are copied through the two-argument MakeCopyOf,
			/// which passes the same map on to ICloneableEx objects.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with an empty Hashtable, so the lookups below can run
				// without further null checks.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				LineaOFEntityData _tmp = new LineaOFEntityData();					
				_tmp.IdLineaOF = this.IdLineaOF;  
				_tmp.OriginalIdLineaOF = this.OriginalIdLineaOF;			
				_tmp.IdOF = this.IdOF;						
				_tmp.TipoArticuloFormula = this.TipoArticuloFormula;						
				_tmp.IdArticulo = this.IdArticulo;						
				_tmp.IdLote = this.IdLote;						
				_tmp.IdUnidadBase = this.IdUnidadBase;						
				_tmp.ObservacionesLinea = this.ObservacionesLinea;						
				_tmp.Unidades = this.Unidades;						
				_tmp.Anotaciones = this.Anotaciones;						
				_tmp.TipoConsumo = this.TipoConsumo;						
				_tmp.IdOFConsumo = this.IdOFConsumo;						
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;						
				_tmp.IdOperacion = this.IdOperacion;						
				_tmp.UnidadesAgrupacion = this.UnidadesAgrupacion;						
				_tmp.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;						
				_tmp.IdNodeFabricacion = this.IdNodeFabricacion;						
				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;						
				_tmp.IdFormula = this.IdFormula;						
				_tmp.IdSysAlmacen = this.IdSysAlmacen;						
				_tmp.Orden = this.Orden;						
				_tmp.IdReceta = this.IdReceta;						
				_tmp.ListaCategoriasArticulo = this.ListaCategoriasArticulo;						
				_tmp.IdLineaFormula = this.IdLineaFormula;						
				_tmp.IdFamilia = this.IdFamilia;						
				_tmp.IdSubFamilia = this.IdSubFamilia;						
				_tmp.UnidadesPorFormula = this.UnidadesPorFormula;						
				_tmp.UnidadesFormula = this.UnidadesFormula;						
				// Lookup-or-copy pattern: when the source reference is non-null and already
				// mapped, the mapped copy is used. Otherwise MakeCopyOf is called, which returns
				// null for a null reference.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
				else
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;				
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;				
				if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
					_tmp.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Obvobex.Altrix.Model.Formula;
				else
					_tmp.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Obvobex.Altrix.Model.Formula;				
				if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
					_tmp.IdRecetaSource = existingCopies[this.IdRecetaSource] as Obvobex.Altrix.Model.GPReceta;
				else
					_tmp.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as Obvobex.Altrix.Model.GPReceta;				
				if (this.IdLineaOperacionOFSource != null && existingCopies.Contains(this.IdLineaOperacionOFSource))
					_tmp.IdLineaOperacionOFSource = existingCopies[this.IdLineaOperacionOFSource] as Obvobex.Altrix.Model.LineaOperacionOF;
				else
					_tmp.IdLineaOperacionOFSource = MakeCopyOf(this.IdLineaOperacionOFSource, existingCopies) as Obvobex.Altrix.Model.LineaOperacionOF;				
				if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
					_tmp.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
				else
					_tmp.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;				
				if (this.IdOFConsumoSource != null && existingCopies.Contains(this.IdOFConsumoSource))
					_tmp.IdOFConsumoSource = existingCopies[this.IdOFConsumoSource] as Obvobex.Altrix.Model.OF;
				else
					_tmp.IdOFConsumoSource = MakeCopyOf(this.IdOFConsumoSource, existingCopies) as Obvobex.Altrix.Model.OF;				
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Obvobex.Altrix.Model.Operacion;
				else
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Obvobex.Altrix.Model.Operacion;				
				if (this.IdNodeFabricacionSource != null && existingCopies.Contains(this.IdNodeFabricacionSource))
					_tmp.IdNodeFabricacionSource = existingCopies[this.IdNodeFabricacionSource] as Obvobex.Altrix.Model.OrganizacionActivo;
				else
					_tmp.IdNodeFabricacionSource = MakeCopyOf(this.IdNodeFabricacionSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;				
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			// Unlike Clone(), this reads the collection properties, which creates empty lists on
			// the source when none existed. Both the source and the copy therefore end up with
			// non-null lists.
			_tmp.ParametroLineaOFCollection = (TList<ParametroLineaOF>) MakeCopyOf(this.ParametroLineaOFCollection, existingCopies);
			_tmp.GPComposicionOPCollection = (TList<GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
 
			#region EntityState
			/// <summary>
			/// State is stored inside the holder so that it travels with every clone, backup and
			/// snapshot and is restored together with the column values.
			/// </summary>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState; }
				set { currentEntityState = value; }
			}			
			#endregion
        #endregion
		}
		/// <summary>
		/// The live holder; all column properties read and write through it. It is replaced, not
		/// mutated, by CancelEdit and CancelChanges.
		/// </summary>
		private LineaOFEntityData entityData;	
		/// <summary>
		/// Snapshot taken by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
		/// report everything as changed, and CancelChanges falls back to an empty holder.
		/// </summary>
		private LineaOFEntityData _originalData;
		/// <summary>
		/// Copy of the data taken at BeginEdit. It is non-null only while inTxn is true, and
		/// CancelEdit swaps it back in.
		/// </summary>
		private LineaOFEntityData backupData;
		/// <summary>
		/// Cached tracking key, built lazily from IdLineaOF by the EntityTrackingKey getter. Once
		/// built it is not rebuilt when IdLineaOF changes.
		/// </summary>
		private string entityTrackingKey; 
		/// <summary>
		/// Static event: a single subscription applies to every LineaOF whose rules are added after
		/// it is attached, which lets other code append validation rules to the ones listed in
		/// AddValidationRules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Marked NonSerialized on the backing field so subscribers are not dragged into the
		/// serialized graph of the entity.
		/// </summary>
		[field:NonSerialized()]
		public event LineaOFEventHandler ColumnChanging;
		
		[field:NonSerialized()]
		public event LineaOFEventHandler ColumnChanged;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, repeated BeginEdit calls do
		/// nothing and the parent collection gets no per-column change notifications.
		/// </summary>
		private bool inTxn = false;
        /// <summary>
        /// Owning list, set through ParentCollection. It is not serialized, so a deserialized
        /// entity starts detached. CancelEdit removes the entity from it, and Dispose clears it.
        /// </summary>
        [NonSerialized()]
        private TList<LineaOF> parentCollection;
		/// <summary>
		/// Key object for this entity, created on first read of EntityId and kept in step with
		/// IdLineaOF by that setter.
		/// </summary>
		private LineaOFKey _entityId;
		private System.ComponentModel.ISite _site = null;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Default constructor for a new Entity.
		/// </summary>
		public LineaOFBase()
		{
			// Starts with an empty holder in the Added state and no edit backup. _originalData
			// stays null until AcceptChanges runs.
			entityData = new LineaOFEntityData();
			backupData = null;
        }
        
		/// <summary>
		/// Constructor for a new Column Value.
		/// </summary>	
        /// <param name="_idLineaOF"> A <c>long</c> instance.</param>
        /// <param name="_idOF"> A <c>long</c> instance.</param>
        /// <param name="_tipoArticuloFormula"> A <c>int</c> instance.</param>
        /// <param name="_idArticulo"> A <c>string</c> instance.</param>
        /// <param name="_idLote"> A <c>string</c> instance.</param>
        /// <param name="_idUnidadBase"> A <c>string</c> instance.</param>
        /// <param name="_observacionesLinea"> A <c>string</c> instance.</param>
        /// <param name="_unidades"> A <c>decimal</c> instance.</param>
        /// <param name="_anotaciones"> A <c>string</c> instance.</param>
        /// <param name="_tipoConsumo"> A <c>int</c> instance.</param>
        /// <param name="_idOFConsumo"> A <c>long</c> instance.</param>
        /// <param name="_idSysFormulaArticulo"> A <c>long</c> instance.</param>
        /// <param name="_idOperacion"> A <c>int</c> instance.</param>
        /// <param name="_unidadesAgrupacion"> A <c>decimal</c> instance.</param>
        /// <param name="_unidadesPorAgrupacion"> A <c>decimal</c> instance.</param>
        /// <param name="_idNodeFabricacion"> A <c>int</c> instance.</param>
        /// <param name="_idLineaOperacionOF"> A <c>long</c> instance.</param>
        /// <param name="_idFormula"> A <c>string</c> instance.</param>
        /// <param name="_idSysAlmacen"> A <c>int</c> instance.</param>
        /// <param name="_orden"> A <c>int</c> instance.</param>
        /// <param name="_idReceta"> A <c>int</c> instance.</param>
        /// <param name="_listaCategoriasArticulo"> A <c>string</c> instance.</param>
        /// <param name="_idLineaFormula"> A <c>long</c> instance.</param>
        /// <param name="_idFamilia"> A <c>string</c> instance.</param>
        /// <param name="_idSubFamilia"> A <c>string</c> instance.</param>
        /// <param name="_unidadesPorFormula"> A <c>decimal</c> instance.</param>
        /// <param name="_unidadesFormula"> A <c>decimal</c> instance.</param>
		public LineaOFBase(long _idLineaOF, long _idOF, int _tipoArticuloFormula, string _idArticulo, string _idLote, string _idUnidadBase, string _observacionesLinea, decimal _unidades, string _anotaciones, int _tipoConsumo, long? _idOFConsumo, long? _idSysFormulaArticulo, int? _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int? _idNodeFabricacion, long? _idLineaOperacionOF, string _idFormula, int? _idSysAlmacen, int _orden, int? _idReceta, string _listaCategoriasArticulo, long? _idLineaFormula, string _idFamilia, string _idSubFamilia, decimal? _unidadesPorFormula, decimal? _unidadesFormula)
		{
			// Builds a fresh holder first, because the property setters below read and write
			// entityData and would fail on a null holder.
			entityData = new LineaOFEntityData();
			backupData = null;
		
			// Values are assigned through the public setters, not into the holder directly. Each
			// value that differs from the default raises the column and property notifications,
			// while a value equal to the default, such as IdOF 0, returns early and raises
			// nothing.
			this.IdLineaOF = _idLineaOF;	
			this.IdOF = _idOF;	
			this.TipoArticuloFormula = _tipoArticuloFormula;	
			this.IdArticulo = _idArticulo;	
			this.IdLote = _idLote;	
			this.IdUnidadBase = _idUnidadBase;	
			this.ObservacionesLinea = _observacionesLinea;	
			this.Unidades = _unidades;	
			this.Anotaciones = _anotaciones;	
			this.TipoConsumo = _tipoConsumo;	
			this.IdOFConsumo = _idOFConsumo;	
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;	
			this.IdOperacion = _idOperacion;	
			this.UnidadesAgrupacion = _unidadesAgrupacion;	
			this.UnidadesPorAgrupacion = _unidadesPorAgrupacion;	
			this.IdNodeFabricacion = _idNodeFabricacion;	
			this.IdLineaOperacionOF = _idLineaOperacionOF;	
			this.IdFormula = _idFormula;	
			this.IdSysAlmacen = _idSysAlmacen;	
			this.Orden = _orden;	
			this.IdReceta = _idReceta;	
			this.ListaCategoriasArticulo = _listaCategoriasArticulo;	
			this.IdLineaFormula = _idLineaFormula;	
			this.IdFamilia = _idFamilia;	
			this.IdSubFamilia = _idSubFamilia;	
			this.UnidadesPorFormula = _unidadesPorFormula;	
			this.UnidadesFormula = _unidadesFormula;	
		}
		
		/// <summary>
		/// Factory constructor for a new Entity.
		/// </summary>	
        /// <param name="_idLineaOF"> A <c>long</c> instance.</param>
        /// <param name="_idOF"> A <c>long</c> instance.</param>
        /// <param name="_tipoArticuloFormula"> A <c>int</c> instance.</param>
        /// <param name="_idArticulo"> A <c>string</c> instance.</param>
        /// <param name="_idLote"> A <c>string</c> instance.</param>
        /// <param name="_idUnidadBase"> A <c>string</c> instance.</param>
        /// <param name="_observacionesLinea"> A <c>string</c> instance.</param>
        /// <param name="_unidades"> A <c>decimal</c> instance.</param>
        /// <param name="_anotaciones"> A <c>string</c> instance.</param>
        /// <param name="_tipoConsumo"> A <c>int</c> instance.</param>
        /// <param name="_idOFConsumo"> A <c>long</c> instance.</param>
        /// <param name="_idSysFormulaArticulo"> A <c>long</c> instance.</param>
        /// <param name="_idOperacion"> A <c>int</c> instance.</param>
        /// <param name="_unidadesAgrupacion"> A <c>decimal</c> instance.</param>
        /// <param name="_unidadesPorAgrupacion"> A <c>decimal</c> instance.</param>
        /// <param name="_idNodeFabricacion"> A <c>int</c> instance.</param>
        /// <param name="_idLineaOperacionOF"> A <c>long</c> instance.</param>
        /// <param name="_idFormula"> A <c>string</c> instance.</param>
        /// <param name="_idSysAlmacen"> A <c>int</c> instance.</param>
        /// <param name="_orden"> A <c>int</c> instance.</param>
        /// <param name="_idReceta"> A <c>int</c> instance.</param>
        /// <param name="_listaCategoriasArticulo"> A <c>string</c> instance.</param>
        /// <param name="_idLineaFormula"> A <c>long</c> instance.</param>
        /// <param name="_idFamilia"> A <c>string</c> instance.</param>
        /// <param name="_idSubFamilia"> A <c>string</c> instance.</param>
        /// <param name="_unidadesPorFormula"> A <c>decimal</c> instance.</param>
        /// <param name="_unidadesFormula"> A <c>decimal</c> instance.</param>
		public static LineaOF CreateLineaOF(long _idLineaOF, long _idOF, int _tipoArticuloFormula, string _idArticulo, string _idLote, string _idUnidadBase, string _observacionesLinea, decimal _unidades, string _anotaciones, int _tipoConsumo, long? _idOFConsumo, long? _idSysFormulaArticulo, int? _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int? _idNodeFabricacion, long? _idLineaOperacionOF, string _idFormula, int? _idSysAlmacen, int _orden, int? _idReceta, string _listaCategoriasArticulo, long? _idLineaFormula, string _idFamilia, string _idSubFamilia, decimal? _unidadesPorFormula, decimal? _unidadesFormula)
		{
 			// Instantiates the concrete LineaOF and fills it through its setters. The result is in
 			// the Added state with no original snapshot, so HasDataChanged reports true for it.
 			LineaOF newLineaOF = new LineaOF();
			newLineaOF.IdLineaOF = _idLineaOF;
			newLineaOF.IdOF = _idOF;
			newLineaOF.TipoArticuloFormula = _tipoArticuloFormula;
			newLineaOF.IdArticulo = _idArticulo;
			newLineaOF.IdLote = _idLote;
			newLineaOF.IdUnidadBase = _idUnidadBase;
			newLineaOF.ObservacionesLinea = _observacionesLinea;
			newLineaOF.Unidades = _unidades;
			newLineaOF.Anotaciones = _anotaciones;
			newLineaOF.TipoConsumo = _tipoConsumo;
			newLineaOF.IdOFConsumo = _idOFConsumo;
			newLineaOF.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newLineaOF.IdOperacion = _idOperacion;
			newLineaOF.UnidadesAgrupacion = _unidadesAgrupacion;
			newLineaOF.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			newLineaOF.IdNodeFabricacion = _idNodeFabricacion;
			newLineaOF.IdLineaOperacionOF = _idLineaOperacionOF;
			newLineaOF.IdFormula = _idFormula;
			newLineaOF.IdSysAlmacen = _idSysAlmacen;
			newLineaOF.Orden = _orden;
			newLineaOF.IdReceta = _idReceta;
			newLineaOF.ListaCategoriasArticulo = _listaCategoriasArticulo;
			newLineaOF.IdLineaFormula = _idLineaFormula;
			newLineaOF.IdFamilia = _idFamilia;
			newLineaOF.IdSubFamilia = _idSubFamilia;
			newLineaOF.UnidadesPorFormula = _unidadesPorFormula;
			newLineaOF.UnidadesFormula = _unidadesFormula;
			return newLineaOF;
		}
		
		#endregion ConstructorsBaseData
		
		#region Properties	
			
		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaOF">LineaOF.IdLineaOF</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdLineaOF
		{
			// Column getters simply read the live holder, so after CancelEdit or CancelChanges
			// they immediately reflect the restored data.
			get{ return entityData.IdLineaOF; }
			
			set
			{
				// Equal values return before any event or state change, so setting the same
				// IdLineaOF twice neither marks the entity Changed nor notifies anyone.
				if (entityData.IdLineaOF == value)
					return;
					
				// ColumnChanging receives the value before the assignment, while ColumnChanged
				// further down receives the value after it, letting handlers see both sides of the
				// change.
				OnColumnChanging(LineaOFColumn.IdLineaOF, entityData.IdLineaOF);
				entityData.IdLineaOF = value;
				// Reading EntityId creates the key on first use, so the key always holds the
				// current IdLineaOF. This is the only column setter that touches the key.
				EntityId.IdLineaOF = value;
				// Only Unchanged becomes Changed. Added stays Added, so a new row is still
				// inserted rather than updated, and any other state is left as it is.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// The new value is reported from the holder after assignment. OnColumnChanged also
				// forwards the change to the parent collection when one is attached and no edit is
				// open.
				OnColumnChanged(LineaOFColumn.IdLineaOF, entityData.IdLineaOF);
				OnPropertyChanged("IdLineaOF");
			}
		}
		
		/// <summary>
		/// Plain pass-through with no change tracking. Setting it raises no events and leaves
		/// EntityState alone.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaOF
		{
			get{ return entityData.OriginalIdLineaOF; }
			set{ entityData.OriginalIdLineaOF = value; }
		}
		
		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdOF">LineaOF.IdOF</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdOF
		{
			get{ return entityData.IdOF; }
			
			set
			{
				// Same pattern as IdLineaOF without the key update. For example, moving IdOF from
				// 10 to 12 on an Unchanged line raises ColumnChanging(IdOF, 10), stores 12, sets
				// Changed, then raises ColumnChanged(IdOF, 12).
				if (entityData.IdOF == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.TipoArticuloFormula">LineaOF.TipoArticuloFormula</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 TipoArticuloFormula
		{
			get{ return entityData.TipoArticuloFormula; }
			
			set
			{
				if (entityData.TipoArticuloFormula == value)
					return;
					
				OnColumnChanging(LineaOFColumn.TipoArticuloFormula, entityData.TipoArticuloFormula);
				entityData.TipoArticuloFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.TipoArticuloFormula, entityData.TipoArticuloFormula);
				OnPropertyChanged("TipoArticuloFormula");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdArticulo">LineaOF.IdArticulo</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get{ return entityData.IdArticulo; }
			
			set
			{
				// String == compares contents, so assigning an equal string built elsewhere is a
				// no-op. Assigning null over an empty string, or the reverse, counts as a change.
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdLote">LineaOF.IdLote</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get{ return entityData.IdLote; }
			
			set
			{
				if (entityData.IdLote == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdUnidadBase">LineaOF.IdUnidadBase</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get{ return entityData.IdUnidadBase; }
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.ObservacionesLinea">LineaOF.ObservacionesLinea</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ObservacionesLinea
		{
			get{ return entityData.ObservacionesLinea; }
			
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;
					
				OnColumnChanging(LineaOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.Unidades">LineaOF.Unidades</see></para>
		/// <para>Data Type: <see cref="System.Decimal"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get{ return entityData.Unidades; }
			
			set
			{
				// Decimal equality is numeric, so changing Unidades from 1.0m to 1.00m is treated
				// as no change and the stored scale stays as it was.
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(LineaOFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.Anotaciones">LineaOF.Anotaciones</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Anotaciones
		{
			get{ return entityData.Anotaciones; }
			
			set
			{
				if (entityData.Anotaciones == value)
					return;
					
				OnColumnChanging(LineaOFColumn.Anotaciones, entityData.Anotaciones);
				entityData.Anotaciones = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.Anotaciones, entityData.Anotaciones);
				OnPropertyChanged("Anotaciones");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.TipoConsumo">LineaOF.TipoConsumo</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 TipoConsumo
		{
			get{ return entityData.TipoConsumo; }
			
			set
			{
				if (entityData.TipoConsumo == value)
					return;
					
				OnColumnChanging(LineaOFColumn.TipoConsumo, entityData.TipoConsumo);
				entityData.TipoConsumo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.TipoConsumo, entityData.TipoConsumo);
				OnPropertyChanged("TipoConsumo");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdOFConsumo">LineaOF.IdOFConsumo</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdOFConsumo
		{
			get{ return entityData.IdOFConsumo; }
			
			set
			{
				// Lifted nullable comparison treats two nulls as equal and null against any value
				// as different, so clearing IdOFConsumo from 5 to null is a real change.
				if (entityData.IdOFConsumo == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdOFConsumo, entityData.IdOFConsumo);
				entityData.IdOFConsumo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdOFConsumo, entityData.IdOFConsumo);
				OnPropertyChanged("IdOFConsumo");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdSysFormulaArticulo">LineaOF.IdSysFormulaArticulo</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysFormulaArticulo
		{
			get{ return entityData.IdSysFormulaArticulo; }
			
			set
			{
				if (entityData.IdSysFormulaArticulo == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				entityData.IdSysFormulaArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				OnPropertyChanged("IdSysFormulaArticulo");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdOperacion">LineaOF.IdOperacion</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdOperacion
		{
			get{ return entityData.IdOperacion; }
			
			set
			{
				if (entityData.IdOperacion == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.UnidadesAgrupacion">LineaOF.UnidadesAgrupacion</see></para>
		/// <para>Data Type: <see cref="System.Decimal"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal UnidadesAgrupacion
		{
			get{ return entityData.UnidadesAgrupacion; }
			
			set
			{
				if (entityData.UnidadesAgrupacion == value)
					return;
					
				OnColumnChanging(LineaOFColumn.UnidadesAgrupacion, entityData.UnidadesAgrupacion);
				entityData.UnidadesAgrupacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.UnidadesAgrupacion, entityData.UnidadesAgrupacion);
				OnPropertyChanged("UnidadesAgrupacion");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.UnidadesPorAgrupacion">LineaOF.UnidadesPorAgrupacion</see></para>
		/// <para>Data Type: <see cref="System.Decimal"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal UnidadesPorAgrupacion
		{
			get{ return entityData.UnidadesPorAgrupacion; }
			
			set
			{
				if (entityData.UnidadesPorAgrupacion == value)
					return;
					
				OnColumnChanging(LineaOFColumn.UnidadesPorAgrupacion, entityData.UnidadesPorAgrupacion);
				entityData.UnidadesPorAgrupacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.UnidadesPorAgrupacion, entityData.UnidadesPorAgrupacion);
				OnPropertyChanged("UnidadesPorAgrupacion");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdNodeFabricacion">LineaOF.IdNodeFabricacion</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdNodeFabricacion
		{
			get{ return entityData.IdNodeFabricacion; }
			
			set
			{
				if (entityData.IdNodeFabricacion == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdNodeFabricacion, entityData.IdNodeFabricacion);
				entityData.IdNodeFabricacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdNodeFabricacion, entityData.IdNodeFabricacion);
				OnPropertyChanged("IdNodeFabricacion");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaOperacionOF">LineaOF.IdLineaOperacionOF</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdLineaOperacionOF
		{
			get{ return entityData.IdLineaOperacionOF; }
			
			set
			{
				if (entityData.IdLineaOperacionOF == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				entityData.IdLineaOperacionOF = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				OnPropertyChanged("IdLineaOperacionOF");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdFormula">LineaOF.IdFormula</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdFormula
		{
			get{ return entityData.IdFormula; }
			
			set
			{
				if (entityData.IdFormula == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdFormula, entityData.IdFormula);
				entityData.IdFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdFormula, entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdSysAlmacen">LineaOF.IdSysAlmacen</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get{ return entityData.IdSysAlmacen; }
			
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.Orden">LineaOF.Orden</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 Orden
		{
			get{ return entityData.Orden; }
			
			set
			{
				if (entityData.Orden == value)
					return;
					
				OnColumnChanging(LineaOFColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdReceta">LineaOF.IdReceta</see></para>
		/// <para>Data Type: <see cref="System.Int32"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdReceta
		{
			get{ return entityData.IdReceta; }
			
			set
			{
				if (entityData.IdReceta == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdReceta, entityData.IdReceta);
				entityData.IdReceta = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.ListaCategoriasArticulo">LineaOF.ListaCategoriasArticulo</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ListaCategoriasArticulo
		{
			get{ return entityData.ListaCategoriasArticulo; }
			
			set
			{
				if (entityData.ListaCategoriasArticulo == value)
					return;
					
				OnColumnChanging(LineaOFColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
				entityData.ListaCategoriasArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
				OnPropertyChanged("ListaCategoriasArticulo");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdLineaFormula">LineaOF.IdLineaFormula</see></para>
		/// <para>Data Type: <see cref="System.Int64"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdLineaFormula
		{
			get{ return entityData.IdLineaFormula; }
			
			set
			{
				if (entityData.IdLineaFormula == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdLineaFormula, entityData.IdLineaFormula);
				entityData.IdLineaFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdLineaFormula, entityData.IdLineaFormula);
				OnPropertyChanged("IdLineaFormula");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdFamilia">LineaOF.IdFamilia</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdFamilia
		{
			get{ return entityData.IdFamilia; }
			
			set
			{
				if (entityData.IdFamilia == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.IdSubFamilia">LineaOF.IdSubFamilia</see></para>
		/// <para>Data Type: <see cref="System.String"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdSubFamilia
		{
			get{ return entityData.IdSubFamilia; }
			
			set
			{
				if (entityData.IdSubFamilia == value)
					return;
					
				OnColumnChanging(LineaOFColumn.IdSubFamilia, entityData.IdSubFamilia);
				entityData.IdSubFamilia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.IdSubFamilia, entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.UnidadesPorFormula">LineaOF.UnidadesPorFormula</see></para>
		/// <para>Data Type: <see cref="System.Decimal"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesPorFormula
		{
			get{ return entityData.UnidadesPorFormula; }
			
			set
			{
				if (entityData.UnidadesPorFormula == value)
					return;
					
				OnColumnChanging(LineaOFColumn.UnidadesPorFormula, entityData.UnidadesPorFormula);
				entityData.UnidadesPorFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.UnidadesPorFormula, entityData.UnidadesPorFormula);
				OnPropertyChanged("UnidadesPorFormula");
			}
		}

		/// <remarks>
				/// <para>Ref to <see cref="Obvobex.Altrix.Model.LineaOF.UnidadesFormula">LineaOF.UnidadesFormula</see></para>
		/// <para>Data Type: <see cref="System.Decimal"/></para>
		/// </remarks>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesFormula
		{
			get{ return entityData.UnidadesFormula; }
			
			set
			{
				if (entityData.UnidadesFormula == value)
					return;
					
				OnColumnChanging(LineaOFColumn.UnidadesFormula, entityData.UnidadesFormula);
				entityData.UnidadesFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaOFColumn.UnidadesFormula, entityData.UnidadesFormula);
				OnPropertyChanged("UnidadesFormula");
			}
		}

		#region Source Table Properties

        /// <summary>
        /// Source properties forward to the holder without events or state changes. Assigning
        /// IdSysAlmacenSource neither marks the entity Changed nor alters IdSysAlmacen.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
        {
            get{ return entityData.IdSysAlmacenSource; }
            set{ entityData.IdSysAlmacenSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
        {
            get{ return entityData.IdArticuloSource; }
            set{ entityData.IdArticuloSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Formula IdSysFormulaArticuloSource
        {
            get{ return entityData.IdSysFormulaArticuloSource; }
            set{ entityData.IdSysFormulaArticuloSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.GPReceta IdRecetaSource
        {
            get{ return entityData.IdRecetaSource; }
            set{ entityData.IdRecetaSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.LineaOperacionOF IdLineaOperacionOFSource
        {
            get{ return entityData.IdLineaOperacionOFSource; }
            set{ entityData.IdLineaOperacionOFSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.OF IdOFSource
        {
            get{ return entityData.IdOFSource; }
            set{ entityData.IdOFSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.OF IdOFConsumoSource
        {
            get{ return entityData.IdOFConsumoSource; }
            set{ entityData.IdOFConsumoSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Operacion IdOperacionSource
        {
            get{ return entityData.IdOperacionSource; }
            set{ entityData.IdOperacionSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeFabricacionSource
        {
            get{ return entityData.IdNodeFabricacionSource; }
            set{ entityData.IdNodeFabricacionSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
        {
            get{ return entityData.IdUnidadBaseSource; }
            set{ entityData.IdUnidadBaseSource = value; }
        }
		#endregion
		
		#region Children Collections
		/// <summary>
		/// Forwards to the holder, so the first read creates an empty list there. Bindable(No)
		/// keeps the list out of data-binding column discovery.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.ParametroLineaOF> ParametroLineaOFCollection
		{
			get{ return entityData.ParametroLineaOFCollection; }
			set{ entityData.ParametroLineaOFCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.GPComposicionOP> GPComposicionOPCollection
		{
			get{ return entityData.GPComposicionOPCollection; }
			set{ entityData.GPComposicionOPCollection = value; }
		}
		#endregion
		#endregion
					
		#region Validation Properties
		/// <summary>
		/// Registers the column rules checked by the inherited validation machinery, then raises
		/// AfterAddValidationRules so subscribers can append their own rules to the same set.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdArticulo is required. Every other string column may be null and is limited in
			// length only.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Length limits per column: IdArticulo 20, IdLote 30, IdUnidadBase 10,
			// ObservacionesLinea 2048, Anotaciones 255, IdFormula 20, ListaCategoriasArticulo 255,
			// IdFamilia 20, IdSubFamilia 20. For example, a 31-character IdLote breaks its rule.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Anotaciones", "Anotaciones", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormula", "Id Formula", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ListaCategoriasArticulo", "Lista Categorias Articulo", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));
			// Raised after the built-in rules, so subscribers see them already registered and any
			// rule they add is evaluated alongside them.
			if(AfterAddValidationRules !=null)
			{AfterAddValidationRules(this, new EntityEventArgs(this)); }
		}
		#endregion	

		#region Misc Properties		
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// Fixed table name used by the inherited data layer; it also prefixes
			// EntityTrackingKey.
			get { return "LineaOF"; }
		}
		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so callers may modify it freely. The 27 names
				// follow the same order as the constructor and CreateLineaOF parameters.
				return new string[]{"IdLineaOF", "IdOF", "TipoArticuloFormula", "IdArticulo", "IdLote", "IdUnidadBase", "ObservacionesLinea", "Unidades", "Anotaciones", "TipoConsumo", "IdOFConsumo", "IdSysFormulaArticulo", "IdOperacion", "UnidadesAgrupacion", "UnidadesPorAgrupacion", "IdNodeFabricacion", "IdLineaOperacionOF", "IdFormula", "IdSysAlmacen", "Orden", "IdReceta", "ListaCategoriasArticulo", "IdLineaFormula", "IdFamilia", "IdSubFamilia", "UnidadesPorFormula", "UnidadesFormula"};
			}
		}
		#endregion
		#region Events
		#region CancelAddNew
		/// <summary>
		/// NonSerialized on the field so handlers are not serialized with the entity.
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender,EventArgs e);
		
		
		
		/// <summary>
		/// Raises CancelAddNew unless the inherited SuppressEntityEvents flag is set. With no
		/// subscribers it does nothing.
		/// </summary>
		public void OnCancelAddNew()
		{			
			if (!SuppressEntityEvents)
			{				
				// Copying the delegate to a local keeps the null check and the call consistent,
				// even if a handler unsubscribes in between.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{					
					handler(this, EventArgs.Empty);					
				} 
			}
		}
		
		#endregion CancelAddNew
		#endregion
		
		#region IEditableObject members

		/// <summary>
		/// Explicit interface member: BeginEdit is reached through IEditableObject, as grids do.
		/// Only the first call takes a backup, so nested BeginEdit calls keep the oldest state.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The clone includes the related objects, the child lists and EntityState, so
				// CancelEdit can restore all of them in one swap.
				backupData = entityData.Clone() as LineaOFEntityData;
				inTxn = true;
			}			
		}
	
		/// <summary>
		/// Does nothing unless an edit is open. Otherwise it puts the backup holder back in place,
		/// without raising column events.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list,
				// so the cancelled new row does not remain in the list.
				if(bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaOF)this);
				}
			}
		}

		/// <summary>
		/// Commits an open edit. The live holder already has the edited values, so only the backup
		/// is dropped and the state adjusted.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A new bound row that is dirty becomes Added, and an existing Unchanged row
				// becomes Changed. A clean row keeps its state.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
                    }
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared in both branches, so a row that was new when the edit began is no longer
				// treated as new once any edit has ended.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion		
		
		#region IParent Members
		/// <summary>
		/// Exposes the owning list as object for the inherited contract.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// The as cast stores null for any value that is not a TList<LineaOF>, which detaches
			// the entity instead of throwing.
			set{ parentCollection = (value as TList<LineaOF>); }
		}
	
		/// <summary>
		/// Pushes a change to the owning list. It is skipped when events are suppressed, while an
		/// edit is open, or when the entity is detached. EndEdit does not call it.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{			
				parentCollection.EntityChanged(this as LineaOF);
			}
		}
		#endregion
		
		#region ICloneable and ICloneableEx members
		
		#region Copy
		/// <summary>
		/// Builds a new LineaOF with copies of columns, related objects, custom fields and child
		/// lists. existingCopies maps each source object to its copy, so objects reached more than
		/// once share one copy.
		/// </summary>
		protected virtual LineaOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaOF newLineaOF = new LineaOF();
			// The new line is registered before anything else is copied. A clone reached through
			// the references or lists that consults the same map can then reuse this copy instead
			// of copying the line again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaOF);
			// Events are suppressed on the copy while it is filled, so its setters raise no
			// ColumnChanging or ColumnChanged and do not notify a parent.
			newLineaOF.SuppressEntityEvents = true;
			// The copy starts Added, and the setters leave Added alone, so filling it does not
			// disturb the state copied at the end.
			newLineaOF.IdLineaOF = this.IdLineaOF;
			newLineaOF.OriginalIdLineaOF = this.OriginalIdLineaOF;
			newLineaOF.IdOF = this.IdOF;
			newLineaOF.TipoArticuloFormula = this.TipoArticuloFormula;
			newLineaOF.IdArticulo = this.IdArticulo;
			newLineaOF.IdLote = this.IdLote;
			newLineaOF.IdUnidadBase = this.IdUnidadBase;
			newLineaOF.ObservacionesLinea = this.ObservacionesLinea;
			newLineaOF.Unidades = this.Unidades;
			newLineaOF.Anotaciones = this.Anotaciones;
			newLineaOF.TipoConsumo = this.TipoConsumo;
			newLineaOF.IdOFConsumo = this.IdOFConsumo;
			newLineaOF.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			newLineaOF.IdOperacion = this.IdOperacion;
			newLineaOF.UnidadesAgrupacion = this.UnidadesAgrupacion;
			newLineaOF.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
			newLineaOF.IdNodeFabricacion = this.IdNodeFabricacion;
			newLineaOF.IdLineaOperacionOF = this.IdLineaOperacionOF;
			newLineaOF.IdFormula = this.IdFormula;
			newLineaOF.IdSysAlmacen = this.IdSysAlmacen;
			newLineaOF.Orden = this.Orden;
			newLineaOF.IdReceta = this.IdReceta;
			newLineaOF.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
			newLineaOF.IdLineaFormula = this.IdLineaFormula;
			newLineaOF.IdFamilia = this.IdFamilia;
			newLineaOF.IdSubFamilia = this.IdSubFamilia;
			newLineaOF.UnidadesPorFormula = this.UnidadesPorFormula;
			newLineaOF.UnidadesFormula = this.UnidadesFormula;
			// Lookup-or-copy: a related object already in the map is reused, otherwise it is
			// copied through MakeCopyOf with the map, and a null reference stays null.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				newLineaOF.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
			else
				newLineaOF.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;			
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				newLineaOF.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
			else
				newLineaOF.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;			
			if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
				newLineaOF.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Obvobex.Altrix.Model.Formula;
			else
				newLineaOF.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Obvobex.Altrix.Model.Formula;			
			if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
				newLineaOF.IdRecetaSource = existingCopies[this.IdRecetaSource] as Obvobex.Altrix.Model.GPReceta;
			else
				newLineaOF.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as Obvobex.Altrix.Model.GPReceta;			
			if (this.IdLineaOperacionOFSource != null && existingCopies.Contains(this.IdLineaOperacionOFSource))
				newLineaOF.IdLineaOperacionOFSource = existingCopies[this.IdLineaOperacionOFSource] as Obvobex.Altrix.Model.LineaOperacionOF;
			else
				newLineaOF.IdLineaOperacionOFSource = MakeCopyOf(this.IdLineaOperacionOFSource, existingCopies) as Obvobex.Altrix.Model.LineaOperacionOF;			
			if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
				newLineaOF.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
			else
				newLineaOF.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;			
			if (this.IdOFConsumoSource != null && existingCopies.Contains(this.IdOFConsumoSource))
				newLineaOF.IdOFConsumoSource = existingCopies[this.IdOFConsumoSource] as Obvobex.Altrix.Model.OF;
			else
				newLineaOF.IdOFConsumoSource = MakeCopyOf(this.IdOFConsumoSource, existingCopies) as Obvobex.Altrix.Model.OF;			
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				newLineaOF.IdOperacionSource = existingCopies[this.IdOperacionSource] as Obvobex.Altrix.Model.Operacion;
			else
				newLineaOF.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Obvobex.Altrix.Model.Operacion;			
			if (this.IdNodeFabricacionSource != null && existingCopies.Contains(this.IdNodeFabricacionSource))
				newLineaOF.IdNodeFabricacionSource = existingCopies[this.IdNodeFabricacionSource] as Obvobex.Altrix.Model.OrganizacionActivo;
			else
				newLineaOF.IdNodeFabricacionSource = MakeCopyOf(this.IdNodeFabricacionSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;			
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				newLineaOF.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				newLineaOF.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
		    
			// Custom fields held by the inherited base are copied by name through
			// SetPropertyValue, using each key's ToString.
			foreach(DictionaryEntry entry in this.CustomFields)
				newLineaOF.SetPropertyValue(entry.Key.ToString(), entry.Value);  
			// Reading the source lists creates them if missing, so the copy always gets non-null
			// lists. The map is passed on so list items can reuse copies made earlier.
			newLineaOF.ParametroLineaOFCollection = (TList<ParametroLineaOF>) MakeCopyOf(this.ParametroLineaOFCollection, existingCopies);
			newLineaOF.GPComposicionOPCollection = (TList<GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
			// State is copied after all setters have run, so the copy reports exactly the source's
			// state rather than Added.
			newLineaOF.EntityState = this.EntityState;
			// Events are turned back on before the copy is returned, so later edits to it notify
			// subscribers normally.
			newLineaOF.SuppressEntityEvents = false;
			return newLineaOF;
		}
		
		/// <summary>
		/// Starts a fresh identity map for a standalone copy.
		/// </summary>
		public virtual LineaOF Copy()
		{
			return this.Copy(null);
		}
				
		/// <summary>
		/// ICloneable entry point; it shares Copy's behaviour with a new map.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx entry point that joins a copy already in progress through its shared map.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null gives null and ICloneable objects are cloned. Anything else throws
		/// NotSupportedException, which propagates out of the Clone() that called it.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;       
			else if (x is ICloneable)
			{       
				return ((ICloneable) x).Clone();         
			}       
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");    
		}
					
		/// <summary>
		/// Prefers ICloneableEx so the map is passed down and shared objects stay shared. It falls
		/// back to plain ICloneable, which starts no map of its own, and throws for anything else.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)       
				return null;       
			else if (x is ICloneableEx)
			{       
				return ((ICloneableEx) x).Clone(existingCopies);         
			}
			else if (x is ICloneable)
			{       
				return ((ICloneable) x).Clone();         
			}       
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");    
		}	
		#endregion
	
		#region DeepCopy
		/// <summary>
		/// Delegates to EntityHelper.Clone instead of Copy, so none of Copy's map handling applies
		/// to this path.
		/// </summary>
		public virtual LineaOF DeepCopy()
		{
			return EntityHelper.Clone<LineaOF>(this as LineaOF);
		}
		#endregion
		#endregion
		
		#region Update
		/// <summary>
		/// Reverts to the data captured by the last AcceptChanges, or to an empty Added holder if
		/// there is none. The holder is swapped without any column or property notifications.
		/// </summary>
		public override void  CancelChanges()
		{			
			IEditableObject obj = this;
			// An open edit is cancelled first, which clears inTxn and the backup and may remove a
			// binding-new row from its parent, before the data is replaced.
			obj.CancelEdit();
			entityData = null;
			
			// The snapshot is cloned rather than assigned, so later edits do not alter the
			// snapshot and a second CancelChanges still returns to the same point.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaOFEntityData;
			}
			else
			{
				// With no snapshot the entity falls back to default column values and the Added
				// state.
				entityData = new LineaOFEntityData();
			}
		}
		///<summary>
		/// When overridden in a derived class, accepts the changes made since the last time 
		/// <see cref="AcceptChanges"/> was called.
		///<summary>
		public override void AcceptChanges()
		{
			// The base class runs first and the snapshot is taken afterwards, so the snapshot
			// reflects the data as the base call leaves it.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData leave it intact and
			// IsPropertyChanged can compare against it.
			_originalData = entityData.Clone() as LineaOFEntityData;;
		}

		#region Pocos Only

		/// <summary>
		/// Determines whether the specific <see cref="LineaOF"/>
		///  property has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>     
		public bool IsPropertyChanged(LineaOFColumn column)
		{
			// Without a snapshot there is nothing to compare against, so every column counts as
			// changed.
			if (_originalData == null)
				return true;
			// Compares the live value with the snapshot for the requested column. For example,
			// Unidades 3 now against 2 in the snapshot gives true, and both null on IdLote gives
			// false.
			switch(column)
			{
				case LineaOFColumn.IdLineaOF:
					return (entityData.IdLineaOF != _originalData.IdLineaOF);
				case LineaOFColumn.IdOF:
					return (entityData.IdOF != _originalData.IdOF);
				case LineaOFColumn.TipoArticuloFormula:
					return (entityData.TipoArticuloFormula != _originalData.TipoArticuloFormula);
				case LineaOFColumn.IdArticulo:
					return (entityData.IdArticulo != _originalData.IdArticulo);
				case LineaOFColumn.IdLote:
					return (entityData.IdLote != _originalData.IdLote);
				case LineaOFColumn.IdUnidadBase:
					return (entityData.IdUnidadBase != _originalData.IdUnidadBase);
				case LineaOFColumn.ObservacionesLinea:
					return (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
				case LineaOFColumn.Unidades:
					return (entityData.Unidades != _originalData.Unidades);
				case LineaOFColumn.Anotaciones:
					return (entityData.Anotaciones != _originalData.Anotaciones);
				case LineaOFColumn.TipoConsumo:
					return (entityData.TipoConsumo != _originalData.TipoConsumo);
				case LineaOFColumn.IdOFConsumo:
					return (entityData.IdOFConsumo != _originalData.IdOFConsumo);
				case LineaOFColumn.IdSysFormulaArticulo:
					return (entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo);
				case LineaOFColumn.IdOperacion:
					return (entityData.IdOperacion != _originalData.IdOperacion);
				case LineaOFColumn.UnidadesAgrupacion:
					return (entityData.UnidadesAgrupacion != _originalData.UnidadesAgrupacion);
				case LineaOFColumn.UnidadesPorAgrupacion:
					return (entityData.UnidadesPorAgrupacion != _originalData.UnidadesPorAgrupacion);
				case LineaOFColumn.IdNodeFabricacion:
					return (entityData.IdNodeFabricacion != _originalData.IdNodeFabricacion);
				case LineaOFColumn.IdLineaOperacionOF:
					return (entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF);
				case LineaOFColumn.IdFormula:
					return (entityData.IdFormula != _originalData.IdFormula);
				case LineaOFColumn.IdSysAlmacen:
					return (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
				case LineaOFColumn.Orden:
					return (entityData.Orden != _originalData.Orden);
				case LineaOFColumn.IdReceta:
					return (entityData.IdReceta != _originalData.IdReceta);
				case LineaOFColumn.ListaCategoriasArticulo:
					return (entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo);
				case LineaOFColumn.IdLineaFormula:
					return (entityData.IdLineaFormula != _originalData.IdLineaFormula);
				case LineaOFColumn.IdFamilia:
					return (entityData.IdFamilia != _originalData.IdFamilia);
				case LineaOFColumn.IdSubFamilia:
					return (entityData.IdSubFamilia != _originalData.IdSubFamilia);
				case LineaOFColumn.UnidadesPorFormula:
					return (entityData.UnidadesPorFormula != _originalData.UnidadesPorFormula);
				case LineaOFColumn.UnidadesFormula:
					return (entityData.UnidadesFormula != _originalData.UnidadesFormula);
				// A column value not listed here is reported as unchanged.
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{			
			// Without a snapshot the entity counts as changed. Otherwise the result is true when
			// any of the 27 columns differs from the snapshot.
			if (_originalData == null)
				return true;
			bool result = false;
			// The || short-circuits, so once one column differs the remaining comparisons are
			// skipped.
			result = result || (entityData.IdLineaOF != _originalData.IdLineaOF);
			result = result || (entityData.IdOF != _originalData.IdOF);
			result = result || (entityData.TipoArticuloFormula != _originalData.TipoArticuloFormula);
			result = result || (entityData.IdArticulo != _originalData.IdArticulo);
			result = result || (entityData.IdLote != _originalData.IdLote);
			result = result || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
			result = result || (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
			result = result || (entityData.Unidades != _originalData.Unidades);
			result = result || (entityData.Anotaciones != _originalData.Anotaciones);
			result = result || (entityData.TipoConsumo != _originalData.TipoConsumo);
			result = result || (entityData.IdOFConsumo != _originalData.IdOFConsumo);
			result = result || (entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo);
			result = result || (entityData.IdOperacion != _originalData.IdOperacion);
			result = result || (entityData.UnidadesAgrupacion != _originalData.UnidadesAgrupacion);
			result = result || (entityData.UnidadesPorAgrupacion != _originalData.UnidadesPorAgrupacion);
			result = result || (entityData.IdNodeFabricacion != _originalData.IdNodeFabricacion);
			result = result || (entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF);
			result = result || (entityData.IdFormula != _originalData.IdFormula);
			result = result || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
			result = result || (entityData.Orden != _originalData.Orden);
			result = result || (entityData.IdReceta != _originalData.IdReceta);
			result = result || (entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo);
			result = result || (entityData.IdLineaFormula != _originalData.IdLineaFormula);
			result = result || (entityData.IdFamilia != _originalData.IdFamilia);
			result = result || (entityData.IdSubFamilia != _originalData.IdSubFamilia);
			result = result || (entityData.UnidadesPorFormula != _originalData.UnidadesPorFormula);
			result = result || (entityData.UnidadesFormula != _originalData.UnidadesFormula);
			return result;
		}
		
		/// <summary>
		/// With a snapshot, a new LineaOF is rebuilt from its column values. Sources, child lists
		/// and custom fields are not carried over, and the result starts Added. Without a snapshot,
		/// a full Copy of the current entity is returned.
		/// </summary>
		public LineaOF GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateLineaOF(  _originalData.IdLineaOF, _originalData.IdOF, _originalData.TipoArticuloFormula, _originalData.IdArticulo, _originalData.IdLote, _originalData.IdUnidadBase, _originalData.ObservacionesLinea, _originalData.Unidades, _originalData.Anotaciones, _originalData.TipoConsumo, _originalData.IdOFConsumo, _originalData.IdSysFormulaArticulo, _originalData.IdOperacion, _originalData.UnidadesAgrupacion, _originalData.UnidadesPorAgrupacion, _originalData.IdNodeFabricacion, _originalData.IdLineaOperacionOF, _originalData.IdFormula, _originalData.IdSysAlmacen, _originalData.Orden, _originalData.IdReceta, _originalData.ListaCategoriasArticulo, _originalData.IdLineaFormula, _originalData.IdFamilia, _originalData.IdSubFamilia, _originalData.UnidadesPorFormula, _originalData.UnidadesFormula );
			else
				return (LineaOF)this.Clone();
		}
		#endregion
		#endregion 
		 
		#region Extended Property Code		
		#region Extended Properties		
		#endregion
		
		#region System.Object Overrides	
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> 
		/// is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> 
		/// to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to 
		/// this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects that are not LineaOFBase are never equal. Otherwise the
			// comparison is by column values through ValueEquals, ignoring state, sources and
			// child lists.
			if (Object1 != null && Object1 != System.DBNull.Value &&  Object1 is LineaOFBase)
			{
				return ValueEquals(this, (LineaOFBase)Object1);
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// XORs the hashes of all 27 columns. Null strings and null nullable values contribute
			// the hash of the empty string, and nullable values are hashed through their text, so
			// IdOFConsumo 7 contributes the hash of "7" rather than of the number. Any column
			// change changes the hash.
			return this.IdLineaOF.GetHashCode()^
			this.IdOF.GetHashCode()^
			this.TipoArticuloFormula.GetHashCode()^
			(this.IdArticulo==null ? String.Empty : this.IdArticulo.ToString()).GetHashCode()^
			(this.IdLote==null ? String.Empty : this.IdLote.ToString()).GetHashCode()^
			(this.IdUnidadBase==null ? String.Empty : this.IdUnidadBase.ToString()).GetHashCode()^
			(this.ObservacionesLinea==null ? String.Empty : this.ObservacionesLinea.ToString()).GetHashCode()^
			this.Unidades.GetHashCode()^
			(this.Anotaciones==null ? String.Empty : this.Anotaciones.ToString()).GetHashCode()^
			this.TipoConsumo.GetHashCode()^
			(this.IdOFConsumo==null ? String.Empty : this.IdOFConsumo.ToString()).GetHashCode()^
			(this.IdSysFormulaArticulo==null ? String.Empty : this.IdSysFormulaArticulo.ToString()).GetHashCode()^
			(this.IdOperacion==null ? String.Empty : this.IdOperacion.ToString()).GetHashCode()^
			this.UnidadesAgrupacion.GetHashCode()^
			this.UnidadesPorAgrupacion.GetHashCode()^
			(this.IdNodeFabricacion==null ? String.Empty : this.IdNodeFabricacion.ToString()).GetHashCode()^
			(this.IdLineaOperacionOF==null ? String.Empty : this.IdLineaOperacionOF.ToString()).GetHashCode()^
			(this.IdFormula==null ? String.Empty : this.IdFormula.ToString()).GetHashCode()^
			(this.IdSysAlmacen==null ? String.Empty : this.IdSysAlmacen.ToString()).GetHashCode()^
			this.Orden.GetHashCode()^
			(this.IdReceta==null ? String.Empty : this.IdReceta.ToString()).GetHashCode()^
			(this.ListaCategoriasArticulo==null ? String.Empty : this.ListaCategoriasArticulo.ToString()).GetHashCode()^
			(this.IdLineaFormula==null ? String.Empty : this.IdLineaFormula.ToString()).GetHashCode()^
			(this.IdFamilia==null ? String.Empty : this.IdFamilia.ToString()).GetHashCode()^
			(this.IdSubFamilia==null ? String.Empty : this.IdSubFamilia.ToString()).GetHashCode()^
			(this.UnidadesPorFormula==null ? String.Empty : this.UnidadesPorFormula.ToString()).GetHashCode()^
			(this.UnidadesFormula==null ? String.Empty : this.UnidadesFormula.ToString()).GetHashCode();
		}
		
		
		/// <summary>
		/// Test for equalness
		/// </summary>
		/// <param name="toObject"><see cref="LineaOFBase" /> to compare to.</param>
		/// <returns><c>true</c> if the current instance's values are equal to the <c>toObject</c> instance; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(LineaOFBase toObject)
		{
			// A null argument gives false here, unlike ValueEquals, which treats two nulls as
			// equal.
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Test two instances for equalness.
		/// </summary>
		/// <param name="Object1">First <c>LineaOF</c> instance.</param>
		/// <param name="Object2">Second <c>LineaOF</c> instance.</param>
		/// <returns><c>true</c> is the two instances are equal; otherwise, <c>false</c></returns>
 		public static bool ValueEquals(LineaOFBase Object1, LineaOFBase Object2)
		{
			// Two null references are equal and exactly one null is unequal. Otherwise all 27
			// columns are compared.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (((Object1 == null) ^ (Object2 == null)))
			{
				return false;
			}
			else
			{
				// Every column is checked even after a mismatch. The flag only ever goes from true
				// to false.
				bool Equal = true;
				
				if (Object1.IdLineaOF != Object2.IdLineaOF)
				{
					Equal = false;
				}
				if (Object1.IdOF != Object2.IdOF)
				{
					Equal = false;
				}
				if (Object1.TipoArticuloFormula != Object2.TipoArticuloFormula)
				{
					Equal = false;
				}
				// String inequality already handles nulls, so IdArticulo needs no separate null
				// branch and gives the same result as the guarded columns below.
				if (Object1.IdArticulo != Object2.IdArticulo)
				{
					Equal = false;
				}
				// Both present: compare the values. Exactly one null: unequal. Both null: equal.
				// For example, IdLote null against an empty string is unequal.
				if (Object1.IdLote != null && Object2.IdLote != null)
				{
					if (Object1.IdLote != Object2.IdLote)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdLote == null) ^ (Object2.IdLote == null))
				{
					Equal = false;
				}
				if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
				{
					if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
				{
					Equal = false;
				}
				if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
				{
					if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
					{
						Equal = false;
					}		
				}
				else if((Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null))
				{
					Equal = false;
				}
				// Numeric decimal comparison, so 2.5m and 2.50m count as equal.
				if (Object1.Unidades != Object2.Unidades)
				{
					Equal = false;
				}
				if (Object1.Anotaciones != null && Object2.Anotaciones != null)
				{
					if (Object1.Anotaciones != Object2.Anotaciones)
					{
						Equal = false;
					}		
				}
				else if((Object1.Anotaciones == null) ^ (Object2.Anotaciones == null))
				{
					Equal = false;
				}
				if (Object1.TipoConsumo != Object2.TipoConsumo)
				{
					Equal = false;
				}
				if (Object1.IdOFConsumo != null && Object2.IdOFConsumo != null)
				{
					if (Object1.IdOFConsumo != Object2.IdOFConsumo)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdOFConsumo == null) ^ (Object2.IdOFConsumo == null))
				{
					Equal = false;
				}
				if (Object1.IdSysFormulaArticulo != null && Object2.IdSysFormulaArticulo != null)
				{
					if (Object1.IdSysFormulaArticulo != Object2.IdSysFormulaArticulo)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdSysFormulaArticulo == null) ^ (Object2.IdSysFormulaArticulo == null))
				{
					Equal = false;
				}
				if (Object1.IdOperacion != null && Object2.IdOperacion != null)
				{
					if (Object1.IdOperacion != Object2.IdOperacion)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdOperacion == null) ^ (Object2.IdOperacion == null))
				{
					Equal = false;
				}
				if (Object1.UnidadesAgrupacion != Object2.UnidadesAgrupacion)
				{
					Equal = false;
				}
				if (Object1.UnidadesPorAgrupacion != Object2.UnidadesPorAgrupacion)
				{
					Equal = false;
				}
				if (Object1.IdNodeFabricacion != null && Object2.IdNodeFabricacion != null)
				{
					if (Object1.IdNodeFabricacion != Object2.IdNodeFabricacion)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdNodeFabricacion == null) ^ (Object2.IdNodeFabricacion == null))
				{
					Equal = false;
				}
				if (Object1.IdLineaOperacionOF != null && Object2.IdLineaOperacionOF != null)
				{
					if (Object1.IdLineaOperacionOF != Object2.IdLineaOperacionOF)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdLineaOperacionOF == null) ^ (Object2.IdLineaOperacionOF == null))
				{
					Equal = false;
				}
				if (Object1.IdFormula != null && Object2.IdFormula != null)
				{
					if (Object1.IdFormula != Object2.IdFormula)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdFormula == null) ^ (Object2.IdFormula == null))
				{
					Equal = false;
				}
				if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
				{
					if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
				{
					Equal = false;
				}
				if (Object1.Orden != Object2.Orden)
				{
					Equal = false;
				}
				if (Object1.IdReceta != null && Object2.IdReceta != null)
				{
					if (Object1.IdReceta != Object2.IdReceta)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdReceta == null) ^ (Object2.IdReceta == null))
				{
					Equal = false;
				}
				if (Object1.ListaCategoriasArticulo != null && Object2.ListaCategoriasArticulo != null)
				{
					if (Object1.ListaCategoriasArticulo != Object2.ListaCategoriasArticulo)
					{
						Equal = false;
					}		
				}
				else if((Object1.ListaCategoriasArticulo == null) ^ (Object2.ListaCategoriasArticulo == null))
				{
					Equal = false;
				}
				if (Object1.IdLineaFormula != null && Object2.IdLineaFormula != null)
				{
					if (Object1.IdLineaFormula != Object2.IdLineaFormula)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdLineaFormula == null) ^ (Object2.IdLineaFormula == null))
				{
					Equal = false;
				}
				if (Object1.IdFamilia != null && Object2.IdFamilia != null)
				{
					if (Object1.IdFamilia != Object2.IdFamilia)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
				{
					Equal = false;
				}
				if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
				{
					if (Object1.IdSubFamilia != Object2.IdSubFamilia)
					{
						Equal = false;
					}		
				}
				else if((Object1.IdSubFamilia == null) ^ (Object2.IdSubFamilia == null))
				{
					Equal = false;
				}
				if (Object1.UnidadesPorFormula != null && Object2.UnidadesPorFormula != null)
				{
					if (Object1.UnidadesPorFormula != Object2.UnidadesPorFormula)
					{
						Equal = false;
					}		
				}
				else if((Object1.UnidadesPorFormula == null) ^ (Object2.UnidadesPorFormula == null))
				{
					Equal = false;
				}
				if (Object1.UnidadesFormula != null && Object2.UnidadesFormula != null)
				{
					if (Object1.UnidadesFormula != Object2.UnidadesFormula)
					{
						Equal = false;
					}		
				}
				else if((Object1.UnidadesFormula == null) ^ (Object2.UnidadesFormula == null))
				{
					Equal = false;
				}
				// True only if no column comparison above cleared the flag.
				return Equal;
			}
				
		}
		#endregion
		#region Source Foreign Key Property 

		#endregion
		#endregion
		
		#region ISite Members

		/// <summary>
		/// When implemented by a class, gets or sets the site of the <see cref="T:System.ComponentModel.IComponent"></see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.IComponent"></see>, or null if the <see cref="T:System.ComponentModel.IComponent"></see> does not have a site.</returns>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			// Stores whatever site a designer container assigns. Nothing else in the class reads
			// it.
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		#endregion
	
		#region System.IDisposable Members
		
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Detaches from the owning list, raises Disposed through Dispose(true), and tells the
		/// runtime no finalizer call is needed.
		/// </summary>
		public virtual void Dispose()
		{
			// The list reference is cleared before Disposed fires, so handlers already see a
			// detached entity.
			parentCollection = null;
			this.Dispose(true);			
			System.GC.SuppressFinalize(this);
		}
		#region Dispose Pattern Implementation
		
		/// <summary>
		/// Disposed is raised only on the disposing path. Called with false it does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion		
		#endregion	
		
		#region IEntityId<LineaOFKey> Members
		/// <summary>
		/// Lazily created key bound to this entity. The IdLineaOF setter writes into it, so it
		/// follows the current key column.
		/// </summary>
		[XmlIgnore()]
		public virtual LineaOFKey EntityId
		{
			get
			{
				// The key is first built on demand; the IdLineaOF setter also triggers this on its
				// first change.
				if (_entityId == null)
				{
					_entityId = new LineaOFKey(this);
				}
				return _entityId;
			}
			set
			{			
				// An assigned key is bound to this entity before being stored. Assigning null
				// drops it, and the next read builds a fresh one.
				if (value != null)
				{	
					value.Entity = this;			
				}
				_entityId = value;
			}
		}
		#endregion
		
        #region EntityState
		/// <summary>
		/// Forwards to the holder, so swapping the holder in CancelEdit or CancelChanges also
		/// restores the state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
        public override EntityState EntityState
        {
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }

		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Built once as the table name, a bar and IdLineaOF, then cached.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey 
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaOF").Append("|").Append( this.IdLineaOF.ToString()).ToString();
				return entityTrackingKey;
			}
		    set
		    {
		        // Null assignments are ignored, so the key can be replaced but not reset through
		        // this setter.
		        if (value != null)
			    entityTrackingKey = value;
		    }
                }
		#endregion
		#region ToString Method
		
		/// <summary>
		/// Multi-line text dump of all columns, mainly for diagnostics.
		/// </summary>
		public override string ToString()
		{
			// Indexes 0 to 26 are the columns in table order, 27 is Environment.NewLine and 28 is
			// the runtime type, so the output starts with the type name and then one "- Name:
			// value" line per column. Null columns print as empty, and values passed directly use
			// the invariant culture, so Unidades 2.5 prints as 2.5.
			return string.Format(CultureInfo.InvariantCulture, @"{28}{27}- IdLineaOF: {0}{27}- IdOF: {1}{27}- TipoArticuloFormula: {2}{27}- IdArticulo: {3}{27}- IdLote: {4}{27}- IdUnidadBase: {5}{27}- ObservacionesLinea: {6}{27}- Unidades: {7}{27}- Anotaciones: {8}{27}- TipoConsumo: {9}{27}- IdOFConsumo: {10}{27}- IdSysFormulaArticulo: {11}{27}- IdOperacion: {12}{27}- UnidadesAgrupacion: {13}{27}- UnidadesPorAgrupacion: {14}{27}- IdNodeFabricacion: {15}{27}- IdLineaOperacionOF: {16}{27}- IdFormula: {17}{27}- IdSysAlmacen: {18}{27}- Orden: {19}{27}- IdReceta: {20}{27}- ListaCategoriasArticulo: {21}{27}- IdLineaFormula: {22}{27}- IdFamilia: {23}{27}- IdSubFamilia: {24}{27}- UnidadesPorFormula: {25}{27}- UnidadesFormula: {26}{27}",
			this.IdLineaOF, 
			this.IdOF, 
			this.TipoArticuloFormula, 
			this.IdArticulo, 
			(this.IdLote==null ? String.Empty : this.IdLote.ToString()), 
			(this.IdUnidadBase==null ? String.Empty : this.IdUnidadBase.ToString()), 
			(this.ObservacionesLinea==null ? String.Empty : this.ObservacionesLinea.ToString()), 
			this.Unidades, 
			(this.Anotaciones==null ? String.Empty : this.Anotaciones.ToString()), 
			this.TipoConsumo, 
			(this.IdOFConsumo==null ? String.Empty : this.IdOFConsumo.ToString()), 
			(this.IdSysFormulaArticulo==null ? String.Empty : this.IdSysFormulaArticulo.ToString()), 
			(this.IdOperacion==null ? String.Empty : this.IdOperacion.ToString()), 
			this.UnidadesAgrupacion, 
			this.UnidadesPorAgrupacion, 
			(this.IdNodeFabricacion==null ? String.Empty : this.IdNodeFabricacion.ToString()), 
			(this.IdLineaOperacionOF==null ? String.Empty : this.IdLineaOperacionOF.ToString()), 
			(this.IdFormula==null ? String.Empty : this.IdFormula.ToString()), 
			(this.IdSysAlmacen==null ? String.Empty : this.IdSysAlmacen.ToString()), 
			this.Orden, 
			(this.IdReceta==null ? String.Empty : this.IdReceta.ToString()), 
			(this.ListaCategoriasArticulo==null ? String.Empty : this.ListaCategoriasArticulo.ToString()), 
			(this.IdLineaFormula==null ? String.Empty : this.IdLineaFormula.ToString()), 
			(this.IdFamilia==null ? String.Empty : this.IdFamilia.ToString()), 
			(this.IdSubFamilia==null ? String.Empty : this.IdSubFamilia.ToString()), 
			(this.UnidadesPorFormula==null ? String.Empty : this.UnidadesPorFormula.ToString()), 
			(this.UnidadesFormula==null ? String.Empty : this.UnidadesFormula.ToString()),
			Environment.NewLine, 
			this.GetType());
		}
		#endregion
		
		#region Column Changed and Changing Methods

		/// <summary>
		/// Overloads without a value pass null as the value in the event arguments.
		/// </summary>
		public virtual void OnColumnChanging(LineaOFColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(LineaOFColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raised before a column is assigned, unless SuppressEntityEvents is set. It carries the
		/// old value, and the setter assigns regardless of what handlers do.
		/// </summary>
		public virtual void OnColumnChanging(LineaOFColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaOFEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new LineaOFEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raised after a column is assigned, carrying the new value, and then forwarded to the
		/// owning list. Suppressing entity events skips both steps.
		/// </summary>
		public virtual void OnColumnChanged(LineaOFColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaOFEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new LineaOFEventArgs(column, value));
				// Runs after the handlers so the list is told only once subscribers have seen the
				// change. It is itself skipped during an open edit.
				OnEntityChanged();
			}
		}		
		#endregion
		
		#region OriginalData provider
		/// <summary>
		/// Holds the original data for the entity.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public LineaOFEntityData OriginalData 
		{
			// Returns the snapshot object itself, not a copy. Changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get { return _originalData; }
		}
		#endregion
		#region InProcess and IsNew Properties
		/// <summary>
		/// Fixed to false for every LineaOF.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}

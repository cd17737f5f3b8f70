using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for any <see cref="GPReceta"/> implementation.
	/// It holds the values of one row of the GPReceta table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class GPRecetaBase : Obvobex.Altrix.Model.EntityBase, IGPReceta, IEntityId<GPRecetaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		/// <summary>
		/// Occurs after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// 	Allows you to add some custom validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// linear rules
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumReceta", "Num Receta", 25));
			// Each rule caps a text column at the given number of characters; these limits should
			// match the column widths of the GPReceta table.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAnimales", "Id Animales", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Afeccion", "Afeccion", 1024));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DuracionReceta", "Duracion Receta", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Dosificacion", "Dosificacion", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Codigo", "Codigo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));

			// fire event notifying that rules were added
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// TableName specific to this entity base
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "GPReceta";
			}
		}

		/// <summary>
		/// TableColumns specific to this entity base
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
    			// A new array is built on each call, so callers may change the result without
    			// affecting other callers. The order of the names follows the column order of the
    			// table.
    			return new string[]
    			{
					"IdReceta",
					"IdVeterinario",
					"NumReceta",
					"IdSysCliente",
					"IdSysGranja",
					"IdEspecie",
					"NumAnimales",
					"IdAnimales",
					"Afeccion",
					"DuracionReceta",
					"Dosificacion",
					"Retirada",
					"Unidades",
					"FechaReceta",
					"ObservacionesReceta",
					"EsModelo",
					"IdSysArticulo",
					"IdLineaAlbaran",
					"IdLineaPedido",
					"Bloqueado",
					"IdGPArticulo",
					"Codigo",
					"Descripcion"				};
			}
		}

		/// <summary>
		/// Fires when a new row is added to the current table; used for databinding
		/// </summary>
		[field:NonSerialized]
		public event GPRecetaBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Fires the corresponding event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first so that a subscriber removed on another
				// thread between the null check and the call cannot cause a null reference.
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null ) 
				{
					handler(this, EventArgs.Empty);
				} //if
			} // if
		} // method

        void IEditableObject.BeginEdit()
        {
			// A nested BeginEdit, as bound grids often send, is ignored, so the backup keeps the
			// values from the first call rather than from a later mid-edit state.
			if (!inTxn)
			{
				// The backup is a separate copy, so later edits to entityData do not reach it.
				backupData = entityData.Clone() as GPRecetaEntityData;
        		inTxn = true;
			}
        }

        void IEditableObject.CancelEdit()
        {
			if (inTxn)
			{
				// The backup object itself becomes the live data. It was never exposed, so no
				// clone is needed. CancelEdit outside an edit does nothing.
				entityData = backupData;
				backupData = null;
        		inTxn = false;

				// A row the grid added but the user abandoned is taken out of its owning list, so
				// no empty record is left behind to be saved.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((GPReceta)this);
				}
			}
        }

        void IEditableObject.EndEdit()
        {
			if (inTxn)
			{
				// The backup is dropped whether or not anything changed; after EndEdit the edit
				// can no longer be undone.
				backupData = null;
				if (IsDirty)
				{
					// A new bound row becomes Added only if it was actually modified. A row that
					// was only opened and closed keeps its current state.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The flags are cleared in every case, so the next BeginEdit starts a fresh
				// backup.
				bindingIsNew = false;
				inTxn = false;
			}
        }

		/// <summary>
		/// A <see cref="GPRecetaEntityData"/> instance holds the column values of a <see cref="GPReceta"/>
		/// in a typed manner, so that the entity can keep backup and original copies of its data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPRecetaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// A fresh data block counts as Added, so an entity built with the default constructor
			/// is inserted, not updated, unless its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = Model.EntityState.Added;

			/// <summary>
			/// Gets or sets the Entity State for the entity
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
			get { return this.currentEntityState; }
			set { this.currentEntityState = value; }
			}
			#region Variable Declarations
			/// <summary>
			///  This is the backing variable for the IdReceta property
			/// </summary>
			public int IdReceta = 0;

			/// <summary>
			///  This is the backing variable for OriginalIdReceta property
			/// </summary>
			public int OriginalIdReceta;

			/// <summary>
			///  This is the backing variable for the IdVeterinario property
			/// </summary>
			public int? IdVeterinario = null;

			/// <summary>
			///  This is the backing variable for the NumReceta property
			/// </summary>
			public string NumReceta = null;

			/// <summary>
			///  This is the backing variable for the IdSysCliente property
			/// </summary>
			public long? IdSysCliente = null;

			/// <summary>
			///  This is the backing variable for the IdSysGranja property
			/// </summary>
			public int? IdSysGranja = null;

			/// <summary>
			///  This is the backing variable for the IdEspecie property
			/// </summary>
			public int? IdEspecie = null;

			/// <summary>
			///  This is the backing variable for the NumAnimales property
			/// </summary>
			public int? NumAnimales = null;

			/// <summary>
			///  This is the backing variable for the IdAnimales property
			/// </summary>
			public string IdAnimales = null;

			/// <summary>
			///  This is the backing variable for the Afeccion property
			/// </summary>
			public string Afeccion = null;

			/// <summary>
			///  This is the backing variable for the DuracionReceta property
			/// </summary>
			public string DuracionReceta = null;

			/// <summary>
			///  This is the backing variable for the Dosificacion property
			/// </summary>
			public string Dosificacion = null;

			/// <summary>
			///  This is the backing variable for the Retirada property
			/// </summary>
			public int? Retirada = null;

			/// <summary>
			///  This is the backing variable for the Unidades property
			/// </summary>
			public decimal? Unidades = null;

			/// <summary>
			///  This is the backing variable for the FechaReceta property
			/// </summary>
			public DateTime? FechaReceta = null;

			/// <summary>
			///  This is the backing variable for the ObservacionesReceta property
			/// </summary>
			public string ObservacionesReceta = null;

			/// <summary>
			///  This is the backing variable for the EsModelo property
			/// </summary>
			public bool EsModelo = false;

			/// <summary>
			///  This is the backing variable for the IdSysArticulo property
			/// </summary>
			public long? IdSysArticulo = null;

			/// <summary>
			///  This is the backing variable for the IdLineaAlbaran property
			/// </summary>
			public long? IdLineaAlbaran = null;

			/// <summary>
			///  This is the backing variable for the IdLineaPedido property
			/// </summary>
			public long? IdLineaPedido = null;

			/// <summary>
			///  This is the backing variable for the Bloqueado property
			/// </summary>
			public bool Bloqueado = false;

			/// <summary>
			///  This is the backing variable for the IdGPArticulo property
			/// </summary>
			public long? IdGPArticulo = null;

			/// <summary>
			///  This is the backing variable for the Codigo property
			/// </summary>
			public string Codigo = null;

			/// <summary>
			///  This is the backing variable for the Descripcion property
			/// </summary>
			public string Descripcion = null;

			
			/// <summary>
			/// The related entities below are cached navigation objects, not columns. They are
			/// excluded from XML and hidden from property grids, and only the Id columns are
			/// persisted.
			/// </summary>
			private Clientes _idSysClienteSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual Clientes IdSysClienteSource
			{
				get { return this._idSysClienteSource; }
				set { this._idSysClienteSource = value; }
			}
			private GPArticulo _idSysArticuloSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return this._idSysArticuloSource; }
				set { this._idSysArticuloSource = value; }
			}
			private GPEspecie _idEspecieSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual GPEspecie IdEspecieSource
			{
				get { return this._idEspecieSource; }
				set { this._idEspecieSource = value; }
			}
			private GPGranja _idSysGranjaSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual GPGranja IdSysGranjaSource
			{
				get { return this._idSysGranjaSource; }
				set { this._idSysGranjaSource = value; }
			}
			private GPVeterinario _idVeterinarioSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual GPVeterinario IdVeterinarioSource
			{
				get { return this._idVeterinarioSource; }
				set { this._idVeterinarioSource = value; }
			}
			private LineasAlbaranes _idLineaAlbaranSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual LineasAlbaranes IdLineaAlbaranSource
			{
				get { return this._idLineaAlbaranSource; }
				set { this._idLineaAlbaranSource = value; }
			}
			private LineasPedidos _idLineaPedidoSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get { return this._idLineaPedidoSource; }
				set { this._idLineaPedidoSource = value; }
			}
			#region PackCollection
			/// <summary>
			/// The child collections are created on first read, so a getter never returns null. The
			/// backing field stays null until then, which lets Clone() tell an untouched collection
			/// from an empty one.
			/// </summary>
			private TList<Pack> _packIdReceta;

			/// <summary>
			/// Collection of Pack for PackCollection
			/// </summary>
			public TList<Pack> PackCollection{ 
			
				get { 
					if (_packIdReceta == null)
					{
						_packIdReceta = new TList<Pack>();
                    }
                    return _packIdReceta;
				}
				set { _packIdReceta = value; }
			}
			#endregion

			#region PackMedicadoLineaOrdenCargaCollection
			private TList<PackMedicadoLineaOrdenCarga> _packMedicadoLineaOrdenCargaIdReceta;

			/// <summary>
			/// Collection of PackMedicadoLineaOrdenCarga for PackMedicadoLineaOrdenCargaCollection
			/// </summary>
			public TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection{ 
			
				get { 
					if (_packMedicadoLineaOrdenCargaIdReceta == null)
					{
						_packMedicadoLineaOrdenCargaIdReceta = new TList<PackMedicadoLineaOrdenCarga>();
                    }
                    return _packMedicadoLineaOrdenCargaIdReceta;
				}
				set { _packMedicadoLineaOrdenCargaIdReceta = value; }
			}
			#endregion

			#region IdOFOFCollection_From_PackMedicadoOF
			/// <summary>
			/// This list holds the OF rows reached through the PackMedicadoOF link table, not the
			/// link rows themselves.
			/// </summary>
			private TList<OF> idOFOFCollectionFromPackMedicadoOF;

			/// <summary>
			/// Collection of <c>OF</c> as ManyToMany for IdOFOFCollection_From_PackMedicadoOF
			/// </summary>
			public TList<OF> IdOFOFCollection_From_PackMedicadoOF
			{
				get
				{
					if (idOFOFCollectionFromPackMedicadoOF == null)
					{
						idOFOFCollectionFromPackMedicadoOF = new TList<OF>();
					}

					return idOFOFCollectionFromPackMedicadoOF;
				}

				set { idOFOFCollectionFromPackMedicadoOF = value; }
			}
			#endregion

			#region LineaOFCollection
			private TList<LineaOF> _lineaOFIdReceta;

			/// <summary>
			/// Collection of LineaOF for LineaOFCollection
			/// </summary>
			public TList<LineaOF> LineaOFCollection{ 
			
				get { 
					if (_lineaOFIdReceta == null)
					{
						_lineaOFIdReceta = new TList<LineaOF>();
                    }
                    return _lineaOFIdReceta;
				}
				set { _lineaOFIdReceta = value; }
			}
			#endregion

			#region PackMedicadoOFCollection
			private TList<PackMedicadoOF> _packMedicadoOFIdReceta;

			/// <summary>
			/// Collection of PackMedicadoOF for PackMedicadoOFCollection
			/// </summary>
			public TList<PackMedicadoOF> PackMedicadoOFCollection{ 
			
				get { 
					if (_packMedicadoOFIdReceta == null)
					{
						_packMedicadoOFIdReceta = new TList<PackMedicadoOF>();
                    }
                    return _packMedicadoOFIdReceta;
				}
				set { _packMedicadoOFIdReceta = value; }
			}
			#endregion

			#region IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
			/// <summary>
			/// This list holds the order lines reached through the PackMedicadoLineasPedidos link
			/// table.
			/// </summary>
			private TList<LineasPedidos> idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos;

			/// <summary>
			/// Collection of <c>LineasPedidos</c> as ManyToMany for IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
			/// </summary>
			public TList<LineasPedidos> IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
			{
				get
				{
					if (idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos == null)
					{
						idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos = new TList<LineasPedidos>();
					}

					return idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos;
				}

				set { idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos = value; }
			}
			#endregion

			#region ParametroRecetaCollection
			private TList<ParametroReceta> _parametroRecetaIdReceta;

			/// <summary>
			/// Collection of ParametroReceta for ParametroRecetaCollection
			/// </summary>
			public TList<ParametroReceta> ParametroRecetaCollection{ 
			
				get { 
					if (_parametroRecetaIdReceta == null)
					{
						_parametroRecetaIdReceta = new TList<ParametroReceta>();
                    }
                    return _parametroRecetaIdReceta;
				}
				set { _parametroRecetaIdReceta = value; }
			}
			#endregion

			#region PackMedicadoLineasPedidosCollection
			private TList<PackMedicadoLineasPedidos> _packMedicadoLineasPedidosIdReceta;

			/// <summary>
			/// Collection of PackMedicadoLineasPedidos for PackMedicadoLineasPedidosCollection
			/// </summary>
			public TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection{ 
			
				get { 
					if (_packMedicadoLineasPedidosIdReceta == null)
					{
						_packMedicadoLineasPedidosIdReceta = new TList<PackMedicadoLineasPedidos>();
                    }
                    return _packMedicadoLineasPedidosIdReceta;
				}
				set { _packMedicadoLineasPedidosIdReceta = value; }
			}
			#endregion

			#region GPPremezclaRecetaCollection
			private TList<GPPremezclaReceta> _gPPremezclaRecetaIdReceta;

			/// <summary>
			/// Collection of GPPremezclaReceta for GPPremezclaRecetaCollection
			/// </summary>
			public TList<GPPremezclaReceta> GPPremezclaRecetaCollection{ 
			
				get { 
					if (_gPPremezclaRecetaIdReceta == null)
					{
						_gPPremezclaRecetaIdReceta = new TList<GPPremezclaReceta>();
                    }
                    return _gPPremezclaRecetaIdReceta;
				}
				set { _gPPremezclaRecetaIdReceta = value; }
			}
			#endregion

			#region IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
			/// <summary>
			/// This list holds the load-order lines reached through the PackMedicadoLineaOrdenCarga
			/// link table.
			/// </summary>
			private TList<GPLineaOrdenCarga> idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga;

			/// <summary>
			/// Collection of <c>GPLineaOrdenCarga</c> as ManyToMany for IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
			/// </summary>
			public TList<GPLineaOrdenCarga> IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
			{
				get
				{
					if (idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga == null)
					{
						idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga = new TList<GPLineaOrdenCarga>();
					}

					return idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga;
				}

				set { idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga = value; }
			}
			#endregion
			#endregion Variable Declarations

			#region ICloneable Members
			/// <summary>
			/// Returns a copy of this data.
			/// </summary>
			public object Clone()
			{
				// The plain Clone gives each related object its own copy with no shared
				// dictionary. An object reachable twice is therefore copied twice, and a reference
				// cycle among them keeps recursing.
				GPRecetaEntityData workObj = new GPRecetaEntityData();
		    
				// Column values are copied as they are. Strings are immutable and the rest are
				// value types, so these assignments already give independent values.
				workObj.IdReceta = this.IdReceta;
				workObj.OriginalIdReceta = this.OriginalIdReceta;
                workObj.IdVeterinario = this.IdVeterinario;
                workObj.NumReceta = this.NumReceta;
                workObj.IdSysCliente = this.IdSysCliente;
                workObj.IdSysGranja = this.IdSysGranja;
                workObj.IdEspecie = this.IdEspecie;
                workObj.NumAnimales = this.NumAnimales;
                workObj.IdAnimales = this.IdAnimales;
                workObj.Afeccion = this.Afeccion;
                workObj.DuracionReceta = this.DuracionReceta;
                workObj.Dosificacion = this.Dosificacion;
                workObj.Retirada = this.Retirada;
                workObj.Unidades = this.Unidades;
                workObj.FechaReceta = this.FechaReceta;
                workObj.ObservacionesReceta = this.ObservacionesReceta;
                workObj.EsModelo = this.EsModelo;
                workObj.IdSysArticulo = this.IdSysArticulo;
                workObj.IdLineaAlbaran = this.IdLineaAlbaran;
                workObj.IdLineaPedido = this.IdLineaPedido;
                workObj.Bloqueado = this.Bloqueado;
                workObj.IdGPArticulo = this.IdGPArticulo;
                workObj.Codigo = this.Codigo;
                workObj.Descripcion = this.Descripcion;
				// A related entity is copied only when it is loaded. A null stays null rather than
				// becoming an empty instance.
				if(this.IdSysClienteSource != null) workObj.IdSysClienteSource = GPRecetaBase.MakeCopyOf(this.IdSysClienteSource) as Clientes;
				if(this.IdSysArticuloSource != null) workObj.IdSysArticuloSource = GPRecetaBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
				if(this.IdEspecieSource != null) workObj.IdEspecieSource = GPRecetaBase.MakeCopyOf(this.IdEspecieSource) as GPEspecie;
				if(this.IdSysGranjaSource != null) workObj.IdSysGranjaSource = GPRecetaBase.MakeCopyOf(this.IdSysGranjaSource) as GPGranja;
				if(this.IdVeterinarioSource != null) workObj.IdVeterinarioSource = GPRecetaBase.MakeCopyOf(this.IdVeterinarioSource) as GPVeterinario;
				if(this.IdLineaAlbaranSource != null) workObj.IdLineaAlbaranSource = GPRecetaBase.MakeCopyOf(this.IdLineaAlbaranSource) as LineasAlbaranes;
				if(this.IdLineaPedidoSource != null) workObj.IdLineaPedidoSource = GPRecetaBase.MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
				// The backing field is tested instead of the property, because reading the
				// property would create an empty list in the source just to copy it.
				if (this._packIdReceta != null)
				{
					workObj.PackCollection = (Obvobex.Altrix.Model.TList<Pack>) GPRecetaBase.MakeCopyOf(this.PackCollection);
				}
				if (this._packMedicadoLineaOrdenCargaIdReceta != null)
				{
					workObj.PackMedicadoLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga>) GPRecetaBase.MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection);
				}
				if (this.idOFOFCollectionFromPackMedicadoOF != null)
				{
					workObj.IdOFOFCollection_From_PackMedicadoOF = (Obvobex.Altrix.Model.TList<OF>) GPRecetaBase.MakeCopyOf(this.IdOFOFCollection_From_PackMedicadoOF);
				}
				if (this._lineaOFIdReceta != null)
				{
					workObj.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) GPRecetaBase.MakeCopyOf(this.LineaOFCollection);
				}
				if (this._packMedicadoOFIdReceta != null)
				{
					workObj.PackMedicadoOFCollection = (Obvobex.Altrix.Model.TList<PackMedicadoOF>) GPRecetaBase.MakeCopyOf(this.PackMedicadoOFCollection);
				}
				if (this.idLineaPedidoLineasPedidosCollectionFromPackMedicadoLineasPedidos != null)
				{
					workObj.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos = (Obvobex.Altrix.Model.TList<LineasPedidos>) GPRecetaBase.MakeCopyOf(this.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos);
				}
				if (this._parametroRecetaIdReceta != null)
				{
					workObj.ParametroRecetaCollection = (Obvobex.Altrix.Model.TList<ParametroReceta>) GPRecetaBase.MakeCopyOf(this.ParametroRecetaCollection);
				}
				if (this._packMedicadoLineasPedidosIdReceta != null)
				{
					workObj.PackMedicadoLineasPedidosCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineasPedidos>) GPRecetaBase.MakeCopyOf(this.PackMedicadoLineasPedidosCollection);
				}
				if (this._gPPremezclaRecetaIdReceta != null)
				{
					workObj.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList<GPPremezclaReceta>) GPRecetaBase.MakeCopyOf(this.GPPremezclaRecetaCollection);
				}
				if (this.idLineaOrdenCargaGPLineaOrdenCargaCollectionFromPackMedicadoLineaOrdenCarga != null)
				{
					workObj.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) GPRecetaBase.MakeCopyOf(this.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga);
				}
				// The state is copied last so the copy reports the same Added, Changed or
				// Unchanged state as the source.
				workObj.EntityState = this.EntityState;
		    
				return workObj;
			}

			/// <summary>
			/// Returns a copy of this data, reusing the copies already made.
			/// </summary>
			/// <param name="existingCopies">The objects already copied, keyed by their originals.</param>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null dictionary is replaced by a new one, so the first call in a copy tree can
				// pass null.
				if (existingCopies == null)	
					existingCopies = new System.Collections.Hashtable();
		    
				GPRecetaEntityData workObj = new GPRecetaEntityData();
		    
				workObj.IdReceta = this.IdReceta;
				workObj.OriginalIdReceta = this.OriginalIdReceta;
                workObj.IdVeterinario = this.IdVeterinario;
                workObj.NumReceta = this.NumReceta;
                workObj.IdSysCliente = this.IdSysCliente;
                workObj.IdSysGranja = this.IdSysGranja;
                workObj.IdEspecie = this.IdEspecie;
                workObj.NumAnimales = this.NumAnimales;
                workObj.IdAnimales = this.IdAnimales;
                workObj.Afeccion = this.Afeccion;
                workObj.DuracionReceta = this.DuracionReceta;
                workObj.Dosificacion = this.Dosificacion;
                workObj.Retirada = this.Retirada;
                workObj.Unidades = this.Unidades;
                workObj.FechaReceta = this.FechaReceta;
                workObj.ObservacionesReceta = this.ObservacionesReceta;
                workObj.EsModelo = this.EsModelo;
                workObj.IdSysArticulo = this.IdSysArticulo;
                workObj.IdLineaAlbaran = this.IdLineaAlbaran;
                workObj.IdLineaPedido = this.IdLineaPedido;
                workObj.Bloqueado = this.Bloqueado;
                workObj.IdGPArticulo = this.IdGPArticulo;
                workObj.Codigo = this.Codigo;
                workObj.Descripcion = this.Descripcion;
				if(this.IdSysClienteSource != null)
				{
					// An object already in the dictionary is reused. Two references to one entity
					// then point to one shared copy, and cycles end instead of recursing forever.
					if (existingCopies.Contains(this.IdSysClienteSource))
						workObj.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
					else
						workObj.IdSysClienteSource = GPRecetaBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
				} 
				if(this.IdSysArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdSysArticuloSource))
						workObj.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
					else
						workObj.IdSysArticuloSource = GPRecetaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
				} 
				if(this.IdEspecieSource != null)
				{
					if (existingCopies.Contains(this.IdEspecieSource))
						workObj.IdEspecieSource = existingCopies[this.IdEspecieSource] as GPEspecie;
					else
						workObj.IdEspecieSource = GPRecetaBase.MakeCopyOf(this.IdEspecieSource, existingCopies) as GPEspecie;
				} 
				if(this.IdSysGranjaSource != null)
				{
					if (existingCopies.Contains(this.IdSysGranjaSource))
						workObj.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as GPGranja;
					else
						workObj.IdSysGranjaSource = GPRecetaBase.MakeCopyOf(this.IdSysGranjaSource, existingCopies) as GPGranja;
				} 
				if(this.IdVeterinarioSource != null)
				{
					if (existingCopies.Contains(this.IdVeterinarioSource))
						workObj.IdVeterinarioSource = existingCopies[this.IdVeterinarioSource] as GPVeterinario;
					else
						workObj.IdVeterinarioSource = GPRecetaBase.MakeCopyOf(this.IdVeterinarioSource, existingCopies) as GPVeterinario;
				} 
				if(this.IdLineaAlbaranSource != null)
				{
					if (existingCopies.Contains(this.IdLineaAlbaranSource))
						workObj.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineasAlbaranes;
					else
						workObj.IdLineaAlbaranSource = GPRecetaBase.MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineasAlbaranes;
				} 
				if(this.IdLineaPedidoSource != null)
				{
					if (existingCopies.Contains(this.IdLineaPedidoSource))
						workObj.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
					else
						workObj.IdLineaPedidoSource = GPRecetaBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
				} 

				// Unlike Clone(), this overload reads the collection properties directly. That
				// creates empty lists in the source when none were loaded, and the copy always
				// gets a non-null list.
				workObj.PackCollection = (Obvobex.Altrix.Model.TList<Pack>) GPRecetaBase.MakeCopyOf(this.PackCollection, existingCopies);
				workObj.PackMedicadoLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga>) GPRecetaBase.MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection, existingCopies);
				workObj.IdOFOFCollection_From_PackMedicadoOF = (Obvobex.Altrix.Model.TList<OF>) GPRecetaBase.MakeCopyOf(this.IdOFOFCollection_From_PackMedicadoOF, existingCopies);
				workObj.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) GPRecetaBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
				workObj.PackMedicadoOFCollection = (Obvobex.Altrix.Model.TList<PackMedicadoOF>) GPRecetaBase.MakeCopyOf(this.PackMedicadoOFCollection, existingCopies);
				workObj.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos = (Obvobex.Altrix.Model.TList<LineasPedidos>) GPRecetaBase.MakeCopyOf(this.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos, existingCopies);
				workObj.ParametroRecetaCollection = (Obvobex.Altrix.Model.TList<ParametroReceta>) GPRecetaBase.MakeCopyOf(this.ParametroRecetaCollection, existingCopies);
				workObj.PackMedicadoLineasPedidosCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineasPedidos>) GPRecetaBase.MakeCopyOf(this.PackMedicadoLineasPedidosCollection, existingCopies);
				workObj.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList<GPPremezclaReceta>) GPRecetaBase.MakeCopyOf(this.GPPremezclaRecetaCollection, existingCopies);
				workObj.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) GPRecetaBase.MakeCopyOf(this.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga, existingCopies);
				workObj.EntityState = this.EntityState;
		    
				return workObj;
			}
			#endregion
		}

		#region Variable Declarations
		/// <summary>
		/// entityData holds the current values, _originalData the values at the last AcceptChanges,
		/// and backupData the values at BeginEdit while a bound edit is open.
		/// </summary>
		private GPRecetaEntityData entityData;
		private GPRecetaEntityData _originalData;
		private GPRecetaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<GPReceta> parentCollection;
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. While it is set, changes are
		/// not reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="GPRecetaBase"/> class.
		/// </summary>
		public GPRecetaBase()
		{
			// No original data exists yet, so OriginalData is null until AcceptChanges is first
			// called.
			entityData = new GPRecetaEntityData();
			backupData = null;
		}
		
        /// <summary>
        ///		Initializes a new instance of the <see cref="GPRecetaBase"/> class.
        /// </summary>
		public GPRecetaBase(int _idReceta, int? _idVeterinario, string _numReceta, long? _idSysCliente, int? _idSysGranja, int? _idEspecie, int? _numAnimales, string _idAnimales, string _afeccion, string _duracionReceta, string _dosificacion, int? _retirada, decimal? _unidades, DateTime? _fechaReceta, string _observacionesReceta, bool _esModelo, long? _idSysArticulo, long? _idLineaAlbaran, long? _idLineaPedido, bool _bloqueado, long? _idGPArticulo, string _codigo, string _descripcion)
		{
			entityData = new GPRecetaEntityData();
			backupData = null;

			// The values go through the property setters, so ColumnChanging and ColumnChanged are
			// raised during construction. The state stays Added, because the setters only promote
			// Unchanged.
			this.IdReceta = _idReceta;
			this.IdVeterinario = _idVeterinario;
			this.NumReceta = _numReceta;
			this.IdSysCliente = _idSysCliente;
			this.IdSysGranja = _idSysGranja;
			this.IdEspecie = _idEspecie;
			this.NumAnimales = _numAnimales;
			this.IdAnimales = _idAnimales;
			this.Afeccion = _afeccion;
			this.DuracionReceta = _duracionReceta;
			this.Dosificacion = _dosificacion;
			this.Retirada = _retirada;
			this.Unidades = _unidades;
			this.FechaReceta = _fechaReceta;
			this.ObservacionesReceta = _observacionesReceta;
			this.EsModelo = _esModelo;
			this.IdSysArticulo = _idSysArticulo;
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.IdLineaPedido = _idLineaPedido;
			this.Bloqueado = _bloqueado;
			this.IdGPArticulo = _idGPArticulo;
			this.Codigo = _codigo;
			this.Descripcion = _descripcion;
		}
		
		/// <summary>
		/// 	Static create method to construct a new instance of the <see cref="GPReceta"/> class.
		/// </summary>
		/// <param name="_idReceta">Initial value of the <see cref="IdReceta"/> property.</param>
		/// <param name="_idVeterinario">Initial value of the <see cref="IdVeterinario"/> property.</param>
		/// <param name="_numReceta">Initial value of the <see cref="NumReceta"/> property.</param>
		/// <param name="_idSysCliente">Initial value of the <see cref="IdSysCliente"/> property.</param>
		/// <param name="_idSysGranja">Initial value of the <see cref="IdSysGranja"/> property.</param>
		/// <param name="_idEspecie">Initial value of the <see cref="IdEspecie"/> property.</param>
		/// <param name="_numAnimales">Initial value of the <see cref="NumAnimales"/> property.</param>
		/// <param name="_idAnimales">Initial value of the <see cref="IdAnimales"/> property.</param>
		/// <param name="_afeccion">Initial value of the <see cref="Afeccion"/> property.</param>
		/// <param name="_duracionReceta">Initial value of the <see cref="DuracionReceta"/> property.</param>
		/// <param name="_dosificacion">Initial value of the <see cref="Dosificacion"/> property.</param>
		/// <param name="_retirada">Initial value of the <see cref="Retirada"/> property.</param>
		/// <param name="_unidades">Initial value of the <see cref="Unidades"/> property.</param>
		/// <param name="_fechaReceta">Initial value of the <see cref="FechaReceta"/> property.</param>
		/// <param name="_observacionesReceta">Initial value of the <see cref="ObservacionesReceta"/> property.</param>
		/// <param name="_esModelo">Initial value of the <see cref="EsModelo"/> property.</param>
		/// <param name="_idSysArticulo">Initial value of the <see cref="IdSysArticulo"/> property.</param>
		/// <param name="_idLineaAlbaran">Initial value of the <see cref="IdLineaAlbaran"/> property.</param>
		/// <param name="_idLineaPedido">Initial value of the <see cref="IdLineaPedido"/> property.</param>
		/// <param name="_bloqueado">Initial value of the <see cref="Bloqueado"/> property.</param>
		/// <param name="_idGPArticulo">Initial value of the <see cref="IdGPArticulo"/> property.</param>
		/// <param name="_codigo">Initial value of the <see cref="Codigo"/> property.</param>
		/// <param name="_descripcion">Initial value of the <see cref="Descripcion"/> property.</param>
		public static GPReceta CreateGPReceta(int _idReceta, int? _idVeterinario, string _numReceta, long? _idSysCliente, int? _idSysGranja, int? _idEspecie, int? _numAnimales, string _idAnimales, string _afeccion, string _duracionReceta, string _dosificacion, int? _retirada, decimal? _unidades, DateTime? _fechaReceta, string _observacionesReceta, bool _esModelo, long? _idSysArticulo, long? _idLineaAlbaran, long? _idLineaPedido, bool _bloqueado, long? _idGPArticulo, string _codigo, string _descripcion)
		{
			// GPReceta is the concrete type; this base class is abstract and cannot be created
			// directly.
			GPReceta newGPReceta = new GPReceta();

			newGPReceta.IdReceta = _idReceta;
			newGPReceta.IdVeterinario = _idVeterinario;
			newGPReceta.NumReceta = _numReceta;
			newGPReceta.IdSysCliente = _idSysCliente;
			newGPReceta.IdSysGranja = _idSysGranja;
			newGPReceta.IdEspecie = _idEspecie;
			newGPReceta.NumAnimales = _numAnimales;
			newGPReceta.IdAnimales = _idAnimales;
			newGPReceta.Afeccion = _afeccion;
			newGPReceta.DuracionReceta = _duracionReceta;
			newGPReceta.Dosificacion = _dosificacion;
			newGPReceta.Retirada = _retirada;
			newGPReceta.Unidades = _unidades;
			newGPReceta.FechaReceta = _fechaReceta;
			newGPReceta.ObservacionesReceta = _observacionesReceta;
			newGPReceta.EsModelo = _esModelo;
			newGPReceta.IdSysArticulo = _idSysArticulo;
			newGPReceta.IdLineaAlbaran = _idLineaAlbaran;
			newGPReceta.IdLineaPedido = _idLineaPedido;
			newGPReceta.Bloqueado = _bloqueado;
			newGPReceta.IdGPArticulo = _idGPArticulo;
			newGPReceta.Codigo = _codigo;
			newGPReceta.Descripcion = _descripcion;
			return newGPReceta;
		}
		#endregion
		
		#region Properties
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int IdReceta
		{
			get { return entityData.IdReceta; }
			set
			{
				// Setting the same value returns early: no events fire and the state does not
				// change. For strings this compares content, not reference.
				if (entityData.IdReceta == value)
					return;

				// ColumnChanging receives the old value, before the assignment; ColumnChanged
				// below receives the new one.
				OnColumnChanging(GPRecetaColumn.IdReceta, entityData.IdReceta);
				entityData.IdReceta = value;
				// The key object is kept in step with the primary key. Without this, EntityId
				// would keep reporting the old IdReceta.
				EntityId.IdReceta = value;
				// Only Unchanged becomes Changed. An Added row must stay Added so that it is still
				// inserted, and Deleted is not undone by an edit.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPRecetaColumn.IdReceta, entityData.IdReceta);
				// PropertyChanged fires after ColumnChanged, so data binding sees the value only
				// after column listeners and the parent collection have been told.
				OnPropertyChanged("IdReceta");
			}
		}

		/// <summary>
		/// 	This property does not represent a Database field. It	manages the original
        ///		value of the <see cref="GPReceta.IdReceta"/> property.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdReceta
		{
			// This value is a plain stored copy: setting it raises no events and does not change
			// EntityState.
			get { return entityData.OriginalIdReceta; }
			set { entityData.OriginalIdReceta = value; }
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int? IdVeterinario
		{
            get { return entityData.IdVeterinario; }
			set
			{
                // Nullable comparison treats two nulls as equal and null as different from any
                // value, so changing from null to 0 counts as a change.
                if (entityData.IdVeterinario == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdVeterinario, entityData.IdVeterinario);
                entityData.IdVeterinario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdVeterinario, entityData.IdVeterinario);
                OnPropertyChanged("IdVeterinario");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string NumReceta
		{
            get { return entityData.NumReceta; }
			set
			{
                if (entityData.NumReceta == value)
					return;

                OnColumnChanging(GPRecetaColumn.NumReceta, entityData.NumReceta);
                entityData.NumReceta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.NumReceta, entityData.NumReceta);
                OnPropertyChanged("NumReceta");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual long? IdSysCliente
		{
            get { return entityData.IdSysCliente; }
			set
			{
                if (entityData.IdSysCliente == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdSysCliente, entityData.IdSysCliente);
                entityData.IdSysCliente = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdSysCliente, entityData.IdSysCliente);
                OnPropertyChanged("IdSysCliente");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int? IdSysGranja
		{
            get { return entityData.IdSysGranja; }
			set
			{
                if (entityData.IdSysGranja == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdSysGranja, entityData.IdSysGranja);
                entityData.IdSysGranja = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdSysGranja, entityData.IdSysGranja);
                OnPropertyChanged("IdSysGranja");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int? IdEspecie
		{
            get { return entityData.IdEspecie; }
			set
			{
                if (entityData.IdEspecie == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdEspecie, entityData.IdEspecie);
                entityData.IdEspecie = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdEspecie, entityData.IdEspecie);
                OnPropertyChanged("IdEspecie");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int? NumAnimales
		{
            get { return entityData.NumAnimales; }
			set
			{
                if (entityData.NumAnimales == value)
					return;

                OnColumnChanging(GPRecetaColumn.NumAnimales, entityData.NumAnimales);
                entityData.NumAnimales = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.NumAnimales, entityData.NumAnimales);
                OnPropertyChanged("NumAnimales");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string IdAnimales
		{
            get { return entityData.IdAnimales; }
			set
			{
                if (entityData.IdAnimales == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdAnimales, entityData.IdAnimales);
                entityData.IdAnimales = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdAnimales, entityData.IdAnimales);
                OnPropertyChanged("IdAnimales");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string Afeccion
		{
            get { return entityData.Afeccion; }
			set
			{
                if (entityData.Afeccion == value)
					return;

                OnColumnChanging(GPRecetaColumn.Afeccion, entityData.Afeccion);
                entityData.Afeccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Afeccion, entityData.Afeccion);
                OnPropertyChanged("Afeccion");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string DuracionReceta
		{
            get { return entityData.DuracionReceta; }
			set
			{
                if (entityData.DuracionReceta == value)
					return;

                OnColumnChanging(GPRecetaColumn.DuracionReceta, entityData.DuracionReceta);
                entityData.DuracionReceta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.DuracionReceta, entityData.DuracionReceta);
                OnPropertyChanged("DuracionReceta");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string Dosificacion
		{
            get { return entityData.Dosificacion; }
			set
			{
                if (entityData.Dosificacion == value)
					return;

                OnColumnChanging(GPRecetaColumn.Dosificacion, entityData.Dosificacion);
                entityData.Dosificacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Dosificacion, entityData.Dosificacion);
                OnPropertyChanged("Dosificacion");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual int? Retirada
		{
            get { return entityData.Retirada; }
			set
			{
                if (entityData.Retirada == value)
					return;

                OnColumnChanging(GPRecetaColumn.Retirada, entityData.Retirada);
                entityData.Retirada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Retirada, entityData.Retirada);
                OnPropertyChanged("Retirada");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual decimal? Unidades
		{
            get { return entityData.Unidades; }
			set
			{
                // Decimal equality ignores scale, so going from 1.0 to 1.00 returns here without
                // raising events.
                if (entityData.Unidades == value)
					return;

                OnColumnChanging(GPRecetaColumn.Unidades, entityData.Unidades);
                entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Unidades, entityData.Unidades);
                OnPropertyChanged("Unidades");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual DateTime? FechaReceta
		{
            get { return entityData.FechaReceta; }
			set
			{
                if (entityData.FechaReceta == value)
					return;

                OnColumnChanging(GPRecetaColumn.FechaReceta, entityData.FechaReceta);
                entityData.FechaReceta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.FechaReceta, entityData.FechaReceta);
                OnPropertyChanged("FechaReceta");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string ObservacionesReceta
		{
            get { return entityData.ObservacionesReceta; }
			set
			{
                if (entityData.ObservacionesReceta == value)
					return;

                OnColumnChanging(GPRecetaColumn.ObservacionesReceta, entityData.ObservacionesReceta);
                entityData.ObservacionesReceta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.ObservacionesReceta, entityData.ObservacionesReceta);
                OnPropertyChanged("ObservacionesReceta");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual bool EsModelo
		{
            get { return entityData.EsModelo; }
			set
			{
                if (entityData.EsModelo == value)
					return;

                OnColumnChanging(GPRecetaColumn.EsModelo, entityData.EsModelo);
                entityData.EsModelo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.EsModelo, entityData.EsModelo);
                OnPropertyChanged("EsModelo");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual long? IdSysArticulo
		{
            get { return entityData.IdSysArticulo; }
			set
			{
                if (entityData.IdSysArticulo == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdSysArticulo, entityData.IdSysArticulo);
                entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdSysArticulo, entityData.IdSysArticulo);
                OnPropertyChanged("IdSysArticulo");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual long? IdLineaAlbaran
		{
            get { return entityData.IdLineaAlbaran; }
			set
			{
                if (entityData.IdLineaAlbaran == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
                entityData.IdLineaAlbaran = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
                OnPropertyChanged("IdLineaAlbaran");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual long? IdLineaPedido
		{
            get { return entityData.IdLineaPedido; }
			set
			{
                if (entityData.IdLineaPedido == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdLineaPedido, entityData.IdLineaPedido);
                entityData.IdLineaPedido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdLineaPedido, entityData.IdLineaPedido);
                OnPropertyChanged("IdLineaPedido");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual bool Bloqueado
		{
            get { return entityData.Bloqueado; }
			set
			{
                if (entityData.Bloqueado == value)
					return;

                OnColumnChanging(GPRecetaColumn.Bloqueado, entityData.Bloqueado);
                entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Bloqueado, entityData.Bloqueado);
                OnPropertyChanged("Bloqueado");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual long? IdGPArticulo
		{
            get { return entityData.IdGPArticulo; }
			set
			{
                if (entityData.IdGPArticulo == value)
					return;

                OnColumnChanging(GPRecetaColumn.IdGPArticulo, entityData.IdGPArticulo);
                entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.IdGPArticulo, entityData.IdGPArticulo);
                OnPropertyChanged("IdGPArticulo");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string Codigo
		{
            get { return entityData.Codigo; }
			set
			{
                if (entityData.Codigo == value)
					return;

                OnColumnChanging(GPRecetaColumn.Codigo, entityData.Codigo);
                entityData.Codigo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Codigo, entityData.Codigo);
                OnPropertyChanged("Codigo");
			}
		}
		
        [Description(""), Bindable(BindableSupport.Yes)]	
		public virtual string Descripcion
		{
            get { return entityData.Descripcion; }
			set
			{
                if (entityData.Descripcion == value)
					return;

                OnColumnChanging(GPRecetaColumn.Descripcion, entityData.Descripcion);
                entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(GPRecetaColumn.Descripcion, entityData.Descripcion);
                OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdSysCliente"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual Clientes IdSysClienteSource
		{
		    // Setting a related object does not update its Id column; the caller has to keep the
		    // two consistent.
		    get { return entityData.IdSysClienteSource; }
			set { entityData.IdSysClienteSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdSysArticulo"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
		    get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdEspecie"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual GPEspecie IdEspecieSource
		{
		    get { return entityData.IdEspecieSource; }
			set { entityData.IdEspecieSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdSysGranja"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual GPGranja IdSysGranjaSource
		{
		    get { return entityData.IdSysGranjaSource; }
			set { entityData.IdSysGranjaSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdVeterinario"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual GPVeterinario IdVeterinarioSource
		{
		    get { return entityData.IdVeterinarioSource; }
			set { entityData.IdVeterinarioSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdLineaAlbaran"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual LineasAlbaranes IdLineaAlbaranSource
		{
		    get { return entityData.IdLineaAlbaranSource; }
			set { entityData.IdLineaAlbaranSource = value; }
		}
		
		/// <summary>
		/// 	Represents the child property of <see cref="IdLineaPedido"/>.
		/// </summary>		
		[XmlIgnore, Bindable(BindableSupport.No), Browsable(false)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
		    get { return entityData.IdLineaPedidoSource; }
			set { entityData.IdLineaPedidoSource = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="Pack"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pack> PackCollection
		{
			// Replacing a collection raises no change events and does not mark the entity as
			// changed.
			get { return entityData.PackCollection; }
			set { entityData.PackCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="PackMedicadoLineaOrdenCarga"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection
		{
			get { return entityData.PackMedicadoLineaOrdenCargaCollection; }
			set { entityData.PackMedicadoLineaOrdenCargaCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="OF"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OF> IdOFOFCollection_From_PackMedicadoOF
		{
			get { return entityData.IdOFOFCollection_From_PackMedicadoOF; }
			set { entityData.IdOFOFCollection_From_PackMedicadoOF = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="LineaOF"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOF> LineaOFCollection
		{
			get { return entityData.LineaOFCollection; }
			set { entityData.LineaOFCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="PackMedicadoOF"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PackMedicadoOF> PackMedicadoOFCollection
		{
			get { return entityData.PackMedicadoOFCollection; }
			set { entityData.PackMedicadoOFCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="LineasPedidos"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
		{
			get { return entityData.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos; }
			set { entityData.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="ParametroReceta"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroReceta> ParametroRecetaCollection
		{
			get { return entityData.ParametroRecetaCollection; }
			set { entityData.ParametroRecetaCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="PackMedicadoLineasPedidos"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection
		{
			get { return entityData.PackMedicadoLineasPedidosCollection; }
			set { entityData.PackMedicadoLineasPedidosCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="GPPremezclaReceta"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPPremezclaReceta> GPPremezclaRecetaCollection
		{
			get { return entityData.GPPremezclaRecetaCollection; }
			set { entityData.GPPremezclaRecetaCollection = value; }
		}
		
		/// <summary>
		/// Represents a collection of <see cref="GPLineaOrdenCarga"/> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPLineaOrdenCarga> IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
		{
			get { return entityData.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga; }
			set { entityData.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga = value; }
		}
		#endregion
		
		#region Methods
		private void OnEntityChanged()
		{
			// A change is reported to the parent list only when events are on, no bound edit is
			// open, and the entity belongs to a list. During an edit the grid handles the update
			// when EndEdit is called.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as GPReceta);
			}
		}
		
		#region ICloneable interface

		/// <summary>
		/// 	Returns a copy of this object.
		///		If a <see cref="GPReceta"/> object being cloned contains references to other tables, this method gets an deep 
		///		or full copy of the object.
		/// </summary>
		/// <returns>A <see cref="GPReceta"/> object.</returns>
        /// <remarks>Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        ///</remarks>
		protected virtual GPReceta Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy across a whole copy tree, so a null
			// here marks the top-level call.
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			} // if
			GPReceta copy = new GPReceta();
			// This entity is registered before its children are copied. A child that points back
			// to this receta then gets this copy, not a new one, which ends the recursion.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are turned off so that filling the copy raises no column events and does not
			// notify any parent list.
			copy.SuppressEntityEvents = true;
			copy.IdReceta = this.IdReceta;
			// OriginalIdReceta is set separately, because the IdReceta setter above does not
			// change it.
			copy.OriginalIdReceta = this.OriginalIdReceta;
			copy.IdVeterinario = this.IdVeterinario;
			copy.NumReceta = this.NumReceta;
			copy.IdSysCliente = this.IdSysCliente;
			copy.IdSysGranja = this.IdSysGranja;
			copy.IdEspecie = this.IdEspecie;
			copy.NumAnimales = this.NumAnimales;
			copy.IdAnimales = this.IdAnimales;
			copy.Afeccion = this.Afeccion;
			copy.DuracionReceta = this.DuracionReceta;
			copy.Dosificacion = this.Dosificacion;
			copy.Retirada = this.Retirada;
			copy.Unidades = this.Unidades;
			copy.FechaReceta = this.FechaReceta;
			copy.ObservacionesReceta = this.ObservacionesReceta;
			copy.EsModelo = this.EsModelo;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.IdLineaAlbaran = this.IdLineaAlbaran;
			copy.IdLineaPedido = this.IdLineaPedido;
			copy.Bloqueado = this.Bloqueado;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.Codigo = this.Codigo;
			copy.Descripcion = this.Descripcion;
			if (this.IdSysClienteSource != null)
			{
				if (existingCopies.Contains(this.IdSysClienteSource))
					copy.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
				else
					copy.IdSysClienteSource = MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
			}
			if (this.IdSysArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdSysArticuloSource))
					copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
					copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			}
			if (this.IdEspecieSource != null)
			{
				if (existingCopies.Contains(this.IdEspecieSource))
					copy.IdEspecieSource = existingCopies[this.IdEspecieSource] as GPEspecie;
				else
					copy.IdEspecieSource = MakeCopyOf(this.IdEspecieSource, existingCopies) as GPEspecie;
			}
			if (this.IdSysGranjaSource != null)
			{
				if (existingCopies.Contains(this.IdSysGranjaSource))
					copy.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as GPGranja;
				else
					copy.IdSysGranjaSource = MakeCopyOf(this.IdSysGranjaSource, existingCopies) as GPGranja;
			}
			if (this.IdVeterinarioSource != null)
			{
				if (existingCopies.Contains(this.IdVeterinarioSource))
					copy.IdVeterinarioSource = existingCopies[this.IdVeterinarioSource] as GPVeterinario;
				else
					copy.IdVeterinarioSource = MakeCopyOf(this.IdVeterinarioSource, existingCopies) as GPVeterinario;
			}
			if (this.IdLineaAlbaranSource != null)
			{
				if (existingCopies.Contains(this.IdLineaAlbaranSource))
					copy.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineasAlbaranes;
				else
					copy.IdLineaAlbaranSource = MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineasAlbaranes;
			}
			if (this.IdLineaPedidoSource != null)
			{
				if (existingCopies.Contains(this.IdLineaPedidoSource))
					copy.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
				else
					copy.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
			}
            // Custom fields are copied by value through SetPropertyValue; the values themselves
            // are not cloned.
            foreach ( DictionaryEntry de in this.CustomFields )
            {
                copy.SetPropertyValue(de.Key.ToString(), de.Value);
            } // foreach
			copy.PackCollection = (Obvobex.Altrix.Model.TList<Pack>) MakeCopyOf(this.PackCollection, existingCopies);
			copy.PackMedicadoLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga>) MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection, existingCopies);
			copy.IdOFOFCollection_From_PackMedicadoOF = (Obvobex.Altrix.Model.TList<OF>) MakeCopyOf(this.IdOFOFCollection_From_PackMedicadoOF, existingCopies);
			copy.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) MakeCopyOf(this.LineaOFCollection, existingCopies);
			copy.PackMedicadoOFCollection = (Obvobex.Altrix.Model.TList<PackMedicadoOF>) MakeCopyOf(this.PackMedicadoOFCollection, existingCopies);
			copy.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos = (Obvobex.Altrix.Model.TList<LineasPedidos>) MakeCopyOf(this.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos, existingCopies);
			copy.ParametroRecetaCollection = (Obvobex.Altrix.Model.TList<ParametroReceta>) MakeCopyOf(this.ParametroRecetaCollection, existingCopies);
			copy.PackMedicadoLineasPedidosCollection = (Obvobex.Altrix.Model.TList<PackMedicadoLineasPedidos>) MakeCopyOf(this.PackMedicadoLineasPedidosCollection, existingCopies);
			copy.GPPremezclaRecetaCollection = (Obvobex.Altrix.Model.TList<GPPremezclaReceta>) MakeCopyOf(this.GPPremezclaRecetaCollection, existingCopies);
			copy.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) MakeCopyOf(this.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga, existingCopies);
			// The state is set after every setter has run, so the copy ends with the source's
			// state, whatever the setters did to it.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete, so listeners never see a
			// half-filled entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// 	Returns a copy of this object.
		///		If a <see cref="GPReceta"/> object being cloned contains references to other tables, this method gets an deep 
		///		or full copy of the object.
		/// </summary>
		/// <returns>A <see cref="GPReceta"/> object.</returns>
        /// <remarks>Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        ///</remarks>
		public virtual GPReceta Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// 	Returns a deep copy of this object.
		///		If a <see cref="GPReceta"/> object being cloned contains references to other tables, this method gets an deep 
		///		or full copy of the object.
		/// </summary>
		/// <returns>A <see cref="GPReceta"/> object.</returns>
        /// <remarks>Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        ///</remarks>
		public object Clone()
		{
			// Clone and Copy give the same deep copy; Clone returns it as object to satisfy
			// ICloneable.
			return this.Copy(null);
		}
	
		/// <summary>
		/// 	Returns a deep copy of this object.
		///		If a <see cref="GPReceta"/> object being cloned contains references to other tables, this method gets an deep 
		///		or full copy of the object.
		/// </summary>
		/// <param name="existingCopies">The objects already copied, keyed by their originals.</param>
		/// <returns>A <see cref="GPReceta"/> object.</returns>
        /// <remarks>Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        ///</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///		A strongly-typed version of the <see cref="ICloneable.Clone()"/>
		///		method.
		/// </summary>
		/// <remarks>
        ///     Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
		/// </remarks>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;
		    // Objects that are not cloneable raise NotSupportedException; null passes through as
		    // null.
		    if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			} // if
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		} // method

		/// <summary>
		///		A strongly-typed version of the <see cref="ICloneable.Clone()"/>
		///		method.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The objects already copied, keyed by their originals.</param>
		/// <returns>The copy, or null when <paramref name="x"/> is null.</returns>
        /// <remarks>
        ///     Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        /// </remarks>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
		    // ICloneableEx is tried first so the shared dictionary travels down the tree. A plain
		    // ICloneable object is copied on its own and cannot share copies with the rest.
		    if ( x is ICloneableEx )
		    {
		        return ((ICloneableEx) x).Clone(existingCopies);
		    } // if
		    if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			} // if

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		} // method

		/// <summary>
		/// 	Returns a deep copy of this object.
		///		If a <see cref="GPReceta"/> object being cloned contains references to other tables, this method gets an deep 
		///		or full copy of the object.
		/// </summary>
		/// <returns>A <see cref="GPReceta"/> object.</returns>
        /// <remarks>Read more about deep and shallow copies here at
        ///     http://msdn2.microsoft.com/en-us/library/system.icloneable.clone.aspx
        ///</remarks>
		public virtual GPReceta DeepCopy()
		{
		    // This copy is made by EntityHelper, not by the Copy method above.
		    return EntityHelper.Clone(this as GPReceta);
		} // method
		#endregion
		#endregion
		
		#region Data Properties

		
		/// <summary>
		/// 	A value indicating whether the object is persisted to the database.
		/// 	Returns <c>true</c> if the object was retrieved from the database (and not changed)
		///		or if the object has been inserted into the database via a save operation; otherwise, <c>false</c>.
		///		See also <seealso cref="Obvobex.Altrix.Model.EntityState"/>.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored inside entityData, so CancelEdit and CancelChanges, which swap
			// that block, restore the state along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// 	Gets the data as it was when the changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public GPRecetaEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IEntity Members

		/// <summary>
		/// Cancels the changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
		    IEditableObject obj = this;
			// Any open bound edit is undone first, so that the backup cannot be put back after the
			// restore below.
			obj.CancelEdit();
			entityData = null;
			// With no accepted snapshot, cancelling gives a blank data block in the Added state,
			// not the values set in the constructor.
			if (_originalData != null)
			{
				// Restore the old values
				entityData = _originalData.Clone() as GPRecetaEntityData;
			}
			else
			{
				// Restore the old values
				entityData = new GPRecetaEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		///</summary> 
		public override void AcceptChanges()
		{
		    // The base class runs first; the snapshot is then taken from the data as it stands
		    // after that call.
		    base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate copy; sharing the live block would make every later
			// comparison report no change.
			_originalData = this.entityData.Clone() as GPRecetaEntityData;
		}
		
		/// <summary>
		/// 	Returns true if the specified column has been modified.
		/// </summary>
		/// <param name="column"><see cref="GPRecetaColumn"/> enumeration of the Column.</param>
		public bool IsPropertyChanged(GPRecetaColumn column)
		{
			// Each case compares the current value with the value at the last AcceptChanges, not
			// the value at BeginEdit. Columns not listed report false.
			if (this._originalData == null) return true;
			switch (column)
			{
				case GPRecetaColumn.IdReceta:
					return this.entityData.IdReceta != this._originalData.IdReceta;
				case GPRecetaColumn.IdVeterinario:
					return this.entityData.IdVeterinario != this._originalData.IdVeterinario;
				case GPRecetaColumn.NumReceta:
					return this.entityData.NumReceta != this._originalData.NumReceta;
				case GPRecetaColumn.IdSysCliente:
					return this.entityData.IdSysCliente != this._originalData.IdSysCliente;
				case GPRecetaColumn.IdSysGranja:
					return this.entityData.IdSysGranja != this._originalData.IdSysGranja;
				case GPRecetaColumn.IdEspecie:
					return this.entityData.IdEspecie != this._originalData.IdEspecie;
				case GPRecetaColumn.NumAnimales:
					return this.entityData.NumAnimales != this._originalData.NumAnimales;
				case GPRecetaColumn.IdAnimales:
					return this.entityData.IdAnimales != this._originalData.IdAnimales;
				case GPRecetaColumn.Afeccion:
					return this.entityData.Afeccion != this._originalData.Afeccion;
				case GPRecetaColumn.DuracionReceta:
					return this.entityData.DuracionReceta != this._originalData.DuracionReceta;
				case GPRecetaColumn.Dosificacion:
					return this.entityData.Dosificacion != this._originalData.Dosificacion;
				case GPRecetaColumn.Retirada:
					return this.entityData.Retirada != this._originalData.Retirada;
				case GPRecetaColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case GPRecetaColumn.FechaReceta:
					return this.entityData.FechaReceta != this._originalData.FechaReceta;
				case GPRecetaColumn.ObservacionesReceta:
					return this.entityData.ObservacionesReceta != this._originalData.ObservacionesReceta;
				case GPRecetaColumn.EsModelo:
					return this.entityData.EsModelo != this._originalData.EsModelo;
				case GPRecetaColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
				case GPRecetaColumn.IdLineaAlbaran:
					return this.entityData.IdLineaAlbaran != this._originalData.IdLineaAlbaran;
				case GPRecetaColumn.IdLineaPedido:
					return this.entityData.IdLineaPedido != this._originalData.IdLineaPedido;
				case GPRecetaColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;
				case GPRecetaColumn.IdGPArticulo:
					return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				case GPRecetaColumn.Codigo:
					return this.entityData.Codigo != this._originalData.Codigo;
				case GPRecetaColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Returns true if any one of the columns in the object has been modified
		///		since the changes were last accepted.
		/// </summary>
		/// <returns>true if entity has been modified.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null) return true;

			// Once a difference is found, || skips the remaining comparisons.
			result = result || this.entityData.IdReceta != this._originalData.IdReceta;
			result = result || this.entityData.IdVeterinario != this._originalData.IdVeterinario;
			result = result || this.entityData.NumReceta != this._originalData.NumReceta;
			result = result || this.entityData.IdSysCliente != this._originalData.IdSysCliente;
			result = result || this.entityData.IdSysGranja != this._originalData.IdSysGranja;
			result = result || this.entityData.IdEspecie != this._originalData.IdEspecie;
			result = result || this.entityData.NumAnimales != this._originalData.NumAnimales;
			result = result || this.entityData.IdAnimales != this._originalData.IdAnimales;
			result = result || this.entityData.Afeccion != this._originalData.Afeccion;
			result = result || this.entityData.DuracionReceta != this._originalData.DuracionReceta;
			result = result || this.entityData.Dosificacion != this._originalData.Dosificacion;
			result = result || this.entityData.Retirada != this._originalData.Retirada;
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || this.entityData.FechaReceta != this._originalData.FechaReceta;
			result = result || this.entityData.ObservacionesReceta != this._originalData.ObservacionesReceta;
			result = result || this.entityData.EsModelo != this._originalData.EsModelo;
			result = result || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			result = result || this.entityData.IdLineaAlbaran != this._originalData.IdLineaAlbaran;
			result = result || this.entityData.IdLineaPedido != this._originalData.IdLineaPedido;
			result = result || this.entityData.Bloqueado != this._originalData.Bloqueado;
			result = result || this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
			result = result || this.entityData.Codigo != this._originalData.Codigo;
			result = result || this.entityData.Descripcion != this._originalData.Descripcion;
			return result;
		}
		
		/// <summary>
		///		Returns a copy of this entity with all changes made
		///		to nullable fields set back to original state.
		/// </summary>
		public GPReceta GetOriginalEntity()
		{
			// CreateGPReceta builds the entity from the accepted values; related entities,
			// collections and custom fields are not carried over.
			if (_originalData != null)
			    return GPReceta.CreateGPReceta(_originalData.IdReceta,
			     _originalData.IdVeterinario,
			     _originalData.NumReceta,
	
			     _originalData.IdSysCliente,
				 
			     _originalData.IdSysGranja,
				 
			     _originalData.IdEspecie,
				 
			     _originalData.NumAnimales,
				 
			     _originalData.IdAnimales,
			     _originalData.Afeccion,
			     _originalData.DuracionReceta,
			     _originalData.Dosificacion,
				 
			     _originalData.Retirada,
				 
			     _originalData.Unidades,

			     _originalData.FechaReceta,
	
			     _originalData.ObservacionesReceta,
			     _originalData.EsModelo,
				 
			     _originalData.IdSysArticulo,
				 
			     _originalData.IdLineaAlbaran,
				 
			     _originalData.IdLineaPedido,
			     _originalData.Bloqueado,
				 
			     _originalData.IdGPArticulo,
			     _originalData.Codigo,
			     _originalData.Descripcion);
			
			// With no accepted snapshot, the current values are the only ones known, so a deep
			// copy of them is returned.
			return (GPReceta)this.Clone();
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// Determines whether the given object holds the same values as this entity.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity, so comparing with a
			// database null gives false instead of throwing.
			if (Object1 == null || (Object1 == System.DBNull.Value) || !(Object1 is GPRecetaBase)) return false;
			return ValueEquals(this, (GPRecetaBase)Object1);
		}
		
		/// <summary>
		/// Returns a hash code built from all the column values.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses every column that ValueEquals compares, so equal entities always give
			// the same hash. Because it changes when any column changes, an entity used as a
			// dictionary or hash set key must not be edited while stored.
			return
				IdReceta.GetHashCode() ^
				((IdVeterinario == null) ? string.Empty : IdVeterinario.ToString()).GetHashCode() ^
				((NumReceta == null) ? string.Empty : NumReceta.ToString()).GetHashCode() ^
				((IdSysCliente == null) ? string.Empty : IdSysCliente.ToString()).GetHashCode() ^
				((IdSysGranja == null) ? string.Empty : IdSysGranja.ToString()).GetHashCode() ^
				((IdEspecie == null) ? string.Empty : IdEspecie.ToString()).GetHashCode() ^
				((NumAnimales == null) ? string.Empty : NumAnimales.ToString()).GetHashCode() ^
				((IdAnimales == null) ? string.Empty : IdAnimales.ToString()).GetHashCode() ^
				((Afeccion == null) ? string.Empty : Afeccion.ToString()).GetHashCode() ^
				((DuracionReceta == null) ? string.Empty : DuracionReceta.ToString()).GetHashCode() ^
				((Dosificacion == null) ? string.Empty : Dosificacion.ToString()).GetHashCode() ^
				((Retirada == null) ? string.Empty : Retirada.ToString()).GetHashCode() ^
				((Unidades == null) ? string.Empty : Unidades.ToString()).GetHashCode() ^
				((FechaReceta == null) ? string.Empty : FechaReceta.ToString()).GetHashCode() ^
				((ObservacionesReceta == null) ? string.Empty : ObservacionesReceta.ToString()).GetHashCode() ^
				EsModelo.GetHashCode() ^
				((IdSysArticulo == null) ? string.Empty : IdSysArticulo.ToString()).GetHashCode() ^
				((IdLineaAlbaran == null) ? string.Empty : IdLineaAlbaran.ToString()).GetHashCode() ^
				((IdLineaPedido == null) ? string.Empty : IdLineaPedido.ToString()).GetHashCode() ^
				Bloqueado.GetHashCode() ^
				((IdGPArticulo == null) ? string.Empty : IdGPArticulo.ToString()).GetHashCode() ^
				((Codigo == null) ? string.Empty : Codigo.ToString()).GetHashCode() ^
				((Descripcion == null) ? string.Empty : Descripcion.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the given entity holds the same values as this entity.
		/// </summary>
		public virtual bool Equals(GPRecetaBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
		
		
		/// <summary>
		/// Determines whether two entities hold the same values.
		/// </summary>
		public static bool ValueEquals(GPRecetaBase Object1, GPRecetaBase Object2)
		{
			// Two null references count as equal.
			if (Object1 == null && Object2 == null)
				return true;

			// XOR is true when exactly one side is null, and such a pair is never equal.
			if (Object1 == null ^ Object2 == null)
				return false;

			// The checks do not stop at the first difference; every column is compared whatever
			// the earlier results.
			bool objectsEqual = true;

				if (Object1.IdReceta != Object2.IdReceta) objectsEqual = false;
				// For each nullable column, both null means equal, exactly one null means
				// different, and both set means the values are compared.
				if ((Object1.IdVeterinario != null) && (Object2.IdVeterinario != null))
				{
					if (Object1.IdVeterinario != Object2.IdVeterinario) objectsEqual = false;
				}
				else if ((Object1.IdVeterinario == null) ^ (Object2.IdVeterinario == null))
				{
					objectsEqual = false;
				}

				if ((Object1.NumReceta != null) && (Object2.NumReceta != null))
				{
					// Strings are compared by content and with case sensitivity; "ABC" and "abc"
					// are different.
					if (Object1.NumReceta != Object2.NumReceta) objectsEqual = false;
				}
				else if ((Object1.NumReceta == null) ^ (Object2.NumReceta == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdSysCliente != null) && (Object2.IdSysCliente != null))
				{
					if (Object1.IdSysCliente != Object2.IdSysCliente) objectsEqual = false;
				}
				else if ((Object1.IdSysCliente == null) ^ (Object2.IdSysCliente == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdSysGranja != null) && (Object2.IdSysGranja != null))
				{
					if (Object1.IdSysGranja != Object2.IdSysGranja) objectsEqual = false;
				}
				else if ((Object1.IdSysGranja == null) ^ (Object2.IdSysGranja == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdEspecie != null) && (Object2.IdEspecie != null))
				{
					if (Object1.IdEspecie != Object2.IdEspecie) objectsEqual = false;
				}
				else if ((Object1.IdEspecie == null) ^ (Object2.IdEspecie == null))
				{
					objectsEqual = false;
				}

				if ((Object1.NumAnimales != null) && (Object2.NumAnimales != null))
				{
					if (Object1.NumAnimales != Object2.NumAnimales) objectsEqual = false;
				}
				else if ((Object1.NumAnimales == null) ^ (Object2.NumAnimales == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdAnimales != null) && (Object2.IdAnimales != null))
				{
					if (Object1.IdAnimales != Object2.IdAnimales) objectsEqual = false;
				}
				else if ((Object1.IdAnimales == null) ^ (Object2.IdAnimales == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Afeccion != null) && (Object2.Afeccion != null))
				{
					if (Object1.Afeccion != Object2.Afeccion) objectsEqual = false;
				}
				else if ((Object1.Afeccion == null) ^ (Object2.Afeccion == null))
				{
					objectsEqual = false;
				}

				if ((Object1.DuracionReceta != null) && (Object2.DuracionReceta != null))
				{
					if (Object1.DuracionReceta != Object2.DuracionReceta) objectsEqual = false;
				}
				else if ((Object1.DuracionReceta == null) ^ (Object2.DuracionReceta == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Dosificacion != null) && (Object2.Dosificacion != null))
				{
					if (Object1.Dosificacion != Object2.Dosificacion) objectsEqual = false;
				}
				else if ((Object1.Dosificacion == null) ^ (Object2.Dosificacion == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Retirada != null) && (Object2.Retirada != null))
				{
					if (Object1.Retirada != Object2.Retirada) objectsEqual = false;
				}
				else if ((Object1.Retirada == null) ^ (Object2.Retirada == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Unidades != null) && (Object2.Unidades != null))
				{
					// Decimal comparison ignores scale, so 2.50 and 2.5 count as equal.
					if (Object1.Unidades != Object2.Unidades) objectsEqual = false;
				}
				else if ((Object1.Unidades == null) ^ (Object2.Unidades == null))
				{
					objectsEqual = false;
				}

				if ((Object1.FechaReceta != null) && (Object2.FechaReceta != null))
				{
					if (Object1.FechaReceta != Object2.FechaReceta) objectsEqual = false;
				}
				else if ((Object1.FechaReceta == null) ^ (Object2.FechaReceta == null))
				{
					objectsEqual = false;
				}

				if ((Object1.ObservacionesReceta != null) && (Object2.ObservacionesReceta != null))
				{
					if (Object1.ObservacionesReceta != Object2.ObservacionesReceta) objectsEqual = false;
				}
				else if ((Object1.ObservacionesReceta == null) ^ (Object2.ObservacionesReceta == null))
				{
					objectsEqual = false;
				}

				if (Object1.EsModelo != Object2.EsModelo) objectsEqual = false;
				if ((Object1.IdSysArticulo != null) && (Object2.IdSysArticulo != null))
				{
					if (Object1.IdSysArticulo != Object2.IdSysArticulo) objectsEqual = false;
				}
				else if ((Object1.IdSysArticulo == null) ^ (Object2.IdSysArticulo == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdLineaAlbaran != null) && (Object2.IdLineaAlbaran != null))
				{
					if (Object1.IdLineaAlbaran != Object2.IdLineaAlbaran) objectsEqual = false;
				}
				else if ((Object1.IdLineaAlbaran == null) ^ (Object2.IdLineaAlbaran == null))
				{
					objectsEqual = false;
				}

				if ((Object1.IdLineaPedido != null) && (Object2.IdLineaPedido != null))
				{
					if (Object1.IdLineaPedido != Object2.IdLineaPedido) objectsEqual = false;
				}
				else if ((Object1.IdLineaPedido == null) ^ (Object2.IdLineaPedido == null))
				{
					objectsEqual = false;
				}

				if (Object1.Bloqueado != Object2.Bloqueado) objectsEqual = false;
				if ((Object1.IdGPArticulo != null) && (Object2.IdGPArticulo != null))
				{
					if (Object1.IdGPArticulo != Object2.IdGPArticulo) objectsEqual = false;
				}
				else if ((Object1.IdGPArticulo == null) ^ (Object2.IdGPArticulo == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Codigo != null) && (Object2.Codigo != null))
				{
					if (Object1.Codigo != Object2.Codigo) objectsEqual = false;
				}
				else if ((Object1.Codigo == null) ^ (Object2.Codigo == null))
				{
					objectsEqual = false;
				}

				if ((Object1.Descripcion != null) && (Object2.Descripcion != null))
				{
					if (Object1.Descripcion != Object2.Descripcion) objectsEqual = false;
				}
				else if ((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
				{
					objectsEqual = false;
				}
			
			return objectsEqual;
		}
		#endregion

		///<summary>
		/// Gets/Sets the <see cref="GPReceta"/> object that owns this IEntity.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any owner that is not a TList<GPReceta> is stored as null, so the entity then stops
			// reporting changes and CancelEdit cannot remove it from a list.
			set { parentCollection = value as TList<GPReceta>; }
		}

		#region IDisposable Members

        /// <summary>
        /// Occurs when the component is disposed 
        /// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
        /// Implements IDisposable's Dispose method
		/// </summary>
		///<seealso cref="IDisposable"/>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed fires, so handlers cannot reach
			// the list through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			// No finalizer runs after an explicit Dispose.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Performs the work of disposing
		/// </summary>
		/// <param name="disposing"><c>True</c> if the object is disposing</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose, not from a finalizer path.
			if ( disposing ) 
			{
				if ( this.Disposed != null ) 
					this.Disposed(this, EventArgs.Empty);
			}
	    }
		#endregion
		
		#region ISite Members
		private ISite site = null;
		
		/// <summary>
        /// The site associated with the component
		/// </summary>
        [XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get {return site;}
			set {site = value;}
		}
		#endregion
		
		#region IEntityId<GPRecetaKey> Members

		private GPRecetaKey _entityId;
		
		/// <summary>
		/// 	Gets or sets the entity identifier.
		/// </summary>
		[XmlIgnore]
		public virtual GPRecetaKey EntityId
		{
			get
			{
			    // The key is created on first use and bound to this entity; it is not serialized
			    // to XML.
			    if (_entityId == null)
			    {
			        _entityId = new GPRecetaKey(this);
			    }
				
				return _entityId;
			}
			set 
			{
			    if (value != null)
			    {
			        // An assigned key is pointed back at this entity so that the key and the
			        // entity stay linked.
			        value.Entity = this;
			    }
				
			    _entityId = value;
			}
		}
		#endregion

		#region EntityTrackingKey Members
			/// <summary>
		/// 	Gets or sets the EntityTrackingKey for this Entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{			
				// The key is built once, for example "GPReceta|42" when IdReceta is 42, and then
				// cached. A later change to IdReceta does not update it.
				if (entityTrackingKey == null)
				    entityTrackingKey = new StringBuilder("GPReceta").Append("|").Append( this.IdReceta.ToString() ).ToString();
				    		
				return entityTrackingKey;
			}
			set 
			{			
				// Assigning null is ignored, so a key that was set or built cannot be cleared.
				if ( value != null)
				    entityTrackingKey = value;
			}
		}
		
		#endregion EntityTrackingKey Members

		/// <summary>
		/// 	Returns a string listing the type and every column value of this entity.
		/// </summary>
		public override string ToString()
		{
			// Index 24 is the runtime type and 23 is the newline. The text starts with the type
			// name, and each column is on its own line. Null values print as empty text. Invariant
			// culture sets the format of dates and decimals.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{24}{23}- IdReceta: {0}{23}- IdVeterinario: {1}{23}- NumReceta: {2}{23}- IdSysCliente: {3}{23}- IdSysGranja: {4}{23}- IdEspecie: {5}{23}- NumAnimales: {6}{23}- IdAnimales: {7}{23}- Afeccion: {8}{23}- DuracionReceta: {9}{23}- Dosificacion: {10}{23}- Retirada: {11}{23}- Unidades: {12}{23}- FechaReceta: {13}{23}- ObservacionesReceta: {14}{23}- EsModelo: {15}{23}- IdSysArticulo: {16}{23}- IdLineaAlbaran: {17}{23}- IdLineaPedido: {18}{23}- Bloqueado: {19}{23}- IdGPArticulo: {20}{23}- Codigo: {21}{23}- Descripcion: {22}{23}",
				this.IdReceta,
				(this.IdVeterinario == null) ? string.Empty : this.IdVeterinario.ToString(),
				(this.NumReceta == null) ? string.Empty : this.NumReceta.ToString(),
				(this.IdSysCliente == null) ? string.Empty : this.IdSysCliente.ToString(),
				(this.IdSysGranja == null) ? string.Empty : this.IdSysGranja.ToString(),
				(this.IdEspecie == null) ? string.Empty : this.IdEspecie.ToString(),
				(this.NumAnimales == null) ? string.Empty : this.NumAnimales.ToString(),
				(this.IdAnimales == null) ? string.Empty : this.IdAnimales.ToString(),
				(this.Afeccion == null) ? string.Empty : this.Afeccion.ToString(),
				(this.DuracionReceta == null) ? string.Empty : this.DuracionReceta.ToString(),
				(this.Dosificacion == null) ? string.Empty : this.Dosificacion.ToString(),
				(this.Retirada == null) ? string.Empty : this.Retirada.ToString(),
				(this.Unidades == null) ? string.Empty : this.Unidades.ToString(),
				(this.FechaReceta == null) ? string.Empty : this.FechaReceta.ToString(),
				(this.ObservacionesReceta == null) ? string.Empty : this.ObservacionesReceta.ToString(),
				this.EsModelo,
				(this.IdSysArticulo == null) ? string.Empty : this.IdSysArticulo.ToString(),
				(this.IdLineaAlbaran == null) ? string.Empty : this.IdLineaAlbaran.ToString(),
				(this.IdLineaPedido == null) ? string.Empty : this.IdLineaPedido.ToString(),
				this.Bloqueado,
				(this.IdGPArticulo == null) ? string.Empty : this.IdGPArticulo.ToString(),
				(this.Codigo == null) ? string.Empty : this.Codigo.ToString(),
				(this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}
		
		#region IEntityColumns Members
		/// <summary>
		///  Occurs Before a Column is Changed
		/// </summary>		
		[field:NonSerialized]
		public event GPRecetaEventHandler ColumnChanging;
		
		/// <summary>
		///  Occurs After a Column is Changed
		/// </summary>		
		[field:NonSerialized]
		public event GPRecetaEventHandler ColumnChanged;

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(GPRecetaColumn column)
		{
			// The single-argument forms pass null as the value, so handlers cannot tell "no value
			// given" from a column set to null.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(GPRecetaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(GPRecetaColumn column, object value)
		{
			// While events are off, as during Copy, no ColumnChanging handler runs.
			if (!SuppressEntityEvents)
			{
			    GPRecetaEventHandler handler = ColumnChanging;
			    if (handler != null)
			    {
			        handler(this, new GPRecetaEventArgs(column, value));
			    }
			}
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(GPRecetaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			    GPRecetaEventHandler handler = ColumnChanged;
			    if (handler != null)
			    {
			        handler(this, new GPRecetaEventArgs(column, value));
			    }
			    
			    // Notify parent of change.
                this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Changed EventHandlers
		/// <summary>
		/// Gets a value that indicates whether this is an internal object.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Entities of this type are never internal objects.
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	} // End GPRecetaBase Class
}

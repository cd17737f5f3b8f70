/*
 * Represents one row of the GastoEmpleado table as an editable, change-tracked object whose column
 * values all live in a nested, cloneable holder. When a column setter receives a new value, it
 * does these steps in order: raise ColumnChanging with the old value, store the new value, move an
 * Unchanged state to Changed, raise ColumnChanged with the new value, possibly notify the owning
 * list, and raise PropertyChanged. Three holders are involved. The live one carries current values
 * and the EntityState. A snapshot taken by AcceptChanges drives IsPropertyChanged, HasDataChanged
 * and CancelChanges. A backup taken by IEditableObject.BeginEdit is what CancelEdit restores.
 * Copying passes a dictionary of copies already made, so objects found there are reused rather
 * than copied again. Equality and hashing go by column values, not by identity.
 */
#region using directives

using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Business Class Base for the 'GastoEmpleado' table.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This is the BASE object that is generated from the template.  
	/// DO NOT make updates to this file, as any changes will be 
	/// overwritten the next time this is re-generated.  Instead use the 
	/// partial class methods, or the non-base class.
	/// </para>
	///	<para>
	///		This class holds the GastoEmpleado table column names, datatypes,
	///		and default values.  This class overrides the abstract 
	///		<see cref="EntityBase"/> class, that provides the structure for
	///		the "Business Layer" of an object.
	///	</para>
	///	<para>
	///		The <see cref="GastoEmpleado"/> class is the non-base class, that 
	///		derives from this base class.  Use the non-base class to add custom
	///		validation and custom business methods.
	///	</para>
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GastoEmpleadoBase : EntityBase, IGastoEmpleado, IEntityId<GastoEmpleadoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region GastoEmpleadoEntityData

	    /// <summary>
		///		Allows internal access to the entity data.  This is the object
		///		that is passed back and forth from the non-base classes.
		/// </summary>
		/// This class is only for use internal to the class hierarchy.
		[Serializable()]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class GastoEmpleadoEntityData : ICloneable, ICloneableEx
		{
			#region Constructors

			/// <summary>
			/// Creates a holder with the field defaults below, including an EntityState of Added,
			/// so a freshly built entity counts as new until something assigns another state.
			/// </summary>
			public GastoEmpleadoEntityData()
			{
			}

			#endregion Constructors

			#region Private Members

			/// <summary>
			/// Defaults to Added; the outer EntityState property reads and writes this field, so
			/// replacing the whole holder, as CancelEdit and CancelChanges do, also replaces the
			/// state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Key column; OriginalIdGastoEmpleado beside it is written only by direct assignment
			/// and is not in the column list, the equality test or the hash.
			/// </summary>
			public int IdGastoEmpleado;
			public int OriginalIdGastoEmpleado;
			/// <summary>
			/// new decimal(0, 0, 0, false, 1) is zero with a scale of one, so it compares equal to
			/// decimal.Zero yet formats as 0.0.
			/// </summary>
			public decimal Unidades = new decimal(0, 0, 0, false, (byte)1);
			public decimal Precio = decimal.Zero;
			public int EstadoGasto = (int)0;
			public decimal ImporteTotal = decimal.Zero;
			/// <summary>
			/// Optional text columns start as null, while IdEmpleado, IdMoneda, IdUnidadBase and
			/// IdArticulo, which AddValidationRules checks with NotNull, start as string.Empty so a
			/// new entity holds non-null values there.
			/// </summary>
			public string DescripcionGasto = null;
			public string Observaciones = null;
			/// <summary>
			/// FechaGasto is a non-nullable DateTime starting at DateTime.MinValue, while
			/// FechaLiquidacion is nullable and starts as null.
			/// </summary>
			public DateTime FechaGasto = DateTime.MinValue;
			public DateTime? FechaLiquidacion = null;
			public bool AnticipadoPorEmpleado = (bool)false;
			public string IdEmpleado = string.Empty;
			public string IdFormaPago = null;
			public string IdProyecto = null;
			public string IdMoneda = string.Empty;
			public string IdUnidadBase = string.Empty;
			public string IdArticulo = string.Empty;
			public string IdUnidadPrecio = null;
			/// <summary>
			/// Nullable numeric columns start as null; ValueEquals, GetHashCode and ToString each
			/// give null its own handling: never equal to a value, hashed as an empty string,
			/// printed as empty text.
			/// </summary>
			public Int64? IdSysEmpresa = null;
			public Int64? IdParteOT = null;
			public bool ImputacionCoste = (bool)false;
			public decimal? CosteImputado = null;
			public string ObservacionesImputacion = null;
			/// <summary>
			/// References to loaded related entities; they are not columns, raise no change events,
			/// are skipped by Equals and the hash, and are copied along with the holder by both
			/// Clone overloads.
			/// </summary>
			private Articulos _idArticuloSource = null;
			private Empleados _idEmpleadoSource = null;
			private Empresas _idSysEmpresaSource = null;
			private FormaPagos _idFormaPagoSource = null;
			private Monedas _idMonedaSource = null;
			private ParteOTM _idParteOTSource = null;
			private Proyecto _idProyectoSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Unidades _idUnidadPrecioSource = null;
			#endregion Private Members

			#region Public Properties

			/// <summary>
			///		The current state of the entity, new, unchanged, modified or
			///		marked for deletion.
			/// </summary>
			[Browsable( false )]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

            /// <summary>
            /// Each related-entity property is hidden from designers and from XmlSerializer; the
            /// outer class exposes a property of the same name that forwards here.
            /// </summary>
            [XmlIgnore, Browsable(false)]
            public virtual Articulos IdArticuloSource
            {
                get { return _idArticuloSource; }
                set { _idArticuloSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Empleados IdEmpleadoSource
            {
                get { return _idEmpleadoSource; }
                set { _idEmpleadoSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Empresas IdSysEmpresaSource
            {
                get { return _idSysEmpresaSource; }
                set { _idSysEmpresaSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual FormaPagos IdFormaPagoSource
            {
                get { return _idFormaPagoSource; }
                set { _idFormaPagoSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Monedas IdMonedaSource
            {
                get { return _idMonedaSource; }
                set { _idMonedaSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual ParteOTM IdParteOTSource
            {
                get { return _idParteOTSource; }
                set { _idParteOTSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Proyecto IdProyectoSource
            {
                get { return _idProyectoSource; }
                set { _idProyectoSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Unidades IdUnidadBaseSource
            {
                get { return _idUnidadBaseSource; }
                set { _idUnidadBaseSource = value; }
            }

            [XmlIgnore, Browsable(false)]
            public virtual Unidades IdUnidadPrecioSource
            {
                get { return _idUnidadPrecioSource; }
                set { _idUnidadPrecioSource = value; }
            }

	    	#endregion Public Properties

			#region Public Members

            /// <summary>
            /// Copies every column by assignment and each non-null related entity through
            /// MakeCopyOf, which throws NotSupportedException for an object that does not implement
            /// ICloneable. BeginEdit, AcceptChanges and CancelChanges use this overload to take or
            /// restore snapshots.
            /// </summary>
            public object Clone()
            {
                GastoEmpleadoEntityData _copy = new GastoEmpleadoEntityData();
                _copy.IdGastoEmpleado = this.IdGastoEmpleado;
                _copy.OriginalIdGastoEmpleado = this.OriginalIdGastoEmpleado;
                // Decimal, DateTime, bool and nullable values are copied by value and strings are
                // immutable, so later edits to either holder's columns do not reach the other.
                _copy.Unidades = this.Unidades;
                _copy.Precio = this.Precio;
                _copy.EstadoGasto = this.EstadoGasto;
                _copy.ImporteTotal = this.ImporteTotal;
                _copy.DescripcionGasto = this.DescripcionGasto;
                _copy.Observaciones = this.Observaciones;
                _copy.FechaGasto = this.FechaGasto;
                _copy.FechaLiquidacion = this.FechaLiquidacion;
                _copy.AnticipadoPorEmpleado = this.AnticipadoPorEmpleado;
                _copy.IdEmpleado = this.IdEmpleado;
                _copy.IdFormaPago = this.IdFormaPago;
                _copy.IdProyecto = this.IdProyecto;
                _copy.IdMoneda = this.IdMoneda;
                _copy.IdUnidadBase = this.IdUnidadBase;
                _copy.IdArticulo = this.IdArticulo;
                _copy.IdUnidadPrecio = this.IdUnidadPrecio;
                _copy.IdSysEmpresa = this.IdSysEmpresa;
                _copy.IdParteOT = this.IdParteOT;
                _copy.ImputacionCoste = this.ImputacionCoste;
                _copy.CosteImputado = this.CosteImputado;
                _copy.ObservacionesImputacion = this.ObservacionesImputacion;

                // A null related entity stays null in the copy; a non-null one is replaced by
                // whatever its own Clone returns.
                if (this.IdArticuloSource != null) _copy.IdArticuloSource = GastoEmpleadoBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
                if (this.IdEmpleadoSource != null) _copy.IdEmpleadoSource = GastoEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
                if (this.IdSysEmpresaSource != null) _copy.IdSysEmpresaSource = GastoEmpleadoBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
                if (this.IdFormaPagoSource != null) _copy.IdFormaPagoSource = GastoEmpleadoBase.MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
                if (this.IdMonedaSource != null) _copy.IdMonedaSource = GastoEmpleadoBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
                if (this.IdParteOTSource != null) _copy.IdParteOTSource = GastoEmpleadoBase.MakeCopyOf(this.IdParteOTSource) as ParteOTM;
                if (this.IdProyectoSource != null) _copy.IdProyectoSource = GastoEmpleadoBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
                if (this.IdUnidadBaseSource != null) _copy.IdUnidadBaseSource = GastoEmpleadoBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
                if (this.IdUnidadPrecioSource != null) _copy.IdUnidadPrecioSource = GastoEmpleadoBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
                // The state is copied together with the values, so restoring a snapshot brings
                // back both the column values and the Added/Changed/Unchanged state.
                _copy.EntityState = this.EntityState;
                return _copy;
            }

            /// <summary>
            /// Graph-aware overload: the dictionary maps each original object to its copy, so a
            /// related entity already copied in the same operation resolves to that copy instead of
            /// being cloned again.
            /// </summary>
            public object Clone(IDictionary existingCopies)
            {
                // A null dictionary is replaced by an empty Hashtable so every lookup below works
                // on a real dictionary.
                if (existingCopies == null)
                {
                    existingCopies = new Hashtable();
                }

                // This holder copy is not itself registered in existingCopies; only related
                // entities are looked up there.
                GastoEmpleadoEntityData _copy = new GastoEmpleadoEntityData();
                _copy.IdGastoEmpleado = this.IdGastoEmpleado;
                _copy.OriginalIdGastoEmpleado = this.OriginalIdGastoEmpleado;
                _copy.Unidades = this.Unidades;
                _copy.Precio = this.Precio;
                _copy.EstadoGasto = this.EstadoGasto;
                _copy.ImporteTotal = this.ImporteTotal;
                _copy.DescripcionGasto = this.DescripcionGasto;
                _copy.Observaciones = this.Observaciones;
                _copy.FechaGasto = this.FechaGasto;
                _copy.FechaLiquidacion = this.FechaLiquidacion;
                _copy.AnticipadoPorEmpleado = this.AnticipadoPorEmpleado;
                _copy.IdEmpleado = this.IdEmpleado;
                _copy.IdFormaPago = this.IdFormaPago;
                _copy.IdProyecto = this.IdProyecto;
                _copy.IdMoneda = this.IdMoneda;
                _copy.IdUnidadBase = this.IdUnidadBase;
                _copy.IdArticulo = this.IdArticulo;
                _copy.IdUnidadPrecio = this.IdUnidadPrecio;
                _copy.IdSysEmpresa = this.IdSysEmpresa;
                _copy.IdParteOT = this.IdParteOT;
                _copy.ImputacionCoste = this.ImputacionCoste;
                _copy.CosteImputado = this.CosteImputado;
                _copy.ObservacionesImputacion = this.ObservacionesImputacion;

                // Reuse path: a related entity already present in the dictionary takes its earlier
                // copy, so two references to one object stay one object in the copy.
                if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
                {
                    _copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
                }
                else
                {
                // Otherwise MakeCopyOf copies it, passing the dictionary on when the object
                // supports ICloneableEx; a null reference stays null because MakeCopyOf returns
                // null for null.
                _copy.IdArticuloSource = GastoEmpleadoBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
                }

                if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
                {
                    _copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
                }
                else
                {
                _copy.IdEmpleadoSource = GastoEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
                }

                if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
                {
                    _copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
                }
                else
                {
                _copy.IdSysEmpresaSource = GastoEmpleadoBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
                }

                if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
                {
                    _copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
                }
                else
                {
                _copy.IdFormaPagoSource = GastoEmpleadoBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
                }

                if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
                {
                    _copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
                }
                else
                {
                _copy.IdMonedaSource = GastoEmpleadoBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
                }

                if (this.IdParteOTSource != null && existingCopies.Contains(this.IdParteOTSource))
                {
                    _copy.IdParteOTSource = existingCopies[this.IdParteOTSource] as ParteOTM;
                }
                else
                {
                _copy.IdParteOTSource = GastoEmpleadoBase.MakeCopyOf(this.IdParteOTSource, existingCopies) as ParteOTM;
                }

                if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
                {
                    _copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
                }
                else
                {
                _copy.IdProyectoSource = GastoEmpleadoBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
                }

                if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                {
                    _copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
                }
                else
                {
                _copy.IdUnidadBaseSource = GastoEmpleadoBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
                }

                if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
                {
                    _copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
                }
                else
                {
                _copy.IdUnidadPrecioSource = GastoEmpleadoBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
                }
                _copy.EntityState = this.EntityState;
                return _copy;
            }

	    	#endregion Public Members
		}
		
		#endregion GastoEmpleadoEntityData

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <c cref="GastoEmpleadoBase"/> class.
		/// </summary>
		public GastoEmpleadoBase()
		{
			// Starts from fresh defaults with state Added; no snapshot exists yet, so
			// IsPropertyChanged and HasDataChanged report true until AcceptChanges runs.
			entityData = new GastoEmpleadoEntityData();
			// No edit transaction is open, so there is no backup to restore.
			backupData = null;
		}

		/// <summary>
		/// Assigns each column through its public setter, so the normal event and state logic runs;
		/// because the holder starts as Added, the setters leave the state at Added.
		/// </summary>
		public GastoEmpleadoBase(int _idGastoEmpleado, decimal _unidades, decimal _precio, int _estadoGasto, decimal _importeTotal, string _descripcionGasto, string _observaciones, DateTime _fechaGasto, DateTime? _fechaLiquidacion, bool _anticipadoPorEmpleado, string _idEmpleado, string _idFormaPago, string _idProyecto, string _idMoneda, string _idUnidadBase, string _idArticulo, string _idUnidadPrecio, Int64? _idSysEmpresa, Int64? _idParteOT, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion)
		{
			entityData = new GastoEmpleadoEntityData();
			backupData = null;

			// The setter acts only when the value differs from the default of 0; in that case it
			// also creates the EntityId key lazily and writes the new id into it.
			this.IdGastoEmpleado = _idGastoEmpleado;
			this.Unidades = _unidades;
			this.Precio = _precio;
			this.EstadoGasto = _estadoGasto;
			this.ImporteTotal = _importeTotal;
			this.DescripcionGasto = _descripcionGasto;
			this.Observaciones = _observaciones;
			this.FechaGasto = _fechaGasto;
			this.FechaLiquidacion = _fechaLiquidacion;
			this.AnticipadoPorEmpleado = _anticipadoPorEmpleado;
			this.IdEmpleado = _idEmpleado;
			this.IdFormaPago = _idFormaPago;
			this.IdProyecto = _idProyecto;
			this.IdMoneda = _idMoneda;
			this.IdUnidadBase = _idUnidadBase;
			this.IdArticulo = _idArticulo;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdParteOT = _idParteOT;
			this.ImputacionCoste = _imputacionCoste;
			this.CosteImputado = _costeImputado;
			this.ObservacionesImputacion = _observacionesImputacion;
		}


		/// <summary>
		/// Builds the concrete GastoEmpleado with its parameterless constructor and then sets each
		/// column; OriginalIdGastoEmpleado stays 0 and related-entity references stay null.
		/// GetOriginalEntity uses this to rebuild an entity from the snapshot.
		/// </summary>
		public static GastoEmpleado CreateGastoEmpleado(int _idGastoEmpleado, decimal _unidades, decimal _precio, int _estadoGasto, decimal _importeTotal, string _descripcionGasto, string _observaciones, DateTime _fechaGasto, DateTime? _fechaLiquidacion, bool _anticipadoPorEmpleado, string _idEmpleado, string _idFormaPago, string _idProyecto, string _idMoneda, string _idUnidadBase, string _idArticulo, string _idUnidadPrecio, Int64? _idSysEmpresa, Int64? _idParteOT, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion)
		{
			GastoEmpleado _newGastoEmpleado = new GastoEmpleado();
			_newGastoEmpleado.IdGastoEmpleado = _idGastoEmpleado;
			_newGastoEmpleado.Unidades = _unidades;
			_newGastoEmpleado.Precio = _precio;
			_newGastoEmpleado.EstadoGasto = _estadoGasto;
			_newGastoEmpleado.ImporteTotal = _importeTotal;
			_newGastoEmpleado.DescripcionGasto = _descripcionGasto;
			_newGastoEmpleado.Observaciones = _observaciones;
			_newGastoEmpleado.FechaGasto = _fechaGasto;
			_newGastoEmpleado.FechaLiquidacion = _fechaLiquidacion;
			_newGastoEmpleado.AnticipadoPorEmpleado = _anticipadoPorEmpleado;
			_newGastoEmpleado.IdEmpleado = _idEmpleado;
			_newGastoEmpleado.IdFormaPago = _idFormaPago;
			_newGastoEmpleado.IdProyecto = _idProyecto;
			_newGastoEmpleado.IdMoneda = _idMoneda;
			_newGastoEmpleado.IdUnidadBase = _idUnidadBase;
			_newGastoEmpleado.IdArticulo = _idArticulo;
			_newGastoEmpleado.IdUnidadPrecio = _idUnidadPrecio;
			_newGastoEmpleado.IdSysEmpresa = _idSysEmpresa;
			_newGastoEmpleado.IdParteOT = _idParteOT;
			_newGastoEmpleado.ImputacionCoste = _imputacionCoste;
			_newGastoEmpleado.CosteImputado = _costeImputado;
			_newGastoEmpleado.ObservacionesImputacion = _observacionesImputacion;
			return _newGastoEmpleado;
		}
		#endregion Constructors

		#region Public Properties
			
		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdGastoEmpleado column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Int32 IdGastoEmpleado
		{
			get
			{
				return entityData.IdGastoEmpleado;
			}
			set
			{
				// Assigning the current value does nothing: for example setting 7 when the id is
				// already 7 fires no event and leaves an Unchanged entity Unchanged.
				if (entityData.IdGastoEmpleado != value)
				{
					// ColumnChanging is given the old value, before the holder is updated, so
					// handlers can see what is about to be replaced.
					OnColumnChanging(GastoEmpleadoColumn.IdGastoEmpleado, entityData.IdGastoEmpleado );
					entityData.IdGastoEmpleado = value;
					// Keeps the key object in step with the new id; reading EntityId creates the
					// key first if it does not exist yet.
					EntityId.IdGastoEmpleado = value;
					// Only Unchanged moves to Changed; any other state is kept, so a new row
					// edited before it is saved stays Added.
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					// ColumnChanged is given the new value and, unless events are suppressed, also
					// leads to OnEntityChanged, which may notify the owning list.
					OnColumnChanged(GastoEmpleadoColumn.IdGastoEmpleado, entityData.IdGastoEmpleado );
					OnPropertyChanged("IdGastoEmpleado");
				}
			}
		}
		
		/// <summary>
		/// Separate key slot that nothing in this class derives from IdGastoEmpleado; its setter
		/// writes straight to the holder with no events and no state change.
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		public virtual System.Int32 OriginalIdGastoEmpleado
		{
			get
			{
				return entityData.OriginalIdGastoEmpleado;
			}
			set{ entityData.OriginalIdGastoEmpleado = value;}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s Unidades column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				// Decimal comparison is by numeric value, so assigning 0.00 over 0.0 counts as no
				// change and fires nothing, even though the scale differs.
				if (entityData.Unidades != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.Unidades, entityData.Unidades );
					entityData.Unidades = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.Unidades, entityData.Unidades );
					OnPropertyChanged("Unidades");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s Precio column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Decimal Precio
		{
			get
			{
				return entityData.Precio;
			}
			set
			{
				if (entityData.Precio != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.Precio, entityData.Precio );
					entityData.Precio = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.Precio, entityData.Precio );
					OnPropertyChanged("Precio");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s EstadoGasto column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Int32 EstadoGasto
		{
			get
			{
				return entityData.EstadoGasto;
			}
			set
			{
				if (entityData.EstadoGasto != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.EstadoGasto, entityData.EstadoGasto );
					entityData.EstadoGasto = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.EstadoGasto, entityData.EstadoGasto );
					OnPropertyChanged("EstadoGasto");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s ImporteTotal column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}
			set
			{
				if (entityData.ImporteTotal != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.ImporteTotal, entityData.ImporteTotal );
					entityData.ImporteTotal = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.ImporteTotal, entityData.ImporteTotal );
					OnPropertyChanged("ImporteTotal");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s DescripcionGasto column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String DescripcionGasto
		{
			get
			{
				return entityData.DescripcionGasto;
			}
			set
			{
				// String != compares contents, so assigning an equal string fires nothing; null
				// and string.Empty are different values, and assigning one over the other is a
				// change.
				if (entityData.DescripcionGasto != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.DescripcionGasto, entityData.DescripcionGasto );
					entityData.DescripcionGasto = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.DescripcionGasto, entityData.DescripcionGasto );
					OnPropertyChanged("DescripcionGasto");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s Observaciones column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			set
			{
				if (entityData.Observaciones != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.Observaciones, entityData.Observaciones );
					entityData.Observaciones = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.Observaciones, entityData.Observaciones );
					OnPropertyChanged("Observaciones");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s FechaGasto column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.DateTime FechaGasto
		{
			get
			{
				return entityData.FechaGasto;
			}
			set
			{
				if (entityData.FechaGasto != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.FechaGasto, entityData.FechaGasto );
					entityData.FechaGasto = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.FechaGasto, entityData.FechaGasto );
					OnPropertyChanged("FechaGasto");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s FechaLiquidacion column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.DateTime? FechaLiquidacion
		{
			get
			{
				return entityData.FechaLiquidacion;
			}
			set
			{
				// Lifted != on DateTime?: null against a date counts as a change, two nulls do
				// not.
				if (entityData.FechaLiquidacion != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.FechaLiquidacion, entityData.FechaLiquidacion );
					entityData.FechaLiquidacion = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.FechaLiquidacion, entityData.FechaLiquidacion );
					OnPropertyChanged("FechaLiquidacion");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s AnticipadoPorEmpleado column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Boolean AnticipadoPorEmpleado
		{
			get
			{
				return entityData.AnticipadoPorEmpleado;
			}
			set
			{
				if (entityData.AnticipadoPorEmpleado != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.AnticipadoPorEmpleado, entityData.AnticipadoPorEmpleado );
					entityData.AnticipadoPorEmpleado = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.AnticipadoPorEmpleado, entityData.AnticipadoPorEmpleado );
					OnPropertyChanged("AnticipadoPorEmpleado");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdEmpleado column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado;
			}
			set
			{
				// IdEmpleado starts as string.Empty, so assigning null here is a change and leaves
				// the value that its NotNull rule targets.
				if (entityData.IdEmpleado != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdEmpleado, entityData.IdEmpleado );
					entityData.IdEmpleado = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdEmpleado, entityData.IdEmpleado );
					OnPropertyChanged("IdEmpleado");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdFormaPago column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdFormaPago
		{
			get
			{
				return entityData.IdFormaPago;
			}
			set
			{
				if (entityData.IdFormaPago != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdFormaPago, entityData.IdFormaPago );
					entityData.IdFormaPago = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdFormaPago, entityData.IdFormaPago );
					OnPropertyChanged("IdFormaPago");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdProyecto column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
			set
			{
				if (entityData.IdProyecto != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdProyecto, entityData.IdProyecto );
					entityData.IdProyecto = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdProyecto, entityData.IdProyecto );
					OnPropertyChanged("IdProyecto");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdMoneda column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			set
			{
				if (entityData.IdMoneda != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdMoneda, entityData.IdMoneda );
					entityData.IdMoneda = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdMoneda, entityData.IdMoneda );
					OnPropertyChanged("IdMoneda");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdUnidadBase column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			set
			{
				if (entityData.IdUnidadBase != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdUnidadBase, entityData.IdUnidadBase );
					entityData.IdUnidadBase = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdUnidadBase, entityData.IdUnidadBase );
					OnPropertyChanged("IdUnidadBase");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdArticulo column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			set
			{
				if (entityData.IdArticulo != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdArticulo, entityData.IdArticulo );
					entityData.IdArticulo = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdArticulo, entityData.IdArticulo );
					OnPropertyChanged("IdArticulo");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdUnidadPrecio column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio;
			}
			set
			{
				if (entityData.IdUnidadPrecio != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio );
					entityData.IdUnidadPrecio = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio );
					OnPropertyChanged("IdUnidadPrecio");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdSysEmpresa column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Int64? IdSysEmpresa
		{
			get
			{
				return entityData.IdSysEmpresa;
			}
			set
			{
				// For Int64? the test is true when exactly one side is null or both hold different
				// numbers, e.g. null to 5 or 5 to 6.
				if (entityData.IdSysEmpresa != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdSysEmpresa, entityData.IdSysEmpresa );
					entityData.IdSysEmpresa = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdSysEmpresa, entityData.IdSysEmpresa );
					OnPropertyChanged("IdSysEmpresa");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s IdParteOT column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Int64? IdParteOT
		{
			get
			{
				return entityData.IdParteOT;
			}
			set
			{
				if (entityData.IdParteOT != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.IdParteOT, entityData.IdParteOT );
					entityData.IdParteOT = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.IdParteOT, entityData.IdParteOT );
					OnPropertyChanged("IdParteOT");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s ImputacionCoste column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Boolean ImputacionCoste
		{
			get
			{
				return entityData.ImputacionCoste;
			}
			set
			{
				if (entityData.ImputacionCoste != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.ImputacionCoste, entityData.ImputacionCoste );
					entityData.ImputacionCoste = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.ImputacionCoste, entityData.ImputacionCoste );
					OnPropertyChanged("ImputacionCoste");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s CosteImputado column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.Decimal? CosteImputado
		{
			get
			{
				return entityData.CosteImputado;
			}
			set
			{
				if (entityData.CosteImputado != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.CosteImputado, entityData.CosteImputado );
					entityData.CosteImputado = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.CosteImputado, entityData.CosteImputado );
					OnPropertyChanged("CosteImputado");
				}
			}
		}

		/// <summary>
		///		Maps to <see cref="GastoEmpleado"/>'s ObservacionesImputacion column property.  
		///	</summary>		
		[System.ComponentModel.Description( @"" )]
		[System.ComponentModel.Bindable( System.ComponentModel.BindableSupport.Yes )]
		public virtual System.String ObservacionesImputacion
		{
			get
			{
				return entityData.ObservacionesImputacion;
			}
			set
			{
				if (entityData.ObservacionesImputacion != value)
				{
					OnColumnChanging(GastoEmpleadoColumn.ObservacionesImputacion, entityData.ObservacionesImputacion );
					entityData.ObservacionesImputacion = value;
					if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
					OnColumnChanged(GastoEmpleadoColumn.ObservacionesImputacion, entityData.ObservacionesImputacion );
					OnPropertyChanged("ObservacionesImputacion");
				}
			}
		}


		/// <summary>
		///		This property references the <see cref="Articulos"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Articulos.Articulos table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Articulos IdArticuloSource
        {
            // Related-entity accessors forward to the holder without events or state changes, so
            // attaching a loaded object never marks the entity dirty. Setting IdArticuloSource
            // does not change the IdArticulo column or the reverse; the same holds for every pair
            // below.
            get { return entityData.IdArticuloSource; }
            set { entityData.IdArticuloSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Empleados"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Altrix.Empleados table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Empleados IdEmpleadoSource
        {
            get { return entityData.IdEmpleadoSource; }
            set { entityData.IdEmpleadoSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Empresas"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Altrix.Empresas table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Empresas IdSysEmpresaSource
        {
            get { return entityData.IdSysEmpresaSource; }
            set { entityData.IdSysEmpresaSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="FormaPagos"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Altrix.FormaPagos table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual FormaPagos IdFormaPagoSource
        {
            get { return entityData.IdFormaPagoSource; }
            set { entityData.IdFormaPagoSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Monedas"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Altrix.Monedas table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Monedas IdMonedaSource
        {
            get { return entityData.IdMonedaSource; }
            set { entityData.IdMonedaSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="ParteOTM"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Altrix.ParteOTM table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual ParteOTM IdParteOTSource
        {
            get { return entityData.IdParteOTSource; }
            set { entityData.IdParteOTSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Proyecto"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Proyecto.Proyecto table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Proyecto IdProyectoSource
        {
            get { return entityData.IdProyectoSource; }
            set { entityData.IdProyectoSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Unidades"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Articulos.Unidades table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Unidades IdUnidadBaseSource
        {
            get { return entityData.IdUnidadBaseSource; }
            set { entityData.IdUnidadBaseSource = value; }
        }

		/// <summary>
		///		This property references the <see cref="Unidades"/> class.
		///	</summary>
		///	<remarks>
		///		Represents the [dbo].Articulos.Unidades table.
		///	</remarks>
        [XmlIgnore, Browsable(false), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual Unidades IdUnidadPrecioSource
        {
            get { return entityData.IdUnidadPrecioSource; }
            set { entityData.IdUnidadPrecioSource = value; }
        }
		#endregion Public Properties
		#region Validation
		/// <summary>
		///		Called by the constructor, adds validation rules for the object.
		/// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Registers length and not-null rules keyed by property name. Afterwards it raises the
		/// static AfterAddValidationRules event for each instance, so a single subscriber can
		/// append rules to every GastoEmpleado built after it subscribes.
		/// </summary>
		protected override void AddValidationRules()
		{
		
			// Length limits are per property: for example a DescripcionGasto of 256 characters
			// exceeds its 255 limit, while Observaciones allows up to 2048.
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("DescripcionGasto","Descripcion Gasto", 255));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("Observaciones","Observaciones", 2048));
			
			// Each of IdEmpleado, IdMoneda, IdUnidadBase and IdArticulo gets a NotNull rule
			// followed by a length rule; IdFormaPago, IdProyecto and IdUnidadPrecio get only a
			// length rule, so null is not checked for them.
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.NotNull),				new ValidationRuleArgs("IdEmpleado","Id Empleado"));			
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdEmpleado","Id Empleado", 20));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdFormaPago","Id Forma Pago", 20));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdProyecto","Id Proyecto", 15));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.NotNull),				new ValidationRuleArgs("IdMoneda","Id Moneda"));			
			// IdMoneda is limited to 3 characters, the shortest limit in this list.
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdMoneda","Id Moneda", 3));			
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.NotNull),				new ValidationRuleArgs("IdUnidadBase","Id Unidad Base"));			
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdUnidadBase","Id Unidad Base", 10));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.NotNull),				new ValidationRuleArgs("IdArticulo","Id Articulo"));			
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdArticulo","Id Articulo", 20));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio","Id Unidad Precio", 10));
			ValidationRules.AddRule(				new ValidationRuleHandler(CommonRules.StringMaxLength),				new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion","Observaciones Imputacion", 255));
		
			// Other custom Business Rules...
            if ( AfterAddValidationRules != null )
                AfterAddValidationRules(this, new EntityEventArgs(this) );
		}
		#endregion Validation
		#region Table Meta Data
		[Browsable( false )]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed name returned whatever the runtime subclass is.
			get { return @"GastoEmpleado"; }
		}

		[Browsable( false )]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// A new array is built on each call, so callers may change it freely; the 22 names
				// follow the constructor's parameter order, and OriginalIdGastoEmpleado is not
				// among them.
				return new string[] {
					@"IdGastoEmpleado"
					, @"Unidades"
					, @"Precio"
					, @"EstadoGasto"
					, @"ImporteTotal"
					, @"DescripcionGasto"
					, @"Observaciones"
					, @"FechaGasto"
					, @"FechaLiquidacion"
					, @"AnticipadoPorEmpleado"
					, @"IdEmpleado"
					, @"IdFormaPago"
					, @"IdProyecto"
					, @"IdMoneda"
					, @"IdUnidadBase"
					, @"IdArticulo"
					, @"IdUnidadPrecio"
					, @"IdSysEmpresa"
					, @"IdParteOT"
					, @"ImputacionCoste"
					, @"CosteImputado"
					, @"ObservacionesImputacion"										};
			}
		}
		#endregion Table Meta Data
		#region IEditableObject
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// NonSerialized so subscribers are not carried along when the entity is serialized.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}			
		}
		
		/// <summary>
		/// Opens an edit transaction by snapshotting the live holder; a second BeginEdit while one
		/// is open is ignored, so the backup keeps the values from the first call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// The parameterless Clone also copies related references through their own Clone,
				// so the backup does not share them with the live holder.
				backupData = entityData.Clone() as GastoEmpleadoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards the edits by swapping the backup holder back in; no column or property events
		/// are raised for the restored values.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Because the state lives in the holder, this also brings back the EntityState
				// held when BeginEdit ran.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row created through binding and cancelled before EndEdit is removed from its
				// owning list.
				if ( this.bindingIsNew ) { if ( this.parentCollection != null ) this.parentCollection.Remove((GastoEmpleado)this); }
			}
		}

		/// <summary>
		/// Commits the edit by dropping the backup; the state is adjusted only when the entity is
		/// dirty.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;
				if ( this.IsDirty )
				{
					// A binding-created row becomes Added on its first dirty commit; otherwise
					// Unchanged becomes Changed, as in the column setters.
					if ( this.bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				}
				// Cleared in every case, so a later CancelEdit no longer removes the row from its
				// list.
				bindingIsNew = false;
				inTxn = false;
			}
		} 
		#endregion IEditableObject
		#region ParentCollection
		
		/// <summary>
		/// Not serialized, so after deserialization the entity has no owning list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GastoEmpleado> parentCollection;

		[XmlIgnore, Browsable( false )]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast turns any value that is not a TList<GastoEmpleado> into null instead of
			// throwing.
			set { this.parentCollection = value as TList<GastoEmpleado>; }
		}
		
		/// <summary>
		/// Reached from OnColumnChanged; tells the owning list that this entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents )
			{
				// Skipped while an edit transaction is open, so the list hears nothing column by
				// column between BeginEdit and EndEdit. Also skipped when no list owns the entity.
				if ( !this.inTxn && this.parentCollection != null )
				{
					this.parentCollection.EntityChanged( this as GastoEmpleado );
				}
			}
		} 
		#endregion ParentCollection

		#region Copy Methods
		/// <summary>
		/// Builds a new GastoEmpleado with the same column values, state and custom fields, sharing
		/// copies through existingCopies. The snapshot and backup are not carried over, so on the
		/// copy IsPropertyChanged and HasDataChanged return true until AcceptChanges is called on
		/// it.
		/// </summary>
		protected virtual GastoEmpleado Copy( IDictionary existingCopies )
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			GastoEmpleado _newGastoEmpleado = new GastoEmpleado();
			// Registering the new copy before its references are copied lets a related object that
			// points back here reuse this copy instead of recursing. The Hashtable finds keys with
			// this class's value-based Equals and GetHashCode, so a different instance with
			// identical column values also counts as present.
			if ( !existingCopies.Contains(this))
				existingCopies.Add(this, _newGastoEmpleado);
			// Events are suppressed while the values are loaded, so handlers and any owning list
			// hear nothing about the copy being filled; they are turned back on at the end.
			_newGastoEmpleado.SuppressEntityEvents = true;
			// The setters still run their state logic; the copy starts as Added, which they leave
			// alone, and the real state is assigned after all values.
			_newGastoEmpleado.IdGastoEmpleado = this.IdGastoEmpleado;
			_newGastoEmpleado.OriginalIdGastoEmpleado = this.OriginalIdGastoEmpleado;
			_newGastoEmpleado.Unidades = this.Unidades;
			_newGastoEmpleado.Precio = this.Precio;
			_newGastoEmpleado.EstadoGasto = this.EstadoGasto;
			_newGastoEmpleado.ImporteTotal = this.ImporteTotal;
			_newGastoEmpleado.DescripcionGasto = this.DescripcionGasto;
			_newGastoEmpleado.Observaciones = this.Observaciones;
			_newGastoEmpleado.FechaGasto = this.FechaGasto;
			_newGastoEmpleado.FechaLiquidacion = this.FechaLiquidacion;
			_newGastoEmpleado.AnticipadoPorEmpleado = this.AnticipadoPorEmpleado;
			_newGastoEmpleado.IdEmpleado = this.IdEmpleado;
			_newGastoEmpleado.IdFormaPago = this.IdFormaPago;
			_newGastoEmpleado.IdProyecto = this.IdProyecto;
			_newGastoEmpleado.IdMoneda = this.IdMoneda;
			_newGastoEmpleado.IdUnidadBase = this.IdUnidadBase;
			_newGastoEmpleado.IdArticulo = this.IdArticulo;
			_newGastoEmpleado.IdUnidadPrecio = this.IdUnidadPrecio;
			_newGastoEmpleado.IdSysEmpresa = this.IdSysEmpresa;
			_newGastoEmpleado.IdParteOT = this.IdParteOT;
			_newGastoEmpleado.ImputacionCoste = this.ImputacionCoste;
			_newGastoEmpleado.CosteImputado = this.CosteImputado;
			_newGastoEmpleado.ObservacionesImputacion = this.ObservacionesImputacion;
			// Each related entity follows the same reuse-or-copy pattern as the holder's
			// Clone(IDictionary).
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
			{
				_newGastoEmpleado.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			}
			else
			{
				_newGastoEmpleado.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			}

			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
			{
				_newGastoEmpleado.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			}
			else
			{
				_newGastoEmpleado.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			}

			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
			{
				_newGastoEmpleado.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			}
			else
			{
				_newGastoEmpleado.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			}

			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
			{
				_newGastoEmpleado.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			}
			else
			{
				_newGastoEmpleado.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			}

			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
			{
				_newGastoEmpleado.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			}
			else
			{
				_newGastoEmpleado.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			}

			if (this.IdParteOTSource != null && existingCopies.Contains(this.IdParteOTSource))
			{
				_newGastoEmpleado.IdParteOTSource = existingCopies[this.IdParteOTSource] as ParteOTM;
			}
			else
			{
				_newGastoEmpleado.IdParteOTSource = MakeCopyOf(this.IdParteOTSource, existingCopies) as ParteOTM;
			}

			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
			{
				_newGastoEmpleado.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			}
			else
			{
				_newGastoEmpleado.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			}

			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
			{
				_newGastoEmpleado.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			}
			else
			{
				_newGastoEmpleado.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			}

			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
			{
				_newGastoEmpleado.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
			}
			else
			{
				_newGastoEmpleado.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			}

			// Custom fields from the base class are copied one by one, keyed by the string form of
			// each entry's key.
			foreach (DictionaryEntry entry in this.CustomFields)
				_newGastoEmpleado.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Assigned after every setter, so the copy ends with the source's state, e.g.
			// Unchanged for a loaded row, rather than the Added it started with.
			_newGastoEmpleado.EntityState = this.EntityState;
			// Turned back on only after the state is set, so only later changes raise events on
			// the copy.
			_newGastoEmpleado.SuppressEntityEvents = false;
			return _newGastoEmpleado;
		}

		/// <summary>
		///		Deep copies the entity object into a new entity.
		/// </summary>
		/// <returns></returns>
		public virtual GastoEmpleado Copy()
		{
			// Starts a fresh copy operation with its own empty dictionary.
			return this.Copy(null);
		}
		#endregion Copy Methods

		#region ICloneable
		///	<summary>
		///	Deep copies the object and returns the new object.
		///	</summary>
		public object Clone()
		{
			// Same copy as Copy(), typed as object for ICloneable.
			return this.Copy(null);
		}

		/// <summary>
		/// Lets another object's graph copy pass its dictionary in, so this entity is registered
		/// and shared within that operation.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Snapshot helper: null stays null, an ICloneable object returns its own Clone, and
		/// anything else throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{			
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Graph-aware helper: it prefers ICloneableEx so the dictionary travels on. A plain
		/// ICloneable object is cloned without it, so the references inside that object are not
		/// matched against the dictionary.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);				
			}
			else if (x is ICloneable)
			{				
				return ((ICloneable)x).Clone();
			}
			else
			{			
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#region Useful Copy Methods
		
		/// <summary>
		///		Does a deep copy, and also copies the tracking key.  The copy will be found in lists 
		///		or grids where the original object was found.
		/// </summary>
		public virtual GastoEmpleado DeepCopy()
		{
			// Goes through EntityHelper.Clone rather than Copy.
			return EntityHelper.Clone<GastoEmpleado>(this as GastoEmpleado);
		}
		
		#endregion Useful Copy Methods

		#endregion ICloneable

		#region Backup/Restore & Change related Methods
		
		///	<summary>
		///		Rolls back the current changes to the object.  The object can no 
		///		longer be edited.
		///	</summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first; if the row was created through
			// binding, this also removes it from its list.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			entityData = null;
			if (_originalData != null)
			{
				// With a snapshot, the live holder becomes a clone of it, so later edits cannot
				// alter the snapshot; values and state return to what AcceptChanges stored.
				entityData = _originalData.Clone() as GastoEmpleadoEntityData;
			}
			else
			{
				// Without a snapshot the entity falls back to fresh defaults: every column reset
				// and the state Added.
				entityData = new GastoEmpleadoEntityData();
			}
		}
		
		///	<summary>
		///		Accepts the changes made to the object.  The original version of the object 
		///		is updated to reflect the current values.
		///	</summary>
		///	<remarks>
		///		In most cases, you should never need to call this method.  This method is
		///		called by the data source after the objects are persisted.
		///	</remarks>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot below captures the holder, including
			// EntityState, as the base call leaves it.
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone rather than the live holder, so later edits through the
			// setters leave it untouched for the comparisons below.
			_originalData = entityData.Clone() as GastoEmpleadoEntityData; 
		}
		
		///	<summary>
		///		Returns true if the passed in column has been changed from the original value.
		///	</summary>
		public bool IsPropertyChanged(GastoEmpleadoColumn column)
		{
			if (_originalData == null) return true;
			switch ( column )
			{
				case GastoEmpleadoColumn.IdGastoEmpleado:
					// The comparison reads _originalData, which is set by AcceptChanges. Before
					// that, it is null and the entity counts as changed.
					return this.entityData.IdGastoEmpleado != _originalData.IdGastoEmpleado;
				case GastoEmpleadoColumn.Unidades:
					return this.entityData.Unidades != _originalData.Unidades;
				case GastoEmpleadoColumn.Precio:
					return this.entityData.Precio != _originalData.Precio;
				case GastoEmpleadoColumn.EstadoGasto:
					return this.entityData.EstadoGasto != _originalData.EstadoGasto;
				case GastoEmpleadoColumn.ImporteTotal:
					return this.entityData.ImporteTotal != _originalData.ImporteTotal;
				case GastoEmpleadoColumn.DescripcionGasto:
					return this.entityData.DescripcionGasto != _originalData.DescripcionGasto;
				case GastoEmpleadoColumn.Observaciones:
					return this.entityData.Observaciones != _originalData.Observaciones;
				case GastoEmpleadoColumn.FechaGasto:
					return this.entityData.FechaGasto != _originalData.FechaGasto;
				case GastoEmpleadoColumn.FechaLiquidacion:
					return this.entityData.FechaLiquidacion != _originalData.FechaLiquidacion;
				case GastoEmpleadoColumn.AnticipadoPorEmpleado:
					return this.entityData.AnticipadoPorEmpleado != _originalData.AnticipadoPorEmpleado;
				case GastoEmpleadoColumn.IdEmpleado:
					return this.entityData.IdEmpleado != _originalData.IdEmpleado;
				case GastoEmpleadoColumn.IdFormaPago:
					return this.entityData.IdFormaPago != _originalData.IdFormaPago;
				case GastoEmpleadoColumn.IdProyecto:
					return this.entityData.IdProyecto != _originalData.IdProyecto;
				case GastoEmpleadoColumn.IdMoneda:
					return this.entityData.IdMoneda != _originalData.IdMoneda;
				case GastoEmpleadoColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case GastoEmpleadoColumn.IdArticulo:
					return this.entityData.IdArticulo != _originalData.IdArticulo;
				case GastoEmpleadoColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case GastoEmpleadoColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case GastoEmpleadoColumn.IdParteOT:
					return this.entityData.IdParteOT != _originalData.IdParteOT;
				case GastoEmpleadoColumn.ImputacionCoste:
					return this.entityData.ImputacionCoste != _originalData.ImputacionCoste;
				case GastoEmpleadoColumn.CosteImputado:
					return this.entityData.CosteImputado != _originalData.CosteImputado;
				case GastoEmpleadoColumn.ObservacionesImputacion:
					return this.entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
				// Any column value not matched above reports no change.
				default:
					return false;
			}
		}

		///	<summary>
		///		Returns true if the object has been changed from the original values.
		///	</summary>
		public bool HasDataChanged()
		{
			// Returns true when there is no snapshot; otherwise it ORs the per-column differences,
			// and || skips the remaining comparisons once one is found.
			bool _dataChanged = false;
			if (_originalData == null) return true;
			_dataChanged = _dataChanged || this.entityData.IdGastoEmpleado != _originalData.IdGastoEmpleado;
			_dataChanged = _dataChanged || this.entityData.Unidades != _originalData.Unidades;
			_dataChanged = _dataChanged || this.entityData.Precio != _originalData.Precio;
			_dataChanged = _dataChanged || this.entityData.EstadoGasto != _originalData.EstadoGasto;
			_dataChanged = _dataChanged || this.entityData.ImporteTotal != _originalData.ImporteTotal;
			_dataChanged = _dataChanged || this.entityData.DescripcionGasto != _originalData.DescripcionGasto;
			_dataChanged = _dataChanged || this.entityData.Observaciones != _originalData.Observaciones;
			_dataChanged = _dataChanged || this.entityData.FechaGasto != _originalData.FechaGasto;
			_dataChanged = _dataChanged || this.entityData.FechaLiquidacion != _originalData.FechaLiquidacion;
			_dataChanged = _dataChanged || this.entityData.AnticipadoPorEmpleado != _originalData.AnticipadoPorEmpleado;
			_dataChanged = _dataChanged || this.entityData.IdEmpleado != _originalData.IdEmpleado;
			_dataChanged = _dataChanged || this.entityData.IdFormaPago != _originalData.IdFormaPago;
			_dataChanged = _dataChanged || this.entityData.IdProyecto != _originalData.IdProyecto;
			_dataChanged = _dataChanged || this.entityData.IdMoneda != _originalData.IdMoneda;
			_dataChanged = _dataChanged || this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
			_dataChanged = _dataChanged || this.entityData.IdArticulo != _originalData.IdArticulo;
			_dataChanged = _dataChanged || this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			_dataChanged = _dataChanged || this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			_dataChanged = _dataChanged || this.entityData.IdParteOT != _originalData.IdParteOT;
			_dataChanged = _dataChanged || this.entityData.ImputacionCoste != _originalData.ImputacionCoste;
			_dataChanged = _dataChanged || this.entityData.CosteImputado != _originalData.CosteImputado;
			_dataChanged = _dataChanged || this.entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			return _dataChanged;
		}

		///	<summary>
		///		Returns the <see cref="GastoEmpleado"/> that represents the 
		///		original values of the object.
		///	</summary>
		public GastoEmpleado GetOriginalEntity()
		{
			// With a snapshot, the result is a new Added entity built from the snapshot's values,
			// with no related entities and OriginalIdGastoEmpleado left at 0.
			if (_originalData != null)
				return GastoEmpleado.CreateGastoEmpleado(_originalData.IdGastoEmpleado, _originalData.Unidades, _originalData.Precio, _originalData.EstadoGasto, _originalData.ImporteTotal, _originalData.DescripcionGasto, _originalData.Observaciones, _originalData.FechaGasto, _originalData.FechaLiquidacion, _originalData.AnticipadoPorEmpleado, _originalData.IdEmpleado, _originalData.IdFormaPago, _originalData.IdProyecto, _originalData.IdMoneda, _originalData.IdUnidadBase, _originalData.IdArticulo, _originalData.IdUnidadPrecio, _originalData.IdSysEmpresa, _originalData.IdParteOT, _originalData.ImputacionCoste, _originalData.CosteImputado, _originalData.ObservacionesImputacion);
			// Without a snapshot, a copy of the current entity is returned instead, including
			// related entities and the current state.
			return (GastoEmpleado)this.Clone();
		}
		#endregion Backup/Restore & Change related Methods

		#region Implemented Interfaces
		
		#region IEquatable<GastoEmpleado> Members

		public override bool Equals(object Object1)
		{
			// DBNull and any object not derived from GastoEmpleadoBase are never equal; otherwise
			// equality is by column values, so two separate instances loaded from the same row
			// compare equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GastoEmpleadoBase)
			{
				return GastoEmpleadoBase.ValueEquals(this, (GastoEmpleadoBase)Object1);
			}
			return false;
		}
		#endregion
		public override int GetHashCode()
		{
			// XOR of one hash per column. Null strings and null nullable values hash as
			// string.Empty; non-null nullable values hash through their ToString text. Equal
			// column values therefore give equal hashes. Any column change alters the hash, which
			// matters while the entity is a key in a hashed collection such as the existingCopies
			// table in Copy.
			return IdGastoEmpleado.GetHashCode() ^ Unidades.GetHashCode() ^ Precio.GetHashCode() ^ EstadoGasto.GetHashCode() ^ ImporteTotal.GetHashCode() ^ (DescripcionGasto == null ? string.Empty : DescripcionGasto.ToString()).GetHashCode() ^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ FechaGasto.GetHashCode() ^ (FechaLiquidacion == null ? string.Empty : (FechaLiquidacion.Value == null ? DBNull.Value : (object)FechaLiquidacion.Value).ToString()).GetHashCode() ^ AnticipadoPorEmpleado.GetHashCode() ^ (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode() ^ (IdFormaPago == null ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^ (IdProyecto == null ? string.Empty : IdProyecto.ToString()).GetHashCode() ^ (IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^ (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ (IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^ (IdSysEmpresa == null ? string.Empty : (IdSysEmpresa.Value == null ? DBNull.Value : (object)IdSysEmpresa.Value).ToString()).GetHashCode() ^ (IdParteOT == null ? string.Empty : (IdParteOT.Value == null ? DBNull.Value : (object)IdParteOT.Value).ToString()).GetHashCode() ^ ImputacionCoste.GetHashCode() ^ (CosteImputado == null ? string.Empty : (CosteImputado.Value == null ? DBNull.Value : (object)CosteImputado.Value).ToString()).GetHashCode() ^ (ObservacionesImputacion == null ? string.Empty : ObservacionesImputacion.ToString()).GetHashCode();
		}

		public virtual bool Equals(GastoEmpleadoBase toObject)
		{
			// Null is never equal; everything else goes to ValueEquals.
			if (toObject == null) return false;
			return GastoEmpleadoBase.ValueEquals(this, toObject);
		}

		/// <summary>		
		///		Compares all values of the two object for equality.
		/// </summary>
		public static bool ValueEquals(GastoEmpleadoBase Object1, GastoEmpleadoBase Object2)
		{
			// Two null references are equal and exactly one null is not; the ^ of the two bool
			// tests is true only when they differ.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is checked even after a mismatch; OriginalIdGastoEmpleado, EntityState
			// and the related-entity references are not compared.
			bool equal = true;
			if (Object1.IdGastoEmpleado != Object2.IdGastoEmpleado) equal = false;
			if (Object1.Unidades != Object2.Unidades) equal = false;
			if (Object1.Precio != Object2.Precio) equal = false;
			if (Object1.EstadoGasto != Object2.EstadoGasto) equal = false;
			if (Object1.ImporteTotal != Object2.ImporteTotal) equal = false;
			// For nullable text: both non-null compares contents, exactly one null is unequal, and
			// both null count as equal because neither branch runs.
			if ((Object1.DescripcionGasto != null) && (Object2.DescripcionGasto != null))
			{
				if (Object1.DescripcionGasto != Object2.DescripcionGasto) equal = false;
			}
			else if (Object1.DescripcionGasto == null ^ Object2.DescripcionGasto == null)
			{
				equal = false;
			}
			if ((Object1.Observaciones != null) && (Object2.Observaciones != null))
			{
				if (Object1.Observaciones != Object2.Observaciones) equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if (Object1.FechaGasto != Object2.FechaGasto) equal = false;
			// Same three-way null handling for DateTime?, written with != so the ^ test is true
			// when only one side has a value.
			if (Object1.FechaLiquidacion != null && Object2.FechaLiquidacion != null)
			{
				if (Object1.FechaLiquidacion != Object2.FechaLiquidacion) equal = false;
			}
			else if (Object1.FechaLiquidacion != null ^ Object2.FechaLiquidacion != null )
			{
				equal = false;
			}
			if (Object1.AnticipadoPorEmpleado != Object2.AnticipadoPorEmpleado) equal = false;
			// These strings are compared directly; string != compares contents and also treats
			// null against text as different.
			if (Object1.IdEmpleado != Object2.IdEmpleado) equal = false;
			if ((Object1.IdFormaPago != null) && (Object2.IdFormaPago != null))
			{
				if (Object1.IdFormaPago != Object2.IdFormaPago) equal = false;
			}
			else if (Object1.IdFormaPago == null ^ Object2.IdFormaPago == null)
			{
				equal = false;
			}
			if ((Object1.IdProyecto != null) && (Object2.IdProyecto != null))
			{
				if (Object1.IdProyecto != Object2.IdProyecto) equal = false;
			}
			else if (Object1.IdProyecto == null ^ Object2.IdProyecto == null)
			{
				equal = false;
			}
			if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			if ((Object1.IdUnidadPrecio != null) && (Object2.IdUnidadPrecio != null))
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) equal = false;
			}
			else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
			{
				equal = false;
			}
			if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if (Object1.IdSysEmpresa != Object2.IdSysEmpresa) equal = false;
			}
			else if (Object1.IdSysEmpresa != null ^ Object2.IdSysEmpresa != null )
			{
				equal = false;
			}
			if (Object1.IdParteOT != null && Object2.IdParteOT != null)
			{
				if (Object1.IdParteOT != Object2.IdParteOT) equal = false;
			}
			else if (Object1.IdParteOT != null ^ Object2.IdParteOT != null )
			{
				equal = false;
			}
			if (Object1.ImputacionCoste != Object2.ImputacionCoste) equal = false;
			if (Object1.CosteImputado != null && Object2.CosteImputado != null)
			{
				if (Object1.CosteImputado != Object2.CosteImputado) equal = false;
			}
			else if (Object1.CosteImputado != null ^ Object2.CosteImputado != null )
			{
				equal = false;
			}
			if ((Object1.ObservacionesImputacion != null) && (Object2.ObservacionesImputacion != null))
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion) equal = false;
			}
			else if (Object1.ObservacionesImputacion == null ^ Object2.ObservacionesImputacion == null)
			{
				equal = false;
			}
			// Returns the combined result after every column has been checked.
			return equal;
		}

		#region IComponent Members

		/// <summary>
		/// Backing field for Site; the class only stores and returns it.
		/// </summary>
		ISite _site = null;

		/// <summary>
		///		Site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable( false )]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		
		/// <summary>
		///		Disposed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		#endregion

		#region IDisposable Members

		/// <summary>
		///		Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its owning list first. Dispose(true) then raises
			// Disposed, and GC.SuppressFinalize follows the standard dispose pattern.
			this.parentCollection = null;
			Dispose (true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Releases unmanaged and - optionally - managed resources
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			// Only the managed path raises Disposed; Dispose(false) does nothing here.
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion Dispose Methods

		#endregion Implemented Interfaces
		#region EntityId
		
		[XmlIgnore]
		public virtual GastoEmpleadoKey EntityId
		{
			get 
			{
				// Created on first read and bound to this entity; the IdGastoEmpleado setter later
				// updates it in place.
				if ( _entityId == null )
				{
					_entityId = new GastoEmpleadoKey( this );
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity before being stored; assigning
				// null clears it, so the next read builds a new one.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private GastoEmpleadoKey _entityId;
		#endregion EntityId
		
		#region EntityTrackingKey
		[Browsable( false ), XmlIgnore()]
		public override EntityState EntityState
		{
			// Stored in the holder, so every operation that swaps or clones the holder carries the
			// state with it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id current at first read and then cached: with
				// IdGastoEmpleado 42 it is "GastoEmpleado|42", and it keeps that text after the id
				// changes.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("GastoEmpleado")
						.Append("|").Append( IdGastoEmpleado.ToString() ).ToString();
				return entityTrackingKey;
			}
			set 
			{ 
				// Null assignments are ignored, so the key can be replaced but not cleared.
				if( value != null ) entityTrackingKey = value;
			}
		}
		private string entityTrackingKey;
		#endregion EntityTrackingKey
		#region ToString Methods
		/// <summary>
		/// 	Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
            // Argument 23 is the runtime type and 22 a line break, so the output starts with the
            // type name on its own line, followed by one "- Name: value" line per column.
            // Formatting uses the invariant culture, and nulls print as empty text.
            return string.Format( System.Globalization.CultureInfo.InvariantCulture,
                "{23}{22}- IdGastoEmpleado: {0}{22}- Unidades: {1}{22}- Precio: {2}{22}- EstadoGasto: {3}{22}- ImporteTotal: {4}{22}- DescripcionGasto: {5}{22}- Observaciones: {6}{22}- FechaGasto: {7}{22}- FechaLiquidacion: {8}{22}- AnticipadoPorEmpleado: {9}{22}- IdEmpleado: {10}{22}- IdFormaPago: {11}{22}- IdProyecto: {12}{22}- IdMoneda: {13}{22}- IdUnidadBase: {14}{22}- IdArticulo: {15}{22}- IdUnidadPrecio: {16}{22}- IdSysEmpresa: {17}{22}- IdParteOT: {18}{22}- ImputacionCoste: {19}{22}- CosteImputado: {20}{22}- ObservacionesImputacion: {21}{22}",
                this.IdGastoEmpleado
				, this.Unidades
				, this.Precio
				, this.EstadoGasto
				, this.ImporteTotal
				, (this.DescripcionGasto == null ? string.Empty : this.DescripcionGasto.ToString())
				, (this.Observaciones == null ? string.Empty : this.Observaciones.ToString())
				, this.FechaGasto
				, (this.FechaLiquidacion == null ? string.Empty : (this.FechaLiquidacion.Value == null ? DBNull.Value : (object)FechaLiquidacion.Value).ToString())
				, this.AnticipadoPorEmpleado
				, this.IdEmpleado
				, (this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString())
				, (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString())
				, this.IdMoneda
				, this.IdUnidadBase
				, this.IdArticulo
				, (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString())
				, (this.IdSysEmpresa == null ? string.Empty : (this.IdSysEmpresa.Value == null ? DBNull.Value : (object)IdSysEmpresa.Value).ToString())
				, (this.IdParteOT == null ? string.Empty : (this.IdParteOT.Value == null ? DBNull.Value : (object)IdParteOT.Value).ToString())
				, this.ImputacionCoste
				, (this.CosteImputado == null ? string.Empty : (this.CosteImputado.Value == null ? DBNull.Value : (object)CosteImputado.Value).ToString())
				, (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString())
								, System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region	Events Code
		
		#region ColumnChangedEventHandler
		
		public virtual void OnColumnChanging(GastoEmpleadoColumn column)
		{
			// The overloads without a value report null as the value.
			OnColumnChanging(column, null );
		}
		
		public virtual void OnColumnChanged(GastoEmpleadoColumn column)
		{
			OnColumnChanged(column, null );
		}
		
		public virtual void OnColumnChanging(GastoEmpleadoColumn column, object value)
		{
			// Nothing is raised when events are suppressed or when no one is subscribed.
			if (null != ColumnChanging)
			{
				if ( !SuppressEntityEvents )
				{
					ColumnChanging(this, new GastoEmpleadoEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(GastoEmpleadoColumn column, object value)
		{
			// Suppression is checked first here, and OnEntityChanged runs even with no
			// ColumnChanged subscriber, so the owning list still hears about the change.
			if ( !SuppressEntityEvents )
			{
				if (null != ColumnChanged)
				{
					ColumnChanged(this, new GastoEmpleadoEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Both events are NonSerialized, so handlers are not serialized with the entity.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event GastoEmpleadoEventHandler ColumnChanging;
		[field:NonSerializedAttribute()]
		public event GastoEmpleadoEventHandler ColumnChanged;

		#endregion
		#endregion

		#region Extended Properties 
		
		[Browsable( false )]
		[XmlIgnore]
		public GastoEmpleadoEntityData OriginalData
		{
			// Read-only access to the snapshot from the last AcceptChanges; null before the first
			// call.
			get { return _originalData; }
		}
		/// <summary>
		/// Live values; every column property reads and writes this holder.
		/// </summary>
		private GastoEmpleadoEntityData entityData;
		/// <summary>
		/// Snapshot from AcceptChanges that IsPropertyChanged and HasDataChanged compare against
		/// and that CancelChanges restores from.
		/// </summary>
		private GastoEmpleadoEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; null outside an edit transaction.
		/// </summary>
		private GastoEmpleadoEntityData backupData;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the owning list.
		/// </summary>
		private bool inTxn = false;
		
		[Browsable( false )]
		public override bool IsInternal
		{
			get	{ return false;	}
		}
		#endregion Extended Properties
	}
}

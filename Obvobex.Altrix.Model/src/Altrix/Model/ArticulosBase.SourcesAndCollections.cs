/*
 * Exposes an article entity's column values and related objects as virtual properties, all of
 * which read from and write to the shared entityData object. The twelve column properties follow
 * one setter order: return early when the new value equals the stored one, call OnColumnChanging
 * with the old value, store the new value, move EntityState from Unchanged to Changed, then call
 * OnColumnChanged and OnPropertyChanged. The Source properties, GPArticulo and the TList
 * collections are plain pass-throughs. Their setters store the reference without those calls and
 * without touching EntityState. entityData must be non-null before any property here is read or
 * written, since every accessor dereferences it.
 */
using System;
using System.Data;
using System.ComponentModel;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region ArticulosBase

	///<summary>
	/// This  Type is the base implementation for the <see cref="Articulos"/> Instance.
	///</summary>
	public abstract partial class ArticulosBase : EntityBase
		, IArticulos
		, Obvobex.Altrix.Model.IEntityId<Obvobex.Altrix.Model.ArticulosKey>
	{

		#region Properties

		#region EAN14Interno

		///<remarks>
		///Mapped to database column [dbo.Articulos.EAN14Interno],
		///data type: [varchar]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.String EAN14Interno
        {
            // Reads entityData on every call, because this class keeps no field of its own for the
            // value, so a write made straight on entityData is seen here too.
            get
            {
                return entityData.EAN14Interno;
            }
            // On a real change, any handler sees two calls: OnColumnChanging with the old text,
            // then OnColumnChanged with the new text. For example, going from "A1" to "B2" passes
            // "A1" first and then "B2".
            set
            {
                // String == compares content, not references. Assigning "ABC" over a stored "ABC"
                // ends here, with no callbacks and no state change, while null over "", or "ABC "
                // over "ABC", counts as a change.
                if (entityData.EAN14Interno == value) return;
                    // The deeper indent does not put this call under the if above, whose body is
                    // only the return. This call runs on every real change, and it runs before the
                    // store, so it receives the old value.
                    OnColumnChanging(ArticulosColumn.EAN14Interno, entityData.EAN14Interno);
                // From here on, the getter returns the new value, so the handlers called below
                // already see it through the property.
                entityData.EAN14Interno = value;
                // Only Unchanged is moved to Changed. Any other state is kept, so a second edit on
                // an entity that is already Changed leaves EntityState alone.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                // Called after the store, so the value passed is the new one, the same value the
                // getter now returns.
                OnColumnChanged(ArticulosColumn.EAN14Interno, entityData.EAN14Interno);
                // The name is a string literal rather than taken from the property, so it must be
                // edited by hand if the property is renamed.
                OnPropertyChanged("EAN14Interno");
            }
        }
        #endregion

		#region PrecioMedio

		///<remarks>
		///Mapped to database column [dbo.Articulos.PrecioMedio],
		///data type: [money]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PrecioMedio
        {
            // Returns null when no price is stored, so callers doing arithmetic must check
            // HasValue first or the result of the lifted operation is null too.
            get
            {
                return entityData.PrecioMedio;
            }
            set
            {
                // Lifted == on decimal? treats null as equal only to null, and decimal equality
                // ignores trailing zeros. Setting 12.5000 when 12.50 is stored therefore returns
                // here and the stored 12.50 keeps its scale, while setting null over 12.50 goes on
                // to record a change.
                if (entityData.PrecioMedio == value) return;
                    OnColumnChanging(ArticulosColumn.PrecioMedio, entityData.PrecioMedio);
                entityData.PrecioMedio = value;
                // Like every column setter here, this only promotes Unchanged, so an edit followed
                // by an edit back to the first value still leaves the entity Changed.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.PrecioMedio, entityData.PrecioMedio);
                OnPropertyChanged("PrecioMedio");
            }
        }
        #endregion

		#region IdTipoControlCalidad

		///<remarks>
		///Mapped to database column [dbo.Articulos.IdTipoControlCalidad],
		///data type: [int]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoControlCalidad
        {
            // Holds the id only. The related object is held separately in
            // IdTipoControlCalidadSource, and neither accessor here updates the other.
            get
            {
                return entityData.IdTipoControlCalidad;
            }
            set
            {
                // Stored 5 and new 5 return here. Stored null and new 0 is a change, because 0 is
                // a value and null is not.
                if (entityData.IdTipoControlCalidad == value) return;
                    OnColumnChanging(ArticulosColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
                entityData.IdTipoControlCalidad = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
                OnPropertyChanged("IdTipoControlCalidad");
            }
        }
        #endregion

		#region Bloqueado

		///<remarks>
		///Mapped to database column [dbo.Articulos.Bloqueado],
		///data type: [bit]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> Bloqueado
        {
            // Three-valued: null, false and true are distinct. Bloqueado == true is false for both
            // null and false, so a test against true treats an unset flag as not blocked.
            get
            {
                return entityData.Bloqueado;
            }
            set
            {
                // Moving from null to false, or from false to null, passes this check and records
                // a change, even though both read as not true.
                if (entityData.Bloqueado == value) return;
                    OnColumnChanging(ArticulosColumn.Bloqueado, entityData.Bloqueado);
                entityData.Bloqueado = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.Bloqueado, entityData.Bloqueado);
                OnPropertyChanged("Bloqueado");
            }
        }
        #endregion

		#region VersionEspecificaciones

		///<remarks>
		///Mapped to database column [dbo.Articulos.VersionEspecificaciones],
		///data type: [int]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> VersionEspecificaciones
        {
            get
            {
                return entityData.VersionEspecificaciones;
            }
            set
            {
                // A version going from 3 to 4 passes here and fires the callbacks once. Setting 4
                // again afterwards returns immediately.
                if (entityData.VersionEspecificaciones == value) return;
                    OnColumnChanging(ArticulosColumn.VersionEspecificaciones, entityData.VersionEspecificaciones);
                entityData.VersionEspecificaciones = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.VersionEspecificaciones, entityData.VersionEspecificaciones);
                OnPropertyChanged("VersionEspecificaciones");
            }
        }
        #endregion

		#region VersionEspecificacionesUE

		///<remarks>
		///Mapped to database column [dbo.Articulos.VersionEspecificacionesUE],
		///data type: [int]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> VersionEspecificacionesUE
        {
            get
            {
                return entityData.VersionEspecificacionesUE;
            }
            set
            {
                // Stored in its own entityData field, so changing VersionEspecificaciones never
                // changes this value, and the two can differ freely.
                if (entityData.VersionEspecificacionesUE == value) return;
                    OnColumnChanging(ArticulosColumn.VersionEspecificacionesUE, entityData.VersionEspecificacionesUE);
                entityData.VersionEspecificacionesUE = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.VersionEspecificacionesUE, entityData.VersionEspecificacionesUE);
                OnPropertyChanged("VersionEspecificacionesUE");
            }
        }
        #endregion

		#region IdOrigenTorta

		///<remarks>
		///Mapped to database column [dbo.Articulos.IdOrigenTorta],
		///data type: [char]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.String IdOrigenTorta
        {
            // Text for a char column. Nothing in this getter trims or pads what entityData holds.
            get
            {
                return entityData.IdOrigenTorta;
            }
            set
            {
                // No length or format check is made here, so a value of any length reaches
                // entityData and the callbacks.
                if (entityData.IdOrigenTorta == value) return;
                    OnColumnChanging(ArticulosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
                entityData.IdOrigenTorta = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
                OnPropertyChanged("IdOrigenTorta");
            }
        }
        #endregion

		#region IdUnidadPeriodoVida

		///<remarks>
		///Mapped to database column [dbo.Articulos.IdUnidadPeriodoVida],
		///data type: [char]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadPeriodoVida
        {
            get
            {
                // Holds the code text, while the related row object is held separately in
                // IdUnidadPeriodoVidaSource.
                return entityData.IdUnidadPeriodoVida;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so replacing "kg" with "KG" counts
                // as a change and fires both callbacks.
                if (entityData.IdUnidadPeriodoVida == value) return;
                    OnColumnChanging(ArticulosColumn.IdUnidadPeriodoVida, entityData.IdUnidadPeriodoVida);
                entityData.IdUnidadPeriodoVida = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.IdUnidadPeriodoVida, entityData.IdUnidadPeriodoVida);
                OnPropertyChanged("IdUnidadPeriodoVida");
            }
        }
        #endregion

		#region Caducidad

		///<remarks>
		///Mapped to database column [dbo.Articulos.Caducidad],
		///data type: [int]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Caducidad
        {
            get
            {
                // Returns the stored number as is. Its unit code is kept in IdUnidadCaducidad, and
                // no conversion between the two happens here.
                return entityData.Caducidad;
            }
            set
            {
                // No range check: 0 and negative numbers are stored like any other value, as long
                // as they differ from the current one.
                if (entityData.Caducidad == value) return;
                    OnColumnChanging(ArticulosColumn.Caducidad, entityData.Caducidad);
                entityData.Caducidad = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.Caducidad, entityData.Caducidad);
                OnPropertyChanged("Caducidad");
            }
        }
        #endregion

		#region IdUnidadCaducidad

		///<remarks>
		///Mapped to database column [dbo.Articulos.IdUnidadCaducidad],
		///data type: [char]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadCaducidad
        {
            get
            {
                return entityData.IdUnidadCaducidad;
            }
            set
            {
                // Same early return as the other text setters. A null replacing a code, or a code
                // replacing null, is a change.
                if (entityData.IdUnidadCaducidad == value) return;
                    OnColumnChanging(ArticulosColumn.IdUnidadCaducidad, entityData.IdUnidadCaducidad);
                entityData.IdUnidadCaducidad = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.IdUnidadCaducidad, entityData.IdUnidadCaducidad);
                OnPropertyChanged("IdUnidadCaducidad");
            }
        }
        #endregion

		#region PesoPlasticoNoReciclado

		///<remarks>
		///Mapped to database column [dbo.Articulos.PesoPlasticoNoReciclado],
		///data type: [decimal]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PesoPlasticoNoReciclado
        {
            get
            {
                // Returns null when no weight is stored.
                return entityData.PesoPlasticoNoReciclado;
            }
            set
            {
                // Each setter compares only its own field. A non-recycled weight larger than
                // PesoPlasticoTotal is accepted here, since nothing links the two properties.
                if (entityData.PesoPlasticoNoReciclado == value) return;
                    OnColumnChanging(ArticulosColumn.PesoPlasticoNoReciclado, entityData.PesoPlasticoNoReciclado);
                entityData.PesoPlasticoNoReciclado = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.PesoPlasticoNoReciclado, entityData.PesoPlasticoNoReciclado);
                OnPropertyChanged("PesoPlasticoNoReciclado");
            }
        }
        #endregion

		#region PesoPlasticoTotal

		///<remarks>
		///Mapped to database column [dbo.Articulos.PesoPlasticoTotal],
		///data type: [decimal]
		///</remarks>
		[Description(""),Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PesoPlasticoTotal
        {
            get
            {
                return entityData.PesoPlasticoTotal;
            }
            set
            {
                // Setting 10 when 10.0 is stored returns here because decimal equality ignores
                // scale. Setting 10.01 passes on.
                if (entityData.PesoPlasticoTotal == value) return;
                    OnColumnChanging(ArticulosColumn.PesoPlasticoTotal, entityData.PesoPlasticoTotal);
                entityData.PesoPlasticoTotal = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;                
                OnColumnChanged(ArticulosColumn.PesoPlasticoTotal, entityData.PesoPlasticoTotal);
                OnPropertyChanged("PesoPlasticoTotal");
            }
        }
        #endregion

		#region IdSysAlmacenSource

		/// <summary>
		/// XmlIgnore leaves this object out of XmlSerializer output, Browsable(false) hides it from
		/// property grids, and Bindable No marks it as not for data binding. Only the column values
		/// and the collections below are left to those mechanisms.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}		
			
			set
			{
				// Stores the reference with no equality check, no callbacks and no EntityState
				// change, so assigning a related object never marks the entity Changed.
				entityData.IdSysAlmacenSource = value;
			}
		}
		
		#endregion IdSysAlmacenSource

		#region IdDepartamentoSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Departamentos IdDepartamentoSource
		{
			get
			{
				// Returns whatever object entityData holds, which may be null when nothing was
				// assigned.
				return entityData.IdDepartamentoSource;
			}		
			
			set
			{
				// Nothing in this setter reads or writes an id column, so the entity's foreign key
				// value stays as it was.
				entityData.IdDepartamentoSource = value;
			}
		}
		
		#endregion IdDepartamentoSource

		#region IdEnvaseSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Envase IdEnvaseSource
		{
			get
			{
				// IdEnvaseSource and IdEnvasePaletSource share the Envase type but use separate
				// entityData fields, so an object set on one is not seen through the other.
				return entityData.IdEnvaseSource;
			}		
			
			set
			{
				entityData.IdEnvaseSource = value;
			}
		}
		
		#endregion IdEnvaseSource

		#region IdEnvasePaletSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Envase IdEnvasePaletSource
		{
			get
			{
				return entityData.IdEnvasePaletSource;
			}		
			
			set
			{
				// Replacing this reference leaves IdEnvaseSource untouched, even when both hold
				// the same Envase object.
				entityData.IdEnvasePaletSource = value;
			}
		}
		
		#endregion IdEnvasePaletSource

		#region IdFamiliaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Familias IdFamiliaSource
		{
			get
			{
				return entityData.IdFamiliaSource;
			}		
			
			set
			{
				// Assigning a Familias object here does not change IdSubFamiliaSource; each
				// relation is stored on its own.
				entityData.IdFamiliaSource = value;
			}
		}
		
		#endregion IdFamiliaSource

		#region IdSysFormulaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Formula IdSysFormulaSource
		{
			get
			{
				return entityData.IdSysFormulaSource;
			}		
			
			set
			{
				// Plain reference store: a later change made inside the assigned Formula object is
				// visible here, because no copy is taken.
				entityData.IdSysFormulaSource = value;
			}
		}
		
		#endregion IdSysFormulaSource

		#region IdMonedaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Monedas IdMonedaSource
		{
			get
			{
				return entityData.IdMonedaSource;
			}		
			
			set
			{
				// Setting null clears the stored reference without any notification to handlers of
				// the column callbacks.
				entityData.IdMonedaSource = value;
			}
		}
		
		#endregion IdMonedaSource

		#region IdOrigenTortaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Origen IdOrigenTortaSource
		{
			get
			{
				// This object and the IdOrigenTorta text are kept apart. Setting one never updates
				// the other, so they can disagree.
				return entityData.IdOrigenTortaSource;
			}		
			
			set
			{
				entityData.IdOrigenTortaSource = value;
			}
		}
		
		#endregion IdOrigenTortaSource

		#region IdFabricanteSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Proveedor IdFabricanteSource
		{
			get
			{
				// IdFabricanteSource and IdProveedorSource are both of type Proveedor but held in
				// separate fields, so the same or different suppliers can be set on each.
				return entityData.IdFabricanteSource;
			}		
			
			set
			{
				entityData.IdFabricanteSource = value;
			}
		}
		
		#endregion IdFabricanteSource

		#region IdProveedorSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Proveedor IdProveedorSource
		{
			get
			{
				return entityData.IdProveedorSource;
			}		
			
			set
			{
				// Independent of IdFabricanteSource; assigning here leaves that property as it
				// was.
				entityData.IdProveedorSource = value;
			}
		}
		
		#endregion IdProveedorSource

		#region IdSerieLoteRecepcionSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Series IdSerieLoteRecepcionSource
		{
			get
			{
				return entityData.IdSerieLoteRecepcionSource;
			}		
			
			set
			{
				// Stored and returned as given, with no check that it matches any id held by this
				// entity.
				entityData.IdSerieLoteRecepcionSource = value;
			}
		}
		
		#endregion IdSerieLoteRecepcionSource

		#region IdSubFamiliaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Subfamilias IdSubFamiliaSource
		{
			get
			{
				return entityData.IdSubFamiliaSource;
			}		
			
			set
			{
				// Kept apart from IdFamiliaSource, so nothing here checks that the subfamily
				// belongs to the assigned family.
				entityData.IdSubFamiliaSource = value;
			}
		}
		
		#endregion IdSubFamiliaSource

		#region IdTarifaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Tarifa IdTarifaSource
		{
			get
			{
				return entityData.IdTarifaSource;
			}		
			
			set
			{
				// Single related Tarifa, separate from the Tarifa list in
				// IdTarifaTarifaCollection_From_TarifaArticulo; setting either leaves the other
				// unchanged.
				entityData.IdTarifaSource = value;
			}
		}
		
		#endregion IdTarifaSource

		#region IdTipoControlCalidadSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			get
			{
				return entityData.IdTipoControlCalidadSource;
			}		
			
			set
			{
				// Does not write IdTipoControlCalidad, so assigning an object here leaves the int
				// id property holding its previous value.
				entityData.IdTipoControlCalidadSource = value;
			}
		}
		
		#endregion IdTipoControlCalidadSource

		#region IdTipoIVASource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual TipoIVA IdTipoIVASource
		{
			get
			{
				return entityData.IdTipoIVASource;
			}		
			
			set
			{
				// Reference store only; the entity's state is unaffected.
				entityData.IdTipoIVASource = value;
			}
		}
		
		#endregion IdTipoIVASource

		#region IdUnidadBaseSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				// IdUnidadBaseSource, IdUnidadPrecioSource, IdUnidadCCSource,
				// IdUnidadCaducidadSource and IdUnidadPeriodoVidaSource all hold Unidades objects,
				// each in its own entityData field.
				return entityData.IdUnidadBaseSource;
			}		
			
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		
		#endregion IdUnidadBaseSource

		#region IdUnidadPrecioSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Unidades IdUnidadPrecioSource
		{
			get
			{
				return entityData.IdUnidadPrecioSource;
			}		
			
			set
			{
				// Setting the price unit does not change the base unit, since each setter writes
				// only its own field.
				entityData.IdUnidadPrecioSource = value;
			}
		}
		
		#endregion IdUnidadPrecioSource

		#region IdUnidadCCSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Unidades IdUnidadCCSource
		{
			get
			{
				return entityData.IdUnidadCCSource;
			}		
			
			set
			{
				// Same pass-through as the other Unidades properties, with no callbacks and no
				// EntityState change.
				entityData.IdUnidadCCSource = value;
			}
		}
		
		#endregion IdUnidadCCSource

		#region IdUnidadCaducidadSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Unidades IdUnidadCaducidadSource
		{
			get
			{
				return entityData.IdUnidadCaducidadSource;
			}		
			
			set
			{
				// Independent of the IdUnidadCaducidad text, so the object here and the code there
				// can name different units.
				entityData.IdUnidadCaducidadSource = value;
			}
		}
		
		#endregion IdUnidadCaducidadSource

		#region IdUnidadPeriodoVidaSource

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)] 
		public virtual Unidades IdUnidadPeriodoVidaSource
		{
			get
			{
				return entityData.IdUnidadPeriodoVidaSource;
			}		
			
			set
			{
				// Independent of the IdUnidadPeriodoVida text; neither setter writes the other.
				entityData.IdUnidadPeriodoVidaSource = value;
			}
		}
		
		#endregion IdUnidadPeriodoVidaSource

		#region ReglaParametroCollection

		/// <summary>
		/// Has Bindable No but, unlike the Source properties, no XmlIgnore, so no attribute here
		/// drops the list from XML serialization.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ReglaParametro> ReglaParametroCollection
		{
			get
			{
				// Hands out the list held in entityData itself, so items added to it are seen by
				// every later read without the setter being called.
				return entityData.ReglaParametroCollection;
			}
			
			set
			{
				// Replaces the whole list reference. There is no null check, so a null assigned
				// here is what the getter returns next.
				entityData.ReglaParametroCollection = value;
			}
		}
		#endregion ReglaParametroCollection

		#region GPArticuloSource

		/// <summary>
		/// Holds a single GPArticulo object rather than a list, and, like the collections, carries
		/// no XmlIgnore.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPArticulo GPArticulo
		{
			get
			{
				return entityData.GPArticulo;
			}		
			
			set
			{
				// Reference store with no callbacks, so the entity's EntityState is not affected.
				entityData.GPArticulo = value;
			}
		}
		
		#endregion GPArticuloSource

		#region IdTarifaTarifaCollection_From_TarifaArticulo

        /// <summary>
        /// A list of Tarifa objects, kept apart from the single IdTarifaSource reference.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<Tarifa> IdTarifaTarifaCollection_From_TarifaArticulo
		{
			get
			{
				return entityData.IdTarifaTarifaCollection_From_TarifaArticulo;
			}
			
			set
			{
				entityData.IdTarifaTarifaCollection_From_TarifaArticulo = value;
			}
		}
		#endregion IdTarifaTarifaCollection_From_TarifaArticulo

		#region SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal
		{
			get
			{
				// Replacing or reading this list does not touch any other collection on the
				// entity.
				return entityData.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal;
			}
			
			set
			{
				entityData.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal = value;
			}
		}
		#endregion SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal

		#region LineaInventarioCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaInventario> LineaInventarioCollection
		{
			get
			{
				// Each collection is a separate field in entityData, so assigning one list here
				// leaves all the others as they were.
				return entityData.LineaInventarioCollection;
			}
			
			set
			{
				entityData.LineaInventarioCollection = value;
			}
		}
		#endregion LineaInventarioCollection

		#region SGAEtiquetasCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAEtiquetas> SGAEtiquetasCollection
		{
			get
			{
				// May be null if entityData has never been given a list, so callers should check
				// before enumerating.
				return entityData.SGAEtiquetasCollection;
			}
			
			set
			{
				entityData.SGAEtiquetasCollection = value;
			}
		}
		#endregion SGAEtiquetasCollection

		#region FormulaCollectionGetByIdSysArticulo

		/// <summary>
		/// FormulaCollectionGetByIdSysArticulo and FormulaCollectionGetByIdArticulo are two
		/// separate Formula lists in separate fields; one is never filled from the other here.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Formula> FormulaCollectionGetByIdSysArticulo
		{
			get
			{
				return entityData.FormulaCollectionGetByIdSysArticulo;
			}
			
			set
			{
				entityData.FormulaCollectionGetByIdSysArticulo = value;
			}
		}
		#endregion FormulaCollectionGetByIdSysArticulo

		#region ParametrosEspecificacionesArticulosCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection
		{
			get
			{
				// Reads and writes only its own entityData field, like every collection below.
				return entityData.ParametrosEspecificacionesArticulosCollection;
			}
			
			set
			{
				entityData.ParametrosEspecificacionesArticulosCollection = value;
			}
		}
		#endregion ParametrosEspecificacionesArticulosCollection

		#region GastoEmpleadoCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			get
			{
				return entityData.GastoEmpleadoCollection;
			}
			
			set
			{
				// Assigning a new list does not mark the entity Changed, since EntityState is
				// never set by collection setters.
				entityData.GastoEmpleadoCollection = value;
			}
		}
		#endregion GastoEmpleadoCollection

		#region FacturacionContratoCompraCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get
			{
				return entityData.FacturacionContratoCompraCollection;
			}
			
			set
			{
				entityData.FacturacionContratoCompraCollection = value;
			}
		}
		#endregion FacturacionContratoCompraCollection

		#region ArticuloComposicionSCRAPCollectionGetByIdSysArticulo

		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticulo
		{
			get
			{
				// Separate from ParametroArticuloSCRAPCollection and
				// ExtraPalletWeightSCRAPCollection, each of which has its own field.
				return entityData.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo;
			}
			
			set
			{
				entityData.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo = value;
			}
		}
		#endregion ArticuloComposicionSCRAPCollectionGetByIdSysArticulo

		#region CuentasContablesArticulosCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<CuentasContablesArticulos> CuentasContablesArticulosCollection
		{
			get
			{
				return entityData.CuentasContablesArticulosCollection;
			}
			
			set
			{
				entityData.CuentasContablesArticulosCollection = value;
			}
		}
		#endregion CuentasContablesArticulosCollection

		#region ArticuloEmpresaCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			get
			{
				// Returns the live list object, not a snapshot.
				return entityData.ArticuloEmpresaCollection;
			}
			
			set
			{
				entityData.ArticuloEmpresaCollection = value;
			}
		}
		#endregion ArticuloEmpresaCollection

		#region LineaPaletCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaPalet> LineaPaletCollection
		{
			get
			{
				return entityData.LineaPaletCollection;
			}
			
			set
			{
				entityData.LineaPaletCollection = value;
			}
		}
		#endregion LineaPaletCollection

		#region MuestraCalidadCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get
			{
				// Pass-through getter with no loading or caching logic in this class.
				return entityData.MuestraCalidadCollection;
			}
			
			set
			{
				entityData.MuestraCalidadCollection = value;
			}
		}
		#endregion MuestraCalidadCollection

		#region ConfiguracionCollectionGetByIdArticuloOperacion

		/// <summary>
		/// ConfiguracionCollectionGetByIdArticuloOperacion and
		/// ConfiguracionCollectionGetByIdArticuloFacturaEstimada are two distinct Configuracion
		/// lists stored independently.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdArticuloOperacion
		{
			get
			{
				return entityData.ConfiguracionCollectionGetByIdArticuloOperacion;
			}
			
			set
			{
				entityData.ConfiguracionCollectionGetByIdArticuloOperacion = value;
			}
		}
		#endregion ConfiguracionCollectionGetByIdArticuloOperacion

		#region HistoricoLineaFormulaCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get
			{
				// Distinct from HistoricoFormulaCollectionGetByIdArticulo, which holds
				// HistoricoFormula items rather than HistoricoLineaFormula items.
				return entityData.HistoricoLineaFormulaCollection;
			}
			
			set
			{
				entityData.HistoricoLineaFormulaCollection = value;
			}
		}
		#endregion HistoricoLineaFormulaCollection

		#region OrganizacionArticuloCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get
			{
				return entityData.OrganizacionArticuloCollection;
			}
			
			set
			{
				entityData.OrganizacionArticuloCollection = value;
			}
		}
		#endregion OrganizacionArticuloCollection

		#region LineasContratosCollectionGetByIdArticulo

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratos> LineasContratosCollectionGetByIdArticulo
		{
			get
			{
				// The list is returned exactly as stored in entityData.
				return entityData.LineasContratosCollectionGetByIdArticulo;
			}
			
			set
			{
				entityData.LineasContratosCollectionGetByIdArticulo = value;
			}
		}
		#endregion LineasContratosCollectionGetByIdArticulo

		#region LineaContenedorCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaContenedor> LineaContenedorCollection
		{
			get
			{
				return entityData.LineaContenedorCollection;
			}
			
			set
			{
				// Stores the given reference directly; sharing one list object between entities
				// means edits through either are seen by both.
				entityData.LineaContenedorCollection = value;
			}
		}
		#endregion LineaContenedorCollection

		#region PrioridadNodoCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<PrioridadNodo> PrioridadNodoCollection
		{
			get
			{
				return entityData.PrioridadNodoCollection;
			}
			
			set
			{
				entityData.PrioridadNodoCollection = value;
			}
		}
		#endregion PrioridadNodoCollection

		#region FormulaCollectionGetByIdArticulo

		/// <summary>
		/// The second Formula list; changes to FormulaCollectionGetByIdSysArticulo are not
		/// reflected here.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Formula> FormulaCollectionGetByIdArticulo
		{
			get
			{
				return entityData.FormulaCollectionGetByIdArticulo;
			}
			
			set
			{
				entityData.FormulaCollectionGetByIdArticulo = value;
			}
		}
		#endregion FormulaCollectionGetByIdArticulo

		#region LineaParteOTMCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get
			{
				return entityData.LineaParteOTMCollection;
			}
			
			set
			{
				entityData.LineaParteOTMCollection = value;
			}
		}
		#endregion LineaParteOTMCollection

		#region ParametroArticuloSCRAPCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection
		{
			get
			{
				// Independent of ArticuloComposicionSCRAPCollectionGetByIdSysArticulo even though
				// both hold SCRAP-related items.
				return entityData.ParametroArticuloSCRAPCollection;
			}
			
			set
			{
				entityData.ParametroArticuloSCRAPCollection = value;
			}
		}
		#endregion ParametroArticuloSCRAPCollection

		#region PaletCollectionGetByIdArticulo

		[Bindable(BindableSupport.No)]
		public virtual TList<Palet> PaletCollectionGetByIdArticulo
		{
			get
			{
				// Pass-through getter; this class holds no filtering of its own.
				return entityData.PaletCollectionGetByIdArticulo;
			}
			
			set
			{
				entityData.PaletCollectionGetByIdArticulo = value;
			}
		}
		#endregion PaletCollectionGetByIdArticulo

		#region StockUTCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<StockUT> StockUTCollection
		{
			get
			{
				// Reads the current entityData list on each call.
				return entityData.StockUTCollection;
			}
			
			set
			{
				entityData.StockUTCollection = value;
			}
		}
		#endregion StockUTCollection

		#region SGAReglasCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAReglas> SGAReglasCollection
		{
			get
			{
				return entityData.SGAReglasCollection;
			}
			
			set
			{
				// Same plain replace as the other collection setters: no equality check and no
				// notification.
				entityData.SGAReglasCollection = value;
			}
		}
		#endregion SGAReglasCollection

		#region LineaOTMCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get
			{
				return entityData.LineaOTMCollection;
			}
			
			set
			{
				// Separate from LineaParteOTMCollection; the two lists hold different item types.
				entityData.LineaOTMCollection = value;
			}
		}
		#endregion LineaOTMCollection

		#region MovimientoStockCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
			get
			{
				return entityData.MovimientoStockCollection;
			}
			
			set
			{
				// Replacing the list drops the reference to the old one from this entity only.
				entityData.MovimientoStockCollection = value;
			}
		}
		#endregion MovimientoStockCollection

		#region PlantillaAnaliticaArticuloCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection
		{
			get
			{
				// Holds PlantillaAnaliticaArticulo items, while
				// IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo
				// holds PlantillaAnalitica items. Each has its own field.
				return entityData.PlantillaAnaliticaArticuloCollection;
			}
			
			set
			{
				entityData.PlantillaAnaliticaArticuloCollection = value;
			}
		}
		#endregion PlantillaAnaliticaArticuloCollection

		#region LineasAlbaranesCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get
			{
				return entityData.LineasAlbaranesCollection;
			}
			
			set
			{
				entityData.LineasAlbaranesCollection = value;
			}
		}
		#endregion LineasAlbaranesCollection

		#region LineaAlbaranCompraCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get
			{
				return entityData.LineaAlbaranCompraCollection;
			}
			
			set
			{
				// Distinct from LineasAlbaranesCollection; the two lists hold different item
				// types.
				entityData.LineaAlbaranCompraCollection = value;
			}
		}
		#endregion LineaAlbaranCompraCollection

		#region IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo

        [Bindable(BindableSupport.No)]
		public virtual TList<PlantillaAnalitica> IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo
		{
			get
			{
				// Returns a PlantillaAnalitica list that is not rebuilt from
				// PlantillaAnaliticaArticuloCollection here.
				return entityData.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo;
			}
			
			set
			{
				entityData.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo = value;
			}
		}
		#endregion IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo

		#region ExtraPalletWeightSCRAPCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection
		{
			get
			{
				return entityData.ExtraPalletWeightSCRAPCollection;
			}
			
			set
			{
				// Plain reference store into entityData.
				entityData.ExtraPalletWeightSCRAPCollection = value;
			}
		}
		#endregion ExtraPalletWeightSCRAPCollection

		#region LineaCosteIncidenciaCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get
			{
				return entityData.LineaCosteIncidenciaCollection;
			}
			
			set
			{
				// No callbacks are raised, so handlers of OnColumnChanged never hear of collection
				// replacements.
				entityData.LineaCosteIncidenciaCollection = value;
			}
		}
		#endregion LineaCosteIncidenciaCollection

		#region HistoricoFormulaCollectionGetByIdArticulo

		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdArticulo
		{
			get
			{
				return entityData.HistoricoFormulaCollectionGetByIdArticulo;
			}
			
			set
			{
				// Independent of HistoricoLineaFormulaCollection; setting either leaves the other
				// unchanged.
				entityData.HistoricoFormulaCollectionGetByIdArticulo = value;
			}
		}
		#endregion HistoricoFormulaCollectionGetByIdArticulo

		#region LineasOfertasCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get
			{
				return entityData.LineasOfertasCollection;
			}
			
			set
			{
				// Pass-through setter like the rest.
				entityData.LineasOfertasCollection = value;
			}
		}
		#endregion LineasOfertasCollection

		#region EnvaseCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<Envase> EnvaseCollection
		{
			get
			{
				// A list of Envase objects, separate from the single IdEnvaseSource and
				// IdEnvasePaletSource references.
				return entityData.EnvaseCollection;
			}
			
			set
			{
				entityData.EnvaseCollection = value;
			}
		}
		#endregion EnvaseCollection

		#region ConfiguracionCollectionGetByIdArticuloFacturaEstimada

		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdArticuloFacturaEstimada
		{
			get
			{
				return entityData.ConfiguracionCollectionGetByIdArticuloFacturaEstimada;
			}
			
			set
			{
				// The last collection setter; like the others, it writes only this entityData
				// field and leaves EntityState as it was.
				entityData.ConfiguracionCollectionGetByIdArticuloFacturaEstimada = value;
			}
		}
		#endregion ConfiguracionCollectionGetByIdArticuloFacturaEstimada

		#endregion Properties
		
	}
	#endregion ArticulosBase
}

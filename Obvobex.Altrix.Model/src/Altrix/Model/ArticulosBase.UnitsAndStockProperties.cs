/*
 * Every property here is a pass-through over the shared entityData store: the getter returns the
 * matching field, and the setter does nothing unless the new value differs from the stored one. On
 * a real change each setter runs the same fixed sequence: OnColumnChanging with the old value, the
 * write into entityData, a move of EntityState from Unchanged to Changed, OnColumnChanged with the
 * new value, and last OnPropertyChanged with the property's name. The old value is read before the
 * write and the new value after it, so this order must be kept for column handlers to see the
 * right values. EntityState is shared with the rest of the partial class, so a change through any
 * one of these properties marks the whole row as changed.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	#region ArticulosBase Class

	/// <summary>
	/// Represents a row of the '<c>Articulos</c>' table.
	/// </summary>
	public abstract partial class ArticulosBase : EntityBase , IArticulos, IEntityId<ArticulosKey>
	{
		#region Public Properties

	
		/// <summary>
		/// Gets or sets the Ancho member.
		/// </summary>
		/// <value>The Ancho member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> Ancho
		{
			// The getter reads straight from entityData with nothing cached in between, so a value
			// that other code writes into entityData directly shows up here even though no events
			// were raised for it.
			get{ return entityData.Ancho; }
			// The body has no effect for a value equal to the stored one, so repeated assignments
			// of the same value from a bound control cost one comparison and raise nothing.
			set
			{
				// This is a lifted comparison on Nullable<decimal>: null against null is equal,
				// and null against any number is a change. Decimal equality is numeric, so
				// assigning 2.5 when 2.50 is held counts as no change, and the stored 2.50 keeps
				// its scale.
				if(entityData.Ancho != value)
				{
					// The old value is passed here because this call runs before the write; moving
					// it below the assignment would give handlers the new value in both
					// notifications.
					OnColumnChanging(ArticulosColumn.Ancho, entityData.Ancho);
					entityData.Ancho = value;
					// Only Unchanged is promoted to Changed. Any other state is left as it is, so
					// a row that is already in some other state keeps that state after edits.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					// entityData.Ancho is read after the write, so handlers get the value just
					// stored. For example, null to 1.2 raises OnColumnChanging with null, then
					// OnColumnChanged with 1.2.
					OnColumnChanged(ArticulosColumn.Ancho, entityData.Ancho);
					// The literal must match the property name exactly, because bindings find the
					// property by this string. Renaming Ancho without changing the literal would
					// leave bound controls showing stale values.
					OnPropertyChanged("Ancho");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the Largo member.
		/// </summary>
		/// <value>The Largo member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> Largo
		{
			get{ return entityData.Largo; }
			set
			{
				// The guard works as it does for Ancho. Assigning 3.0 when 3.0 is stored leaves
				// EntityState and every handler untouched, while 3.0 to null is a change.
				if(entityData.Largo != value)
				{
					OnColumnChanging(ArticulosColumn.Largo, entityData.Largo);
					entityData.Largo = value;
					// The state moves before OnColumnChanged and OnPropertyChanged run, so a
					// handler that reads EntityState during those events already sees Changed.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.Largo, entityData.Largo);
					// Listeners that refresh on PropertyChanged get only the name, not the value,
					// and must read Largo back through the getter.
					OnPropertyChanged("Largo");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdDepartamento member.
		/// </summary>
		/// <value>The IdDepartamento member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdDepartamento
		{
			get{ return entityData.IdDepartamento; }
			set
			{
				// String != compares contents ordinally and case-sensitively, so "A1" to "a1" is a
				// change. Null and the empty string are different values, so assigning "" over
				// null raises the full sequence.
				if(entityData.IdDepartamento != value)
				{
					// When the field starts as null, the changing notification carries null as the
					// old value, and handlers must accept that.
					OnColumnChanging(ArticulosColumn.IdDepartamento, entityData.IdDepartamento);
					entityData.IdDepartamento = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdDepartamento, entityData.IdDepartamento);
					// This is raised only after the column notifications and the state update, so
					// a binding refresh is the last effect of the assignment.
					OnPropertyChanged("IdDepartamento");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdUnidadBase member.
		/// </summary>
		/// <value>The IdUnidadBase member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get{ return entityData.IdUnidadBase; }
			set
			{
				if(entityData.IdUnidadBase != value)
				{
					// The same string rules apply: a value with extra spaces, such as " U" against
					// "U", counts as a change. The setter stores the reference as given and does
					// not trim it.
					OnColumnChanging(ArticulosColumn.IdUnidadBase, entityData.IdUnidadBase);
					entityData.IdUnidadBase = value;
					// An edit here counts as a row change just like an edit to any other column,
					// since EntityState is one flag for the whole entity.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdUnidadPrecio member.
		/// </summary>
		/// <value>The IdUnidadPrecio member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdUnidadPrecio
		{
			get{ return entityData.IdUnidadPrecio; }
			set
			{
				if(entityData.IdUnidadPrecio != value)
				{
					// The column notifications name the column through the ArticulosColumn member,
					// while OnPropertyChanged below uses a string literal. Both must refer to the
					// same column when a property is added or renamed.
					OnColumnChanging(ArticulosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
					entityData.IdUnidadPrecio = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
					// The string passed here is the key listeners compare against, so it must stay
					// exactly "IdUnidadPrecio".
					OnPropertyChanged("IdUnidadPrecio");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the ControlStock member.
		/// </summary>
		/// <value>The ControlStock member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean ControlStock
		{
			// This is a plain Boolean, not a nullable one, so the getter never returns null and
			// bound controls always get true or false.
			get{ return entityData.ControlStock; }
			set
			{
				// With only two values, each assignment either flips the flag and raises the whole
				// sequence or does nothing at all.
				if(entityData.ControlStock != value)
				{
					// For a flip from false to true, this receives false and OnColumnChanged below
					// receives true.
					OnColumnChanging(ArticulosColumn.ControlStock, entityData.ControlStock);
					entityData.ControlStock = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.ControlStock, entityData.ControlStock);
					OnPropertyChanged("ControlStock");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the CantidadReposicion member.
		/// </summary>
		/// <value>The CantidadReposicion member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> CantidadReposicion
		{
			get{ return entityData.CantidadReposicion; }
			set
			{
				// Null and 0 are different here, because the lifted comparison treats null as
				// unequal to every number, including zero. Clearing the field and zeroing it are
				// separate edits, and each raises events.
				if(entityData.CantidadReposicion != value)
				{
					OnColumnChanging(ArticulosColumn.CantidadReposicion, entityData.CantidadReposicion);
					entityData.CantidadReposicion = value;
					// The first edit of an Unchanged row flips the state. Later edits to this or
					// other columns find Changed and skip the assignment.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.CantidadReposicion, entityData.CantidadReposicion);
					OnPropertyChanged("CantidadReposicion");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdMoneda member.
		/// </summary>
		/// <value>The IdMoneda member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get{ return entityData.IdMoneda; }
			set
			{
				// String comparison means the stored value is replaced only when the text actually
				// differs, so re-entering the same text leaves the row unchanged.
				if(entityData.IdMoneda != value)
				{
					OnColumnChanging(ArticulosColumn.IdMoneda, entityData.IdMoneda);
					entityData.IdMoneda = value;
					// Setting a value back to what was first loaded does not restore Unchanged.
					// For example, "A" to "B" to "A" raises events twice, and EntityState stays
					// Changed, because nothing here compares against the loaded value.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdMoneda, entityData.IdMoneda);
					OnPropertyChanged("IdMoneda");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IVAIncluido member.
		/// </summary>
		/// <value>The IVAIncluido member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean IVAIncluido
		{
			get{ return entityData.IVAIncluido; }
			set
			{
				if(entityData.IVAIncluido != value)
				{
					// Like the other Boolean columns, a real change here is always a flip, and
					// OnColumnChanging gets the negation of the value being set.
					OnColumnChanging(ArticulosColumn.IVAIncluido, entityData.IVAIncluido);
					entityData.IVAIncluido = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					// The value handed over is read back from entityData, not taken from the
					// incoming value, so it reflects whatever the store holds right after the
					// write.
					OnColumnChanged(ArticulosColumn.IVAIncluido, entityData.IVAIncluido);
					OnPropertyChanged("IVAIncluido");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the UnidadesPorBulto member.
		/// </summary>
		/// <value>The UnidadesPorBulto member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> UnidadesPorBulto
		{
			get{ return entityData.UnidadesPorBulto; }
			set
			{
				// Any decimal is accepted, including zero or a negative number. This setter
				// applies no range check; only equality with the stored value decides whether
				// anything happens.
				if(entityData.UnidadesPorBulto != value)
				{
					OnColumnChanging(ArticulosColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
					entityData.UnidadesPorBulto = value;
					// If handlers for OnColumnChanging throw, control never reaches this line or
					// the write above it, so the stored value and EntityState stay as they were.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
					OnPropertyChanged("UnidadesPorBulto");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the UnidadesPorPalet member.
		/// </summary>
		/// <value>The UnidadesPorPalet member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> UnidadesPorPalet
		{
			get{ return entityData.UnidadesPorPalet; }
			set
			{
				if(entityData.UnidadesPorPalet != value)
				{
					// Null and a number are compared with lifted semantics, so switching between
					// "not set" and any quantity is a change that marks the row.
					OnColumnChanging(ArticulosColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
					entityData.UnidadesPorPalet = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
					// If OnColumnChanged throws, the new value and the Changed state are already
					// in place, but this PropertyChanged notification is not raised.
					OnPropertyChanged("UnidadesPorPalet");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the CuentaCompras member.
		/// </summary>
		/// <value>The CuentaCompras member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaCompras
		{
			get{ return entityData.CuentaCompras; }
			set
			{
				// Nullable<long> uses the same lifted comparison as the decimal columns: null to 0
				// is a change, and 0 to 0 is not.
				if(entityData.CuentaCompras != value)
				{
					// The old value is handed over as a boxed value, or null when no account is
					// set, so handlers that cast it must allow for null.
					OnColumnChanging(ArticulosColumn.CuentaCompras, entityData.CuentaCompras);
					entityData.CuentaCompras = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.CuentaCompras, entityData.CuentaCompras);
					OnPropertyChanged("CuentaCompras");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the CuentaVentas member.
		/// </summary>
		/// <value>The CuentaVentas member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaVentas
		{
			get{ return entityData.CuentaVentas; }
			set
			{
				// The guard compares only this column. Setting CuentaVentas to the same number as
				// CuentaCompras is an ordinary change, and the two fields are tracked
				// independently.
				if(entityData.CuentaVentas != value)
				{
					OnColumnChanging(ArticulosColumn.CuentaVentas, entityData.CuentaVentas);
					entityData.CuentaVentas = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.CuentaVentas, entityData.CuentaVentas);
					// The event name matches this property only, so listeners bound to
					// CuentaCompras are not refreshed by this change.
					OnPropertyChanged("CuentaVentas");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSubFamilia member.
		/// </summary>
		/// <value>The IdSubFamilia member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdSubFamilia
		{
			get{ return entityData.IdSubFamilia; }
			set
			{
				// Ordinal string comparison applies: differences in case or trailing spaces count
				// as changes and mark the row.
				if(entityData.IdSubFamilia != value)
				{
					OnColumnChanging(ArticulosColumn.IdSubFamilia, entityData.IdSubFamilia);
					entityData.IdSubFamilia = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdSubFamilia, entityData.IdSubFamilia);
					// Each of the string identifier properties raises exactly one PropertyChanged
					// with its own name per real change.
					OnPropertyChanged("IdSubFamilia");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdFabricante member.
		/// </summary>
		/// <value>The IdFabricante member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdFabricante
		{
			get{ return entityData.IdFabricante; }
			set
			{
				// Because the comparison runs before any notification, handlers never see a
				// changing/changed pair in which the old and new values are equal.
				if(entityData.IdFabricante != value)
				{
					OnColumnChanging(ArticulosColumn.IdFabricante, entityData.IdFabricante);
					entityData.IdFabricante = value;
					// EntityState is changed directly, not through a notification, so the state
					// update happens even for rows with no column handlers attached.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdFabricante, entityData.IdFabricante);
					OnPropertyChanged("IdFabricante");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the ObservacionesArticulo member.
		/// </summary>
		/// <value>The ObservacionesArticulo member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String ObservacionesArticulo
		{
			get{ return entityData.ObservacionesArticulo; }
			set
			{
				// For long text the equality check compares the whole string, so an edit anywhere
				// in it, even one character, raises the full sequence.
				if(entityData.ObservacionesArticulo != value)
				{
					OnColumnChanging(ArticulosColumn.ObservacionesArticulo, entityData.ObservacionesArticulo);
					entityData.ObservacionesArticulo = value;
					// Editing free text marks the row Changed the same way as editing a key
					// column, because no column is treated differently here.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.ObservacionesArticulo, entityData.ObservacionesArticulo);
					OnPropertyChanged("ObservacionesArticulo");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdEnvase member.
		/// </summary>
		/// <value>The IdEnvase member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdEnvase
		{
			get{ return entityData.IdEnvase; }
			set
			{
				// Null and "" are different values here too, so a control that returns "" for an
				// empty field turns a null IdEnvase into a change.
				if(entityData.IdEnvase != value)
				{
					OnColumnChanging(ArticulosColumn.IdEnvase, entityData.IdEnvase);
					entityData.IdEnvase = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdEnvase, entityData.IdEnvase);
					// This runs after OnColumnChanged, so by the time bound controls refresh,
					// column-level handlers have already seen the new value.
					OnPropertyChanged("IdEnvase");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdProveedor member.
		/// </summary>
		/// <value>The IdProveedor member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get{ return entityData.IdProveedor; }
			set
			{
				// The setter stores whatever string it is given; it does not look up or check the
				// value against any other data before writing.
				if(entityData.IdProveedor != value)
				{
					OnColumnChanging(ArticulosColumn.IdProveedor, entityData.IdProveedor);
					entityData.IdProveedor = value;
					// The state update comes between the write and OnColumnChanged, the same order
					// as every other setter in this class.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdProveedor, entityData.IdProveedor);
					OnPropertyChanged("IdProveedor");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdTarifa member.
		/// </summary>
		/// <value>The IdTarifa member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdTarifa
		{
			get{ return entityData.IdTarifa; }
			set
			{
				// Lifted comparison again: assigning null when a number is held clears the field
				// and raises the sequence with that number as the old value.
				if(entityData.IdTarifa != value)
				{
					OnColumnChanging(ArticulosColumn.IdTarifa, entityData.IdTarifa);
					entityData.IdTarifa = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdTarifa, entityData.IdTarifa);
					// The literal here must match the property name for binding, the same as for
					// every other property.
					OnPropertyChanged("IdTarifa");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the InspeccionCC member.
		/// </summary>
		/// <value>The InspeccionCC member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> InspeccionCC
		{
			// As a Nullable<bool> this getter returns one of three results, null, true or false,
			// so consumers cannot treat it as a plain flag without handling null.
			get{ return entityData.InspeccionCC; }
			set
			{
				// Each pair of distinct states counts as a change, for example null to false or
				// true to null. Only assigning the value already held raises nothing.
				if(entityData.InspeccionCC != value)
				{
					// For a move from null to true, this gets null and OnColumnChanged gets true.
					OnColumnChanging(ArticulosColumn.InspeccionCC, entityData.InspeccionCC);
					entityData.InspeccionCC = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.InspeccionCC, entityData.InspeccionCC);
					OnPropertyChanged("InspeccionCC");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the TiempoInspeccion member.
		/// </summary>
		/// <value>The TiempoInspeccion member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> TiempoInspeccion
		{
			get{ return entityData.TiempoInspeccion; }
			set
			{
				// Decimal equality ignores scale, so 1.0 over 1.00 raises nothing, while 1.0 over
				// 1.01 is a change.
				if(entityData.TiempoInspeccion != value)
				{
					OnColumnChanging(ArticulosColumn.TiempoInspeccion, entityData.TiempoInspeccion);
					entityData.TiempoInspeccion = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.TiempoInspeccion, entityData.TiempoInspeccion);
					// Raised last, so a listener reacting to it can read any related column and
					// see the values as they now stand.
					OnPropertyChanged("TiempoInspeccion");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdUnidadCC member.
		/// </summary>
		/// <value>The IdUnidadCC member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdUnidadCC
		{
			get{ return entityData.IdUnidadCC; }
			set
			{
				// The same null-versus-empty and case-sensitive rules apply as for the other
				// string identifier columns.
				if(entityData.IdUnidadCC != value)
				{
					OnColumnChanging(ArticulosColumn.IdUnidadCC, entityData.IdUnidadCC);
					entityData.IdUnidadCC = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdUnidadCC, entityData.IdUnidadCC);
					// One assignment raises one PropertyChanged, so a listener counting
					// notifications sees exactly one per real change.
					OnPropertyChanged("IdUnidadCC");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the EnPalets member.
		/// </summary>
		/// <value>The EnPalets member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean EnPalets
		{
			get{ return entityData.EnPalets; }
			set
			{
				// Setting true twice in a row raises the sequence only for the first assignment;
				// the second is a no-op.
				if(entityData.EnPalets != value)
				{
					OnColumnChanging(ArticulosColumn.EnPalets, entityData.EnPalets);
					entityData.EnPalets = value;
					// A Boolean flip marks the row Changed just as any other column does.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.EnPalets, entityData.EnPalets);
					OnPropertyChanged("EnPalets");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSysFormula member.
		/// </summary>
		/// <value>The IdSysFormula member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get{ return entityData.IdSysFormula; }
			set
			{
				// IdSysFormula and IdFormula are separate columns. Changing one does not change
				// the other or raise events for it.
				if(entityData.IdSysFormula != value)
				{
					OnColumnChanging(ArticulosColumn.IdSysFormula, entityData.IdSysFormula);
					entityData.IdSysFormula = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdSysFormula, entityData.IdSysFormula);
					// Listeners that depend on both formula columns receive two separate
					// notifications when both are set.
					OnPropertyChanged("IdSysFormula");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the AplicaComision member.
		/// </summary>
		/// <value>The AplicaComision member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean AplicaComision
		{
			get{ return entityData.AplicaComision; }
			set
			{
				// A change to this flag follows the same sequence as the other Boolean columns,
				// with the negated value as the old value.
				if(entityData.AplicaComision != value)
				{
					OnColumnChanging(ArticulosColumn.AplicaComision, entityData.AplicaComision);
					entityData.AplicaComision = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.AplicaComision, entityData.AplicaComision);
					OnPropertyChanged("AplicaComision");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the EsCompuesto member.
		/// </summary>
		/// <value>The EsCompuesto member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean EsCompuesto
		{
			get{ return entityData.EsCompuesto; }
			set
			{
				// The setter does not touch the related Calculo… or IncluirComponentes columns;
				// each of those changes only through its own property.
				if(entityData.EsCompuesto != value)
				{
					OnColumnChanging(ArticulosColumn.EsCompuesto, entityData.EsCompuesto);
					entityData.EsCompuesto = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.EsCompuesto, entityData.EsCompuesto);
					// Only "EsCompuesto" is announced, so bindings on the related columns are not
					// refreshed by this assignment.
					OnPropertyChanged("EsCompuesto");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the CalculoPrecioCompuesto member.
		/// </summary>
		/// <value>The CalculoPrecioCompuesto member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 CalculoPrecioCompuesto
		{
			get{ return entityData.CalculoPrecioCompuesto; }
			set
			{
				// Plain Int32 comparison: any integer is accepted, including negatives. Assigning
				// 0 when 0 is stored raises nothing.
				if(entityData.CalculoPrecioCompuesto != value)
				{
					// The old value is an int and is handed to the handler as an object.
					OnColumnChanging(ArticulosColumn.CalculoPrecioCompuesto, entityData.CalculoPrecioCompuesto);
					entityData.CalculoPrecioCompuesto = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.CalculoPrecioCompuesto, entityData.CalculoPrecioCompuesto);
					OnPropertyChanged("CalculoPrecioCompuesto");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the CalculoStockCompuesto member.
		/// </summary>
		/// <value>The CalculoStockCompuesto member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 CalculoStockCompuesto
		{
			get{ return entityData.CalculoStockCompuesto; }
			set
			{
				// This column is compared and stored independently of CalculoPrecioCompuesto;
				// setting both to the same number is two separate changes.
				if(entityData.CalculoStockCompuesto != value)
				{
					OnColumnChanging(ArticulosColumn.CalculoStockCompuesto, entityData.CalculoStockCompuesto);
					entityData.CalculoStockCompuesto = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.CalculoStockCompuesto, entityData.CalculoStockCompuesto);
					// Each of these integer columns announces only its own name.
					OnPropertyChanged("CalculoStockCompuesto");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IncluirComponentes member.
		/// </summary>
		/// <value>The IncluirComponentes member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean IncluirComponentes
		{
			get{ return entityData.IncluirComponentes; }
			set
			{
				// This is a flag independent of EsCompuesto; the setter accepts true here whatever
				// EsCompuesto holds.
				if(entityData.IncluirComponentes != value)
				{
					OnColumnChanging(ArticulosColumn.IncluirComponentes, entityData.IncluirComponentes);
					entityData.IncluirComponentes = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IncluirComponentes, entityData.IncluirComponentes);
					OnPropertyChanged("IncluirComponentes");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the TipoAsignacionLote member.
		/// </summary>
		/// <value>The TipoAsignacionLote member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 TipoAsignacionLote
		{
			get{ return entityData.TipoAsignacionLote; }
			set
			{
				// Any Int32 is stored as given; the setter applies no check beyond the equality
				// test.
				if(entityData.TipoAsignacionLote != value)
				{
					OnColumnChanging(ArticulosColumn.TipoAsignacionLote, entityData.TipoAsignacionLote);
					entityData.TipoAsignacionLote = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.TipoAsignacionLote, entityData.TipoAsignacionLote);
					// Binding refresh happens only after a value that actually differs has been
					// stored.
					OnPropertyChanged("TipoAsignacionLote");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSerieLoteRecepcion member.
		/// </summary>
		/// <value>The IdSerieLoteRecepcion member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdSerieLoteRecepcion
		{
			get{ return entityData.IdSerieLoteRecepcion; }
			set
			{
				// Null versus "" and letter case both count as differences for this string column.
				if(entityData.IdSerieLoteRecepcion != value)
				{
					OnColumnChanging(ArticulosColumn.IdSerieLoteRecepcion, entityData.IdSerieLoteRecepcion);
					entityData.IdSerieLoteRecepcion = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdSerieLoteRecepcion, entityData.IdSerieLoteRecepcion);
					// One PropertyChanged for each real change, named after this property.
					OnPropertyChanged("IdSerieLoteRecepcion");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdEnvasePalet member.
		/// </summary>
		/// <value>The IdEnvasePalet member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdEnvasePalet
		{
			get{ return entityData.IdEnvasePalet; }
			set
			{
				// This field is compared and stored on its own; assigning the same string as
				// IdEnvase is not treated specially.
				if(entityData.IdEnvasePalet != value)
				{
					OnColumnChanging(ArticulosColumn.IdEnvasePalet, entityData.IdEnvasePalet);
					entityData.IdEnvasePalet = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdEnvasePalet, entityData.IdEnvasePalet);
					// Listeners of IdEnvase are not notified by changes here.
					OnPropertyChanged("IdEnvasePalet");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdFormula member.
		/// </summary>
		/// <value>The IdFormula member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdFormula
		{
			get{ return entityData.IdFormula; }
			set
			{
				// This is a string column, unlike the numeric IdSysFormula, so the null-versus-""
				// and ordinal comparison rules apply.
				if(entityData.IdFormula != value)
				{
					OnColumnChanging(ArticulosColumn.IdFormula, entityData.IdFormula);
					entityData.IdFormula = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdFormula, entityData.IdFormula);
					// The literal ties this notification to the IdFormula binding.
					OnPropertyChanged("IdFormula");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the StockMaximo member.
		/// </summary>
		/// <value>The StockMaximo member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> StockMaximo
		{
			get{ return entityData.StockMaximo; }
			set
			{
				// Lifted decimal comparison: null to 100 is a change, and 100.0 over 100 is not.
				if(entityData.StockMaximo != value)
				{
					OnColumnChanging(ArticulosColumn.StockMaximo, entityData.StockMaximo);
					entityData.StockMaximo = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.StockMaximo, entityData.StockMaximo);
					// Raised after the state change, so a listener that saves on PropertyChanged
					// sees the row already marked Changed.
					OnPropertyChanged("StockMaximo");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSysAlmacen member.
		/// </summary>
		/// <value>The IdSysAlmacen member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacen
		{
			get{ return entityData.IdSysAlmacen; }
			set
			{
				// Nullable<int> comparison: null and 0 are different, so clearing the field raises
				// the sequence.
				if(entityData.IdSysAlmacen != value)
				{
					OnColumnChanging(ArticulosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					entityData.IdSysAlmacen = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					// This property name is the only thing listeners receive; the new value must
					// be read back through the getter.
					OnPropertyChanged("IdSysAlmacen");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the EAN13Venta member.
		/// </summary>
		/// <value>The EAN13Venta member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String EAN13Venta
		{
			get{ return entityData.EAN13Venta; }
			set
			{
				// Codes are compared as text, so leading zeros matter: "0123" and "123" are
				// different values, and assigning one over the other is a change.
				if(entityData.EAN13Venta != value)
				{
					OnColumnChanging(ArticulosColumn.EAN13Venta, entityData.EAN13Venta);
					entityData.EAN13Venta = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.EAN13Venta, entityData.EAN13Venta);
					// The name here must match the property, just like the other barcode
					// properties below.
					OnPropertyChanged("EAN13Venta");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the EAN13Interno member.
		/// </summary>
		/// <value>The EAN13Interno member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String EAN13Interno
		{
			get{ return entityData.EAN13Interno; }
			set
			{
				// Text comparison applies here as well; this column is tracked separately from
				// EAN13Venta, so an edit here does not notify listeners of that property.
				if(entityData.EAN13Interno != value)
				{
					OnColumnChanging(ArticulosColumn.EAN13Interno, entityData.EAN13Interno);
					entityData.EAN13Interno = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.EAN13Interno, entityData.EAN13Interno);
					// Raised last, after the state update and OnColumnChanged.
					OnPropertyChanged("EAN13Interno");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the EAN14Venta member.
		/// </summary>
		/// <value>The EAN14Venta member.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String EAN14Venta
		{
			get{ return entityData.EAN14Venta; }
			set
			{
				// Stored as a string and compared ordinally; the setter applies no length or digit
				// check before writing.
				if(entityData.EAN14Venta != value)
				{
					OnColumnChanging(ArticulosColumn.EAN14Venta, entityData.EAN14Venta);
					entityData.EAN14Venta = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(ArticulosColumn.EAN14Venta, entityData.EAN14Venta);
					// This is the final step of the same sequence used by every setter in this
					// class.
					OnPropertyChanged("EAN14Venta");
				}
			}
		}
	
		#endregion

	}
	
	#endregion
}

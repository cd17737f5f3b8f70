/*
 * Presents the stored configuration values as bindable, change-tracked properties of an abstract
 * partial entity. Every getter reads straight from the shared entityData store. Every setter runs
 * the same sequence: return early on an equal value, raise OnColumnChanging with the old value,
 * write the store, move the entity from Unchanged to Changed, then raise OnColumnChanged with the
 * new value and OnPropertyChanged with the property's name. All properties share entityData and
 * EntityState, so one real change to any of them marks the whole entity as changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion
	{
		#region Properties	
		
		/// <summary>
		/// Copy count held as a plain Int32, and the setter's == guard compares numbers. Writing 2
		/// over a stored 2 fires no event and leaves EntityState as it was, while writing 3 over 2
		/// runs the full sequence. The property is virtual, so an override that replaces the setter
		/// also replaces the events and the state change unless it calls the base setter.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 CopiasAlbaran
		{
			// The getter has no side effects and no caching. It reflects whatever entityData holds
			// at that moment, including values written into the store by code that bypasses this
			// setter.
			get { return entityData.CopiasAlbaran; }
			set
			{
				// Skipping equal values stops repeated assignments, such as a binding writing back
				// the same value, from marking an unchanged entity as changed and from raising
				// events that listeners would treat as edits.
				if (entityData.CopiasAlbaran == value)
					return;
					
				// The old value is passed here because the store has not been written yet. Moving
				// this call after the assignment would hand listeners the new value twice.
				OnColumnChanging(ConfiguracionColumn.CopiasAlbaran, entityData.CopiasAlbaran);
				entityData.CopiasAlbaran = value;
				
				// Only Unchanged is promoted. An entity already in Changed or in any other state
				// keeps that state, so a setter never moves an entity out of a state that was set
				// elsewhere.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// OnColumnChanged receives the value just stored, read back from entityData. It
				// runs before OnPropertyChanged, so column-level handlers finish before
				// property-name listeners refresh.
				OnColumnChanged(ConfiguracionColumn.CopiasAlbaran, entityData.CopiasAlbaran);
				// The property name is passed as a string literal, so renaming the property
				// without changing this text would leave listeners watching the old name.
				OnPropertyChanged("CopiasAlbaran");
			}
		}
		

		/// <summary>
		/// Follows the same Int32 pattern as CopiasAlbaran but writes a separate field of
		/// entityData, so changing one never raises events for the other.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 CopiasFactura
		{
			get { return entityData.CopiasFactura; }
			set
			{
				if (entityData.CopiasFactura == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.CopiasFactura, entityData.CopiasFactura);
				entityData.CopiasFactura = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.CopiasFactura, entityData.CopiasFactura);
				OnPropertyChanged("CopiasFactura");
			}
		}
		

		/// <summary>
		/// String properties use ==, which for System.String compares contents ordinally rather
		/// than references. Assigning null over null returns early, but null over "x", or "abc"
		/// over "ABC", counts as a change and runs the whole sequence.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String TextoIntroductorioOferta
		{
			get { return entityData.TextoIntroductorioOferta; }
			set
			{
				// Nothing trims or normalises the text before the comparison, so " x" and "x"
				// differ, and a leading space alone marks the entity as changed.
				if (entityData.TextoIntroductorioOferta == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.TextoIntroductorioOferta, entityData.TextoIntroductorioOferta);
				entityData.TextoIntroductorioOferta = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.TextoIntroductorioOferta, entityData.TextoIntroductorioOferta);
				OnPropertyChanged("TextoIntroductorioOferta");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String TextoCierreOfertas
		{
			get { return entityData.TextoCierreOfertas; }
			set
			{
				if (entityData.TextoCierreOfertas == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.TextoCierreOfertas, entityData.TextoCierreOfertas);
				entityData.TextoCierreOfertas = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.TextoCierreOfertas, entityData.TextoCierreOfertas);
				OnPropertyChanged("TextoCierreOfertas");
			}
		}
		

		/// <summary>
		/// TextoIntroductorioContrato and TextoCierreContrato follow the same string pattern as the
		/// Oferta pair above. Each writes its own entityData field and raises events under its own
		/// ConfiguracionColumn member.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String TextoIntroductorioContrato
		{
			get { return entityData.TextoIntroductorioContrato; }
			set
			{
				if (entityData.TextoIntroductorioContrato == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.TextoIntroductorioContrato, entityData.TextoIntroductorioContrato);
				entityData.TextoIntroductorioContrato = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.TextoIntroductorioContrato, entityData.TextoIntroductorioContrato);
				OnPropertyChanged("TextoIntroductorioContrato");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String TextoCierreContrato
		{
			get { return entityData.TextoCierreContrato; }
			set
			{
				if (entityData.TextoCierreContrato == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.TextoCierreContrato, entityData.TextoCierreContrato);
				entityData.TextoCierreContrato = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.TextoCierreContrato, entityData.TextoCierreContrato);
				OnPropertyChanged("TextoCierreContrato");
			}
		}
		

		/// <summary>
		/// Int64 property whose guard works like the Int32 ones, because == on long compares
		/// values.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysObject
		{
			get { return entityData.IdSysObject; }
			set
			{
				// Values beyond the Int32 range, such as 3000000000, are stored and compared here
				// without loss.
				if (entityData.IdSysObject == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		

		/// <summary>
		/// Nullable Int32, so the store can hold no value at all, and the getter returns it as
		/// stored.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoAlmacenDAP
		{
			get { return entityData.IdTipoAlmacenDAP; }
			set
			{
				// Nullable.Equals treats two nulls as equal and treats null as unequal to any
				// value. Null over null returns early, while 0 over null is a change:
				// OnColumnChanging gets null, the store becomes 0, and OnPropertyChanged reports
				// IdTipoAlmacenDAP.
				if (Nullable.Equals(entityData.IdTipoAlmacenDAP, value))
					return;
					
				// When the value is cleared, the old value sent here is the previous number and
				// OnColumnChanged receives null. Handlers must therefore accept null on either
				// side.
				OnColumnChanging(ConfiguracionColumn.IdTipoAlmacenDAP, entityData.IdTipoAlmacenDAP);
				entityData.IdTipoAlmacenDAP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdTipoAlmacenDAP, entityData.IdTipoAlmacenDAP);
				OnPropertyChanged("IdTipoAlmacenDAP");
			}
		}
		

		/// <summary>
		/// RutaIntercambioContabilidad is stored exactly as assigned. Nothing here checks that the
		/// text names an existing location.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String RutaIntercambioContabilidad
		{
			get { return entityData.RutaIntercambioContabilidad; }
			set
			{
				if (entityData.RutaIntercambioContabilidad == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.RutaIntercambioContabilidad, entityData.RutaIntercambioContabilidad);
				entityData.RutaIntercambioContabilidad = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.RutaIntercambioContabilidad, entityData.RutaIntercambioContabilidad);
				OnPropertyChanged("RutaIntercambioContabilidad");
			}
		}
		

		/// <summary>
		/// TipoContabilidad is a plain Int32 with no range check. Any int, including a negative
		/// one, is stored and reported as a change.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoContabilidad
		{
			get { return entityData.TipoContabilidad; }
			set
			{
				if (entityData.TipoContabilidad == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.TipoContabilidad, entityData.TipoContabilidad);
				entityData.TipoContabilidad = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.TipoContabilidad, entityData.TipoContabilidad);
				OnPropertyChanged("TipoContabilidad");
			}
		}
		

		/// <summary>
		/// String identifiers are compared by content. Assigning an equal string built at run time
		/// still returns early, even when it is a different instance.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloTransporte
		{
			get { return entityData.IdArticuloTransporte; }
			set
			{
				if (entityData.IdArticuloTransporte == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdArticuloTransporte, entityData.IdArticuloTransporte);
				entityData.IdArticuloTransporte = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdArticuloTransporte, entityData.IdArticuloTransporte);
				OnPropertyChanged("IdArticuloTransporte");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloComision
		{
			get { return entityData.IdArticuloComision; }
			set
			{
				if (entityData.IdArticuloComision == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdArticuloComision, entityData.IdArticuloComision);
				entityData.IdArticuloComision = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdArticuloComision, entityData.IdArticuloComision);
				OnPropertyChanged("IdArticuloComision");
			}
		}
		

		/// <summary>
		/// String setters write the value as given. A null assignment is stored as null and handed
		/// to OnColumnChanged without substitution.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String SMTPServer
		{
			get { return entityData.SMTPServer; }
			set
			{
				if (entityData.SMTPServer == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.SMTPServer, entityData.SMTPServer);
				entityData.SMTPServer = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.SMTPServer, entityData.SMTPServer);
				OnPropertyChanged("SMTPServer");
			}
		}
		

		/// <summary>
		/// DefaultEMailFrom is stored without any format check. Any text that differs from the
		/// stored value passes the guard and is written.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String DefaultEMailFrom
		{
			get { return entityData.DefaultEMailFrom; }
			set
			{
				if (entityData.DefaultEMailFrom == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.DefaultEMailFrom, entityData.DefaultEMailFrom);
				entityData.DefaultEMailFrom = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.DefaultEMailFrom, entityData.DefaultEMailFrom);
				OnPropertyChanged("DefaultEMailFrom");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String UsuarioSMTP
		{
			get { return entityData.UsuarioSMTP; }
			set
			{
				if (entityData.UsuarioSMTP == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.UsuarioSMTP, entityData.UsuarioSMTP);
				entityData.UsuarioSMTP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.UsuarioSMTP, entityData.UsuarioSMTP);
				OnPropertyChanged("UsuarioSMTP");
			}
		}
		

		/// <summary>
		/// Like the other string properties, the getter returns the stored text unchanged, and the
		/// setter compares by content before storing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String PasswordSMTP
		{
			get { return entityData.PasswordSMTP; }
			set
			{
				if (entityData.PasswordSMTP == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PasswordSMTP, entityData.PasswordSMTP);
				entityData.PasswordSMTP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PasswordSMTP, entityData.PasswordSMTP);
				OnPropertyChanged("PasswordSMTP");
			}
		}
		

		/// <summary>
		/// Decimal == compares numeric value and ignores scale. Assigning 5.00m over a stored 5.0m
		/// returns early, and the store keeps 5.0m with its original scale. Assigning 5.01m runs
		/// the full sequence.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal CosteFijoArticulo
		{
			get { return entityData.CosteFijoArticulo; }
			set
			{
				if (entityData.CosteFijoArticulo == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.CosteFijoArticulo, entityData.CosteFijoArticulo);
				entityData.CosteFijoArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.CosteFijoArticulo, entityData.CosteFijoArticulo);
				OnPropertyChanged("CosteFijoArticulo");
			}
		}
		

		/// <summary>
		/// Another decimal with no bounds check. A value such as 150 or -3 is accepted and stored
		/// as given.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeGastosSeguros
		{
			get { return entityData.PorcentajeGastosSeguros; }
			set
			{
				if (entityData.PorcentajeGastosSeguros == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				entityData.PorcentajeGastosSeguros = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros");
			}
		}
		

		/// <summary>
		/// This string and the next are stored and compared like the other text settings. Nothing
		/// here checks their form or that they refer to anything.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String SharePointSite
		{
			get { return entityData.SharePointSite; }
			set
			{
				if (entityData.SharePointSite == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.SharePointSite, entityData.SharePointSite);
				entityData.SharePointSite = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.SharePointSite, entityData.SharePointSite);
				OnPropertyChanged("SharePointSite");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String SharePointDocLibrary
		{
			get { return entityData.SharePointDocLibrary; }
			set
			{
				if (entityData.SharePointDocLibrary == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.SharePointDocLibrary, entityData.SharePointDocLibrary);
				entityData.SharePointDocLibrary = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.SharePointDocLibrary, entityData.SharePointDocLibrary);
				OnPropertyChanged("SharePointDocLibrary");
			}
		}
		

		/// <summary>
		/// URLEstadisticasAEAT is kept as plain text rather than as a Uri, so text that is not a
		/// well-formed address is accepted.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String URLEstadisticasAEAT
		{
			get { return entityData.URLEstadisticasAEAT; }
			set
			{
				if (entityData.URLEstadisticasAEAT == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.URLEstadisticasAEAT, entityData.URLEstadisticasAEAT);
				entityData.URLEstadisticasAEAT = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.URLEstadisticasAEAT, entityData.URLEstadisticasAEAT);
				OnPropertyChanged("URLEstadisticasAEAT");
			}
		}
		

		/// <summary>
		/// This decimal field is separate from PorcentajeGastosSeguros. Changing one leaves the
		/// other and its events untouched.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeGastosSegurosCompra
		{
			get { return entityData.PorcentajeGastosSegurosCompra; }
			set
			{
				if (entityData.PorcentajeGastosSegurosCompra == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PorcentajeGastosSegurosCompra, entityData.PorcentajeGastosSegurosCompra);
				entityData.PorcentajeGastosSegurosCompra = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PorcentajeGastosSegurosCompra, entityData.PorcentajeGastosSegurosCompra);
				OnPropertyChanged("PorcentajeGastosSegurosCompra");
			}
		}
		

		/// <summary>
		/// The IdIdioma properties are independent strings. Setting IdIdiomaDefecto copies nothing
		/// into IdIdiomaEsES, IdIdiomaCaES or IdIdiomaEnUS, and none of those writes back into it.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdiomaDefecto
		{
			get { return entityData.IdIdiomaDefecto; }
			set
			{
				if (entityData.IdIdiomaDefecto == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdIdiomaDefecto, entityData.IdIdiomaDefecto);
				entityData.IdIdiomaDefecto = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdIdiomaDefecto, entityData.IdIdiomaDefecto);
				OnPropertyChanged("IdIdiomaDefecto");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdiomaEsES
		{
			get { return entityData.IdIdiomaEsES; }
			set
			{
				if (entityData.IdIdiomaEsES == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdIdiomaEsES, entityData.IdIdiomaEsES);
				entityData.IdIdiomaEsES = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdIdiomaEsES, entityData.IdIdiomaEsES);
				OnPropertyChanged("IdIdiomaEsES");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdiomaCaES
		{
			get { return entityData.IdIdiomaCaES; }
			set
			{
				if (entityData.IdIdiomaCaES == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdIdiomaCaES, entityData.IdIdiomaCaES);
				entityData.IdIdiomaCaES = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdIdiomaCaES, entityData.IdIdiomaCaES);
				OnPropertyChanged("IdIdiomaCaES");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdiomaEnUS
		{
			get { return entityData.IdIdiomaEnUS; }
			set
			{
				if (entityData.IdIdiomaEnUS == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdIdiomaEnUS, entityData.IdIdiomaEnUS);
				entityData.IdIdiomaEnUS = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdIdiomaEnUS, entityData.IdIdiomaEnUS);
				OnPropertyChanged("IdIdiomaEnUS");
			}
		}
		

		/// <summary>
		/// Decimal property with the same scale-insensitive equality as the other decimal settings,
		/// so 2.5m over 2.50m raises nothing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeGastosAranceles
		{
			get { return entityData.PorcentajeGastosAranceles; }
			set
			{
				if (entityData.PorcentajeGastosAranceles == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				entityData.PorcentajeGastosAranceles = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				OnPropertyChanged("PorcentajeGastosAranceles");
			}
		}
		

		/// <summary>
		/// SharedDocuments follows the string pattern, so an assignment whose content matches the
		/// stored text raises nothing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String SharedDocuments
		{
			get { return entityData.SharedDocuments; }
			set
			{
				if (entityData.SharedDocuments == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.SharedDocuments, entityData.SharedDocuments);
				entityData.SharedDocuments = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.SharedDocuments, entityData.SharedDocuments);
				OnPropertyChanged("SharedDocuments");
			}
		}
		

		/// <summary>
		/// IdArticuloOperacion and IdSerieRecepcion are string identifiers. Case counts in the
		/// comparison, so "ab" over "AB" marks the entity as changed.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloOperacion
		{
			get { return entityData.IdArticuloOperacion; }
			set
			{
				if (entityData.IdArticuloOperacion == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdArticuloOperacion, entityData.IdArticuloOperacion);
				entityData.IdArticuloOperacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdArticuloOperacion, entityData.IdArticuloOperacion);
				OnPropertyChanged("IdArticuloOperacion");
			}
		}
		

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdSerieRecepcion
		{
			get { return entityData.IdSerieRecepcion; }
			set
			{
				if (entityData.IdSerieRecepcion == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdSerieRecepcion, entityData.IdSerieRecepcion);
				entityData.IdSerieRecepcion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdSerieRecepcion, entityData.IdSerieRecepcion);
				OnPropertyChanged("IdSerieRecepcion");
			}
		}
		

		/// <summary>
		/// A Boolean has only two values, so every assignment that gets past the guard flips the
		/// flag: true over false, or false over true.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean PermiteArticuloDest
		{
			get { return entityData.PermiteArticuloDest; }
			set
			{
				if (entityData.PermiteArticuloDest == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PermiteArticuloDest, entityData.PermiteArticuloDest);
				entityData.PermiteArticuloDest = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PermiteArticuloDest, entityData.PermiteArticuloDest);
				OnPropertyChanged("PermiteArticuloDest");
			}
		}
		

		/// <summary>
		/// This flag is kept apart from PermiteArticuloDest. Each flag has its own
		/// ConfiguracionColumn member and its own property-changed name.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean PermiteArticuloDestCompra
		{
			get { return entityData.PermiteArticuloDestCompra; }
			set
			{
				if (entityData.PermiteArticuloDestCompra == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.PermiteArticuloDestCompra, entityData.PermiteArticuloDestCompra);
				entityData.PermiteArticuloDestCompra = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.PermiteArticuloDestCompra, entityData.PermiteArticuloDestCompra);
				OnPropertyChanged("PermiteArticuloDestCompra");
			}
		}
		

		/// <summary>
		/// IdMoneda is a string identifier compared ordinally. The setter stores it with no lookup
		/// or validation.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get { return entityData.IdMoneda; }
			set
			{
				if (entityData.IdMoneda == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		

		/// <summary>
		/// Nullable Int64 with the same Nullable.Equals guard as the nullable Int32 properties. 7
		/// over null and null over 7 are changes; null over null is not.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdCalendario
		{
			get { return entityData.IdCalendario; }
			set
			{
				if (Nullable.Equals(entityData.IdCalendario, value))
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdCalendario, entityData.IdCalendario);
				OnPropertyChanged("IdCalendario");
			}
		}
		

		/// <summary>
		/// IdArticuloFacturaEstimada is another free-text identifier, stored and reported in the
		/// same order as the other string settings.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloFacturaEstimada
		{
			get { return entityData.IdArticuloFacturaEstimada; }
			set
			{
				if (entityData.IdArticuloFacturaEstimada == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				entityData.IdArticuloFacturaEstimada = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				OnPropertyChanged("IdArticuloFacturaEstimada");
			}
		}
		

		/// <summary>
		/// The setter itself only stores the flag and raises the events. Any further effect of the
		/// value comes from handlers of those events.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean UsarSSL
		{
			get { return entityData.UsarSSL; }
			set
			{
				if (entityData.UsarSSL == value)
					return;
					
				OnColumnChanging(ConfiguracionColumn.UsarSSL, entityData.UsarSSL);
				entityData.UsarSSL = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.UsarSSL, entityData.UsarSSL);
				OnPropertyChanged("UsarSSL");
			}
		}
		

		/// <summary>
		/// Nullable Int32 that is cleared by assigning null. Because the guard uses
		/// Nullable.Equals, writing 4 over 4 is ignored.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacenDefecto
		{
			get { return entityData.IdSysAlmacenDefecto; }
			set
			{
				if (Nullable.Equals(entityData.IdSysAlmacenDefecto, value))
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdSysAlmacenDefecto, entityData.IdSysAlmacenDefecto);
				entityData.IdSysAlmacenDefecto = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdSysAlmacenDefecto, entityData.IdSysAlmacenDefecto);
				OnPropertyChanged("IdSysAlmacenDefecto");
			}
		}
		

		/// <summary>
		/// Last property of the region. Like every other setter here, it promotes EntityState only
		/// from Unchanged and raises OnPropertyChanged after OnColumnChanged.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacenImportacion
		{
			get { return entityData.IdSysAlmacenImportacion; }
			set
			{
				if (Nullable.Equals(entityData.IdSysAlmacenImportacion, value))
					return;
					
				OnColumnChanging(ConfiguracionColumn.IdSysAlmacenImportacion, entityData.IdSysAlmacenImportacion);
				entityData.IdSysAlmacenImportacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ConfiguracionColumn.IdSysAlmacenImportacion, entityData.IdSysAlmacenImportacion);
				OnPropertyChanged("IdSysAlmacenImportacion");
			}
		}
		
		#endregion
	}
}

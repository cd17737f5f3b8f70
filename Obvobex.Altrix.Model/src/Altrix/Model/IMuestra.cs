/*
 * Declares a record with an Int32 IdMuestra and its Original-prefixed twin. It carries customer,
 * contact, quantity, dates, shipping address and tracking fields, Clone, and the LoteMuestra and
 * MuestraCalidad rows that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMuestra
	{
		#region Properties
		
		System.Int32 IdMuestra
		{
			get; set;
		} 
		
		System.Int32 OriginalIdMuestra
		{
			get; set;
		} 
		
		System.DateTime FechaSolicitud
		{
			get; set;
		} 
		
		string IdCliente
		{
			get; set;
		} 
		
		System.Int64? IdContacto
		{
			get; set;
		} 
		
		System.Decimal Unidades
		{
			get; set;
		} 
		
		/// <summary>
		/// FechaEnvio and FechaRecepcion are nullable but FechaSolicitud is not, so a record can
		/// exist with only FechaSolicitud set.
		/// </summary>
		System.DateTime? FechaEnvio
		{
			get; set;
		} 
		
		System.DateTime? FechaRecepcion
		{
			get; set;
		} 
		
		string Observaciones
		{
			get; set;
		} 
		
		string IdRepresentante2
		{
			get; set;
		} 
		
		string IdProyecto
		{
			get; set;
		} 
		
		System.Int32? EstadoMuestra
		{
			get; set;
		} 
		
		string IdClasificacionCliente
		{
			get; set;
		} 
		
		/// <summary>
		/// IdDomicilioEnvio is an optional link, and the address strings below have their own
		/// setters. Nothing in the contract keeps them in step with that link.
		/// </summary>
		System.Int32? IdDomicilioEnvio
		{
			get; set;
		} 
		
		string DireccionEnvio
		{
			get; set;
		} 
		
		string MunicipioEnvio
		{
			get; set;
		} 
		
		string CodigoPostalEnvio
		{
			get; set;
		} 
		
		string ProvinciaEnvio
		{
			get; set;
		} 
		
		string IdPaisEnvio
		{
			get; set;
		} 
		
		string IdResponsableSeguimiento
		{
			get; set;
		} 
		
		string Nombre
		{
			get; set;
		} 
		
		System.Int32? IdTipoMuestraCC
		{
			get; set;
		} 
		
		string Telefono
		{
			get; set;
		} 
		
		System.Decimal? CosteEnvio
		{
			get; set;
		} 
		
		System.Int64? IdSysEmpresa
		{
			get; set;
		} 
		
		string RazonSocial
		{
			get; set;
		} 
		
		string ObservacionesFeedBack
		{
			get; set;
		} 
		
		string CourierEnvio
		{
			get; set;
		} 
		
		string TrackingNrEnvio
		{
			get; set;
		} 
		
		string EmailEnvio
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<LoteMuestra> LoteMuestraCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// IMuestraCalidad.IdMuestra is a nullable Int32, so a MuestraCalidad row may carry no
		/// IdMuestra value at all.
		/// </summary>
		TList<MuestraCalidad> MuestraCalidadCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}

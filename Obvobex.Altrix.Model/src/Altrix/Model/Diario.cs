#region "Using Directives"
using System;
#endregion
namespace Obvobex.Altrix.Model
{	
	#region Diario Class
	/// <summary>
	/// Represents a strongly typed entity that is used when selecting and updating against the underlying table called 'Diario'.
	/// </summary>
	/// <remarks>
	/// Begin customizable content here.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class Diario : Obvobex.Altrix.Model.DiarioBase
	{
		#region Private Member Declarations
		/// <summary>
		/// These values are held only in this subclass's fields and are not part of DiarioBase.
		/// </summary>
		System.DateTime fechaVencimiento;
		/// <summary>
		/// IdFormaPago and GrupoVentas start as null until they are assigned.
		/// </summary>
		string idFormaPago;
		/// <summary>
		/// CuotaIVA and CuotaRecargo start at 0 and are not checked against each other or against
		/// any base amount.
		/// </summary>
		decimal cuotaIVA;
		decimal cuotaRecargo;
		string grupoVentas;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Diario"/> class.
		/// </summary>
		public Diario()
		{}
		#endregion Constructors

		#region Public Properties
				
		/// <summary>
		/// Gets or sets the GrupoVentas property.  
		/// </summary>
		/// <value>Type: string</value>
		public string GrupoVentas
		{
			get
			{
				return grupoVentas;
			}
			set
			{
				grupoVentas = value;
			}
		}
		/// <summary>
		/// Gets or sets the CuotaRecargo property.  
		/// </summary>
		/// <value>Type: decimal</value>
		public decimal CuotaRecargo
		{
			get
			{
				return cuotaRecargo;
			}
			set
			{
				cuotaRecargo = value;
			}
		}
		/// <summary>
		/// Gets or sets the CuotaIVA property.  
		/// </summary>
		/// <value>Type: decimal</value>
		public decimal CuotaIVA
		{
			get
			{
				return cuotaIVA;
			}
			set
			{
				cuotaIVA = value;
			}
		}
		/// <summary>
		/// Gets or sets the IdFormaPago property.  
		/// </summary>
		/// <value>Type: string</value>
		public string IdFormaPago
		{
			get
			{
				return idFormaPago;
			}
			set
			{
				idFormaPago = value;
			}
		}
		/// <summary>
		/// Gets or sets the FechaVencimiento property.  
		/// </summary>
		/// <value>Type: System.DateTime</value>
		public System.DateTime FechaVencimiento
		{
			get
			{
				return fechaVencimiento;
			}
			set
			{
				fechaVencimiento = value;
			}
		}
		#endregion Public Properties

	}//End Class
	#endregion

} // end namespace

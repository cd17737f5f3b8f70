using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the columns in the business entity Subcuentas
	/// </summary>
	
	[Serializable]
	public enum SubcuentasColumn
	{		
		/// <summary>
		/// PrimaryKey
		/// </summary>
		[EnumTextValue("PkId")]
		[ColumnEnum("PkId", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
		PkId = 1,		
		/// <summary>
		/// Código de la cuenta
		/// </summary>
		[EnumTextValue("Cod")]
		[ColumnEnum("Cod", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 12)]
		Cod = 2,		
		/// <summary>
		/// Descripción de la cuenta
		/// </summary>
		[EnumTextValue("Titulo")]
		[ColumnEnum("Titulo", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 40)]
		Titulo = 3,		
		/// <summary>
		/// Identificador, generalmente nif
		/// </summary>
		[EnumTextValue("Nif")]
		[ColumnEnum("Nif", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 15)]
		Nif = 4,		
		/// <summary>
		/// Domicilio de la empresa
		/// </summary>
		[EnumTextValue("Domicilio")]
		[ColumnEnum("Domicilio", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 35)]
		Domicilio = 5,		
		/// <summary>
		/// Población de la empresa
		/// </summary>
		[EnumTextValue("Poblacion")]
		[ColumnEnum("Poblacion", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 25)]
		Poblacion = 6,		
		/// <summary>
		/// Provincia de la empresa
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 20)]
		Provincia = 7,		
		/// <summary>
		/// Código postal de la sede de la empresa
		/// </summary>
		[EnumTextValue("CodPostal")]
		[ColumnEnum("CodPostal", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 5)]
		CodPostal = 8,		
		/// <summary>
		/// Verdadero si la cuenta admite multiples divisas
		/// </summary>
		[EnumTextValue("Divisa")]
		[ColumnEnum("Divisa", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Divisa = 9,		
		/// <summary>
		/// (En caso de Divisa) Divisa presentación de saldos
		/// </summary>
		[EnumTextValue("Coddivisa")]
		[ColumnEnum("Coddivisa", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 5)]
		Coddivisa = 10,		
		/// <summary>
		/// Verdadero si debe asignarse el contrapartida en los apuntes
		/// </summary>
		[EnumTextValue("Documento")]
		[ColumnEnum("Documento", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Documento = 11,		
		/// <summary>
		/// Movimientos de la cuenta suman cero (ej. IVA)
		/// </summary>
		[EnumTextValue("Ajustame")]
		[ColumnEnum("Ajustame", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Ajustame = 12,		
		/// <summary>
		/// E=Neutral, S=Soportado, R=Repercutido
		/// </summary>
		[EnumTextValue("TipoIVA")]
		[ColumnEnum("TipoIVA", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		TipoIVA = 13,		
		/// <summary>
		/// Código del proyecto analítico a imputar por defecto
		/// </summary>
		[EnumTextValue("Proye")]
		[ColumnEnum("Proye", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 9)]
		Proye = 14,		
		/// <summary>
		/// Subcuenta equivalente bien sea deudora o acreedora
		/// </summary>
		[EnumTextValue("SubEquiv")]
		[ColumnEnum("SubEquiv", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 12)]
		SubEquiv = 15,		
	}
}

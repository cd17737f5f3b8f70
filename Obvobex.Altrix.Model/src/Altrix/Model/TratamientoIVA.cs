namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TratamientoIVA</c> enumeration.
///</summary>
public enum TratamientoIVA
{
	/// <summary>
	/// Values run from 0 to 4. Exento is 0, so the default of the enum is Exento.
	/// </summary>
	Exento = 0,
	Sujeto = 1,
	SujetoConRecargo = 2,
	Intrastat = 3,
	Exportacion = 4,
	// Names the services use for the treatments above.
	SinIVA = Exento,
	NoSujeto = Exento,
	Normal = Sujeto,
	Recargo = SujetoConRecargo,
	ConREyIVA = SujetoConRecargo,
	REConRecargoDeEquivalencia = SujetoConRecargo
}
}

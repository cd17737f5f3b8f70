namespace Obvobex.Altrix.Model
{
	#region AcuerdoEntrega
	/// <summary>
	/// Represents the delivery agreement.
	/// </summary>
    public enum AcuerdoEntrega
	{
		/// <summary>
		/// The numeric values are the stored codes. Reordering or renumbering them changes the
		/// meaning of saved data.
		/// </summary>
		Carga	= 0, // Carga
		Embarque= 1, //Embarque
		Llegada	= 2  // Llegada
	}
	#endregion

	#region AdmisionMedicado
	public enum AdmisionMedicado
	{
		Admite			= 0,  //Admite
		NoAdmite		= 1,  //No Admite
		Únicamente		= 2,  //Únicamente
	}
	#endregion
}

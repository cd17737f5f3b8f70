namespace Obvobex.Altrix.Model
{
	#region EstadoRPA
	///<summary>Descripción de enumerado EstadoRPA</summary>
	public enum EstadoRPA
	{
		/// <summary>
		/// Only Activo has an explicit value, and the other members are numbered implicitly as 1
		/// and 2. Inserting a member above them would shift their values.
		/// </summary>
		Activo = 0,
		AdmiteImport,
		Finalizado
	}//End of enum
	#endregion EstadoRPA
}//End of namespace

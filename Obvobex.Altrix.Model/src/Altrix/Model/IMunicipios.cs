/*
 * Declares a record with two strings, Municipio and Provincia, each with an Original-prefixed
 * twin, plus IdPais and Clone.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMunicipios
	{
		#region Properties
		
		string Municipio
		{
			get; set;
		} 
		
		string OriginalMunicipio
		{
			get; set;
		} 
		
		string Provincia
		{
			get; set;
		} 
		
		string OriginalProvincia
		{
			get; set;
		} 
		
		string IdPais
		{
			get; set;
		} 
		
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}

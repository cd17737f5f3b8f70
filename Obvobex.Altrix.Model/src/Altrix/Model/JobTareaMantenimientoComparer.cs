using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// La clase comparadora de <c>JobTareaMantenimiento</c>
	/// </summary>
	public class JobTareaMantenimientoComparer: IComparer<JobTareaMantenimiento>
	{
		/// <summary>
		/// Variable que almacena que columna nos sirve para comparar entidades.
		/// </summary>
		private JobTareaMantenimientoColumn whichComparison;

		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoComparer</c>
		/// </summary>
		public JobTareaMantenimientoComparer()
		{
			whichComparison = (JobTareaMantenimientoColumn)System.Enum.GetValues(typeof(JobTareaMantenimientoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoComparer</c>
		/// </summary>
		/// <param name="column">Una de las columnas del catálogo donde se hara la comparación de entidades</param>
		public JobTareaMantenimientoComparer(JobTareaMantenimientoColumn column)
		{
			// The parameterless constructor leaves this at the enum's first (lowest) defined member, so
			// comparison then uses that column.
			whichComparison = column;
		}

		/// <summary>
		/// Descripción del método general Equals
		/// </summary>
		/// <param name="a">Entidad a</param>
		/// <param name="b">Entidad b</param>
		/// <returns><p><c>true</c> si la Entidad "a" es igual que la Entidad "b"</p><p><c>false</c> si la Entidad "a" es diferente que la Entidad "b"</p></returns>
		public bool Equals(JobTareaMantenimiento a, JobTareaMantenimiento b)
		{
			// Equality here means equal on the chosen column only, so two different tasks with the
			// same value compare as equal.
			return Compare(a, b) == 0;
		}		
		
		/// <summary>
		/// Obtém o código de hash para a entidade especificada.
		/// </summary>
		/// <param name="entity">Entidade da qual se obterá o <em>hash</em>.</param>
		/// <returns>Código de <em>hash</em> para a entidade.</returns>
		public int GetHashCode(JobTareaMantenimiento entity)
		{
			// Hashing uses the whole entity, not the compared column, so hash and Equals may
			// disagree when used as a key comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		///  Descripcion del método general Compare
		/// </summary>
		/// <param name="a">Una entidad "a"</param>
		/// <param name="b">Una entidad "b"</param>
		/// <returns><c>int</c> con el resultado de la comparación de la Entidad "a" y la Entidad "b"</returns>
		public int Compare(JobTareaMantenimiento a, JobTareaMantenimiento b)
		{	
			// The enum member's name is passed as the property name, so each column name must
			// match a property on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());	
			return comparer.Compare(a, b);		
		}
		
		// <summary>
		//  Columna por la que se desea hacer la comparación
		// </summary>
		public JobTareaMantenimientoColumn WhichComparison
		{
			get{ return whichComparison; }
			// Changing the column between sorts is allowed because each Compare builds its
			// comparer anew.
			set { whichComparison = value; }
		}
	}
}

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The service class for <see cref="Paises"/> domain object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PaisesService : PaisesServiceBase
	{
		/// <summary>
		/// This field holds the one instance that Instance hands out.
		/// </summary>
		private static PaisesService instance;
		public PaisesService() : base()
		{

		}

		public static PaisesService Instance
		{
			get
			{
				// The instance is created on first access, and the same one is returned from then
				// on.
				if (instance == null)
					instance = new PaisesService();
				return instance;
			}
		}
		static PaisesService()
		{
		}
	}
}

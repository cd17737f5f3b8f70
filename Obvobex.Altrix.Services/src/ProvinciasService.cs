#region Using directives

using System;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	///Provides DataRepository access to database for entity - [Provincias]  
	///</summary>
	[CLSCompliant(true)]
	public class ProvinciasService : ProvinciasServiceBase
	{
        #region Singleton
		/// <summary>
		/// Holds the shared instance; it stays null until Instance is first read.
		/// </summary>
		private static ProvinciasService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProvinciasService"/> class.
		/// </summary>
		public ProvinciasService()
		{
		}

		/// <summary>
		/// Gets the shared instance, creating it on first use.
		/// </summary>
		public static ProvinciasService Instance
		{
			get
			{
				// The public constructor still lets callers make separate instances outside this
				// field.
				if (instance == null)
				{
					instance = new ProvinciasService();
				}
				return instance;
			}
		}

		/// <summary>
		/// The explicit static constructor removes beforefieldinit, so type initialisation runs on
		/// first use of the type.
		/// </summary>
		static ProvinciasService()
		{
		}
        #endregion
	} // end class
} // end namespace

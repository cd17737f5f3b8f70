namespace Obvobex.Altrix.Services
{	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Core;
}

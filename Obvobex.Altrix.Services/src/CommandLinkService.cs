using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    ///<summary>
    /// This class is used to apply business rules (tier) before or after a services operation. 
    ///</summary>
    [CLSCompliant(true)]
    public class CommandLinkService : CommandLinkServiceBase
    {
	    /// <summary>
	    /// A lazily created shared instance; it is not locked, so two threads reading it first can
	    /// each create one.
	    /// </summary>
	    static CommandLinkService instance = null;
	    public CommandLinkService()
					    : base()
	    {
	    }

        public static CommandLinkService Instance
	    {
		    get
		    {
			    // The first access creates the instance; it is never replaced or reset after that.
			    if (CommandLinkService.instance == null)
				    CommandLinkService.instance = new CommandLinkService();    
					
			    return CommandLinkService.instance;
		    }
	    }
    }
}

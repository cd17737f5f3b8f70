using System;
using System.Linq;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.Signals
{
    public class SignalsService
    {
        /// <summary>
        /// Picks the signal source. With no server id it is always the local AltrixSignals; with an
        /// unknown server id it is null.
        /// </summary>
        public static ISignalsServer GetSignalsServer(int? idServer)
        {
            if (!idServer.HasValue)
            {
                return new AltrixSignals(idServer);
            }

            RegistroServidor servidor = RegistroServidorService.Instance.GetByIdRegistroServidor(idServer.Value);

            if (servidor == null)
            {
                return null;
            }

            // A ServerType like "Namespace.Type, Assembly" chooses a class from an assembly
            // already loaded, built with the server id as its only constructor argument. If no
            // loaded assembly has that name, or ServerType has no comma, LanmevelSignals is used.
            if (!string.IsNullOrEmpty(servidor.ServerType) && servidor.ServerType.Contains(","))
            {
                string[] comps = servidor.ServerType.Split(new char[] { ',' });
                string assemblyName = comps[1].Trim();

                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.GetName().Name == assemblyName)
                    {
                        Type t = asm.GetType(comps[0]);
                        if (t != null)
                        {
                            return Activator.CreateInstance(t, idServer) as ISignalsServer;
                        }
                        else
                        {
                            // The assembly is found but the type is not: null is returned and
                            // LanmevelSignals is not used.
                            return null;
                        }
                    }
                }
            }

            return new LanmevelSignals(idServer);
        }
    }
}

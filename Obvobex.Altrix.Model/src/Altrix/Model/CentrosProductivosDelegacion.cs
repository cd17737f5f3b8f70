/*
 * Serializable CentrosProductivosDelegacion entity type that adds no members of its own and takes
 * all its data and behaviour from CentrosProductivosDelegacionBase.
 */
#region using directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Drawing.Design;
using Obvobex.Altrix.Model;

#endregion
namespace Obvobex.Altrix.Model
{
    #region CentrosProductivosDelegacion Class
   
    [CLSCompliant(true)]
    [Serializable]
    public class CentrosProductivosDelegacion : CentrosProductivosDelegacionBase
    {
    }
    #endregion
    
}

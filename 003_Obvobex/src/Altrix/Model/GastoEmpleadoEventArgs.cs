#region

using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Db;
using Obvobex.Db.Helpers;
using Obvobex.Db.Enums;
using Obvobex.Db.Extensions;
using Obvobex.Db.WebServices.Protocol;
using Obvobex.Db.Attributes;
using Obvobex.Db.Metadata;
using Obvobex.Db.Metadata.Filtering;
using Obvobex.Db.Metadata.Sorting;
using Obvobex.Integra.Enums;
using Obvobex.Integra;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Clase que define la clase de eventos de GastoEmpleado
    /// </summary>
	[Serializable]
    public delegate void GastoEmpleadoEventHandler(object sender, GastoEmpleadoEventArgs e);
}

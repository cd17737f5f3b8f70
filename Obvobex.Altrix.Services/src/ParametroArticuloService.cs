/*
 * Stores and queries article parameters. Each save runs inside a transaction and sets the
 * parameter's typing first. Value get/set and typing calls go to one ProcessParameterService
 * created with the instance. Lookups build filter strings for Search, with single quotes doubled
 * in text values. The delete runs raw SQL joined to articulos. A lazily created static instance is
 * exposed through Instance.
 */
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Linq;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Model;
using System.DirectoryServices;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// ParametroArticulo service operation implementation.
	///</summary>
	[System.CLSCompliant(true)]
	public class ParametroArticuloService : ParametroArticuloServiceBase, IProcessParameterService
	{
        private ProcessParameterService ppService;

        public ParametroArticuloService()
        {
            this.ppService = new ProcessParameterService();
        }

        public override ParametroArticulo Save(ParametroArticulo entity)
        {
            // Typing is set before base.Save, and Complete is reached only if both calls return
            // without throwing.
            using (AxTransaction t = new AxTransaction(entity))
            {
                this.ppService.SetTipado(entity);
                base.Save(entity);

                t.Complete();
            }

            return entity;
        }

        public object GetValor(IProcessParameter parametro)
        {
            return this.ppService.GetValor(parametro);
        }

        public void SetValor(IProcessParameter parametro, string valor)
        {
            this.ppService.SetValor(parametro, valor);
        }

        public void SetValor(IProcessParameter parametro)
        {
            this.ppService.SetValor(parametro);
        }

        public void SetTipado(IProcessParameter parametro)
        {
            this.ppService.SetTipado(parametro);
        }

        public bool DeleteByIdSysArticulo(long idSysArticulo)
        {
            // The long parameter formats to digits only. Rows are chosen through the articulos
            // join on IdSysObject, not by a column of ParametroArticulo.
            QueryService.ExecuteNonQuery(string.Format("DELETE pa from ParametroArticulo pa\r\ninner join articulos a on pa.IdArticulo = a.IdArticulo\r\nWHERE a.IdSysObject={0}", idSysArticulo));
            return true;
        }

        public TList<ParametroArticulo> GetByIdArticuloIdNode(string idArticulo, int? idNode)
        {
            // Example: idArticulo A'1 with a null idNode gives IdArticulo='A''1' AND IdNode IS
            // NULL. With idNode 5 the filter ends IdNode = 5.
            return Search(string.Format("IdArticulo='{0}' AND IdNode {1}", EscapeLiteral(idArticulo), idNode != null ? "= " + idNode.Value.ToString() : "IS NULL")) as TList<ParametroArticulo>;
        }

        public TList<ParametroArticulo> GetByIdArticuloEmpiezaPorNombreParametro(string idArticulo, string nombreArticulo)
        {
            // The appended % makes this a prefix match, so Max matches every NombreParametro
            // starting with Max.
            return Search("IdArticulo = '"+EscapeLiteral(idArticulo)+"' AND NombreParametro LIKE '"+EscapeLiteral(nombreArticulo)+"%'") as TList<ParametroArticulo>;
        }

        private static string EscapeLiteral(string value)
        {
            // Null stays null. O'Brien becomes O''Brien, the SQL string-literal form of a quote.
            return value == null ? null : value.Replace("'", "''");
        }

        public static ParametroArticuloService Instance
        {
            get
            {
                // The service is created on first access, and later accesses return that same
                // object.
                if (instance == null)
                {
                    instance = new ParametroArticuloService();
                }
                return instance;
            }
        }

        static ParametroArticuloService instance;
	}
}

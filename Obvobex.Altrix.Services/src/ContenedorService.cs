using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[System.CLSCompliant(true)]
	public class ContenedorService : ContenedorServiceBase
	{

        #region Instance
        // Singleton instance
        private static ContenedorService instance = null;

        /// <summary>
        /// Instancia del Servicio de Contenedores
        /// </summary>
        public static ContenedorService Instance 
        {
            get 
            {
                if (instance == null)
                {
                    // Lazy creation without a lock. Concurrent first calls can each construct an
                    // instance.
                    instance = new ContenedorService();
                }
                return instance;
            }
        }
        #endregion Instance

        #region Constructor

        public ContenedorService()
		{ }
        #endregion Constructor

        #region Overrides

		/// <summary>
		/// Valida el contenedor y lo guarda.
		/// </summary>
		/// <param name="entity"></param>
        public override Contenedor Save(Contenedor entity)
        {
            ValidaContenedor(entity);
            return base.Save(entity);
        }

        public override bool Delete(Contenedor entity)
        {
            // The lines and the container are removed in one transaction, so a failure leaves both
            // in place. Lines go first so that no line is left pointing at a deleted container.
            using (AxTransaction tx = new AxTransaction(entity))
            {
                // eliminamos todas las líneas del contenedor
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaContenedor>));
                new LineaContenedorService().Delete(entity.LineaContenedorCollection);

                // eliminamos el contenedor
                base.Delete(entity);

                tx.Complete();
            }

            return true;
        }

        #endregion Overrides


        #region Validación
        public void ValidaContenedor(Contenedor entity)
        {
            if (entity == null) return;

            if (entity.IsDirty == true)
            {
            }
        }

        public bool ValidaListaContenedores(IList<Contenedor> listaContenedor, long idSysImportacion, string idUnidadBase)
        {
            if (listaContenedor == null) return false;

            Hashtable ht = GetArticlesUnitByIMP(idSysImportacion, idUnidadBase);

            Hashtable htImp = new PedidosCompraService().GetArticlesUnitByIMP(idSysImportacion, idUnidadBase);

            foreach (Contenedor copiaContenedor in listaContenedor)
            {
                // buscamos todas aquellas líneas de contenedor que no tengan capacidad suficiente
                if (copiaContenedor.LineaContenedorCollection.IsLoaded == false) this.DeepLoad(copiaContenedor, false, DeepLoadType.IncludeChildren, typeof(TList<LineaContenedor>));
                foreach (LineaContenedor lineaContenedor in copiaContenedor.LineaContenedorCollection)
                {
                    // The running total starts from the quantities already stored in all
                    // containers of this import. So a list whose containers are already saved for
                    // the same IMP has its own lines counted a second time.
                    decimal qty = ht.ContainsKey(lineaContenedor.IdArticulo) ? (decimal)ht[lineaContenedor.IdArticulo] : 0;
                    //sumamos la nueva cantidad
                    qty = qty + ConversionUnidadesService.GetQuantity(lineaContenedor.Unidades, lineaContenedor.IdUnidadBase, idUnidadBase);
                    ht[lineaContenedor.IdArticulo] = qty;

                    // An article the purchase import doesn't list rejects the whole list at once.
                    // So does any running total above the import's figure for that article,
                    // because every container's lines add onto what is already stored for the IMP.
                    if (!(htImp.ContainsKey(lineaContenedor.IdArticulo)) || (decimal)ht[lineaContenedor.IdArticulo] > (decimal)htImp[lineaContenedor.IdArticulo])
                        return false;
                }
            }

            return true;
        }

        public bool ValidaListaContenedores(Contenedor contenedor, int copias)
        {
            // The same instance is added copias times, so its lines are counted copias times in
            // the running totals. With copias = 3 and a line of 10 units, 30 units are added for
            // that article. If copias is 0 the list is empty and the result is true.
            List<Contenedor> listaContenedores = new List<Contenedor>(copias);
            for (int i = 0; i < copias; i++)
                listaContenedores.Add(contenedor);

            return this.ValidaListaContenedores(listaContenedores, 
                                                contenedor.IdSysImportacion, 
                                                string.IsNullOrEmpty(contenedor.IdUnidadBase) ? "kg" : contenedor.IdUnidadBase);
        }

        /// <summary>
        /// Valida si el contenedor cabe dentro del límite de la capacidad máxima
        /// </summary>
        public void ValidaCapacidadContenedor(Contenedor entity)
        {
            // The tara is 0 and is given in the container's own unit, so only the weight of the
            // goods counts.
            ValidaCapacidadContenedor(entity, 0, entity.IdUnidadBase);

        }

        public void ValidaCapacidadContenedor(Contenedor entity, decimal tara, string idUnidadBaseTara)
        {
            if (IsValidCapacidadContenedor(entity, tara, idUnidadBaseTara) == false)
                throw new Exception(Properties.Resources.exc_LinesQtyGreatherThanContainerQty);
        }

        /// <summary>
        /// Comprueba si el contenedor cumple las restricciones de capacidad teniendo en cuenta sólo el peso de la mercancía y la capacidad del contenedor.
        /// </summary>
        /// <param name="entity">Contenedor con las líneas que contiene.</param>
        /// <returns>True si el contenedor cumple las restricciones.</returns>
        public bool IsValidCapacidadContenedor(Contenedor entity)
        {
            return IsValidCapacidadContenedor(entity, 0, entity.IdUnidadBase);
        }

        /// <summary>
        /// Comprueba si el contenedor cumple las restricciones de capacidad teniendo en cuenta el peso de la mercancía introducido, la tara del continente y la capacidad del contenedor.
        /// </summary>
        /// <param name="entity">Contenedor con las líneas que contiene.</param>
        /// <param name="tara">Peso de la tara del continente.</param>
        /// <param name="idUnidadBaseTara">Unidad base de la tara continente.</param>
        /// <returns>True si el contenedor cumple las restricciones.</returns>
        public bool IsValidCapacidadContenedor(Contenedor entity, decimal tara, string idUnidadBaseTara)
        {
            if (entity is null)
            {
                throw new ArgumentNullException("El contenedor no puede ser nulo", (Exception)null);
            }

            string contUnidadBase = entity.IdUnidadBase;

            decimal qty = 0.0m;

            /* Comprobación de la capacidad */
            if (!entity.LineaContenedorCollection.IsLoaded)
            {
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaContenedor>));
            }

            // obtenemos la cantidad tenida en cuenta la unidad del contenedor
            foreach (LineaContenedor lineaContenedor in entity.LineaContenedorCollection)
            {
                // Each line is converted from its own unit into the container's unit, so lines in
                // mixed units can be compared with Capacidad.
                decimal q = Services.ConversionUnidadesService.GetQuantity(lineaContenedor.Unidades, lineaContenedor.IdUnidadBase, contUnidadBase);
                qty += q;
            }

            // añadimos el peso del continente teniendo en cuenta la unida del contenedor.
            qty += Services.ConversionUnidadesService.GetQuantity(tara, idUnidadBaseTara, contUnidadBase);

            // The limit is inclusive: lines of 900 plus a tara of 100 in the container's unit give
            // 1000, which still fits a Capacidad of 1000.
            return (qty <= entity.Capacidad);
        }

        public Hashtable GetArticlesUnitByIMP(long idSysImportacion, string idUnidadBase)
        {
            Hashtable ht = new Hashtable();

            // Obtenemos todos los contenedores del IMP
            TList<Contenedor> contenedorCollection = this.GetByIdSysImportacion(idSysImportacion);
            foreach (Contenedor contenedor in contenedorCollection)
            {
                // This always reloads the lines, even when they are already loaded, so the totals
                // reflect what is stored rather than unsaved edits in memory.
                this.DeepLoad(contenedor, false, DeepLoadType.IncludeChildren,typeof(TList<LineaContenedor>));
                foreach (LineaContenedor lineaContenedor in contenedor.LineaContenedorCollection)
                {
                    // Quantities are accumulated per IdArticulo across every container of the
                    // import, converted to idUnidadBase. An article with no lines never appears as
                    // a key.
                    decimal qty = ht.ContainsKey(lineaContenedor.IdArticulo) ? (decimal)ht[lineaContenedor.IdArticulo] : 0;
                    qty = qty + ConversionUnidadesService.GetQuantity(lineaContenedor.Unidades, lineaContenedor.IdUnidadBase, idUnidadBase);

                    ht[lineaContenedor.IdArticulo] = qty;
                }
            }
            
            return ht;
        }

        public TList<Contenedor> GetContenedoresTransportableByIdSysDUA(long idSysDUA)
        {
            TList<Contenedor> listaContenedor = new DUAService().GetContenedores(idSysDUA);
            return CheckContainersConditions(listaContenedor);
        }

        /// <summary>
        /// Devuelve los contenedores que tienen un transporte asignado
        /// </summary>
        public TList<Contenedor> GetByIdTransporte()
        {
            ContenedorQuery query = new ContenedorQuery();

            // Generamos un SQL de tipo inner join
            string sqlWhere = string.Format("SELECT IdSysContenedor FROM Transporte WHERE IdTransporte IS NOT NULL");

            // añadimos el filtro
            query.AppendInQuery(ContenedorColumn.IdSysContenedor, sqlWhere);

            return Find(query);
        }

        /// <summary>
        /// Devuelve la lista de contenedores pertenecientes ( o no ) al idTransporte
        /// </summary>
        /// <param name="idTransporte">id del transporte a listar, puede ser null</param>
        /// <returns>Devuelve la lista de contenedores</returns>
        public TList<Contenedor> GetByIdTransporte(string idTransporte)
        {
            ContenedorQuery query = new ContenedorQuery();

            // Generamos un SQL de tipo inner join
            string sqlWhere = "SELECT IdSysContenedor FROM Transporte WHERE";

            if (idTransporte == null)
            {
                // With no transport given, the result is the containers that have no row in
                // Transporte, because the query becomes NOT IN.
                sqlWhere += " IdSysContenedor IS NOT NULL";

                // añadimos el filtro
                query.AppendNotInQuery(ContenedorColumn.IdSysContenedor, sqlWhere);
            }
            else
            {
                // Single quotes are doubled so that the id stays inside the SQL string literal.
                sqlWhere += string.Format(" IdTransporte = '{0}'", idTransporte.Replace("'", "''"));

                // añadimos el filtro
                query.AppendInQuery(ContenedorColumn.IdSysContenedor, sqlWhere);
            }

            
            return Find(query);
        }


        /// <summary>
        /// Copia los valores de las propiedades principales del contenedor original, y las líneas del contenedor,
        /// pero no guarda la nueva entidad. Es decir: Copia del contenedor.
        /// </summary>
        public void CopiaContenedor(Contenedor contenedorOrigen, Contenedor copiaContenedor)
        {
            if(!contenedorOrigen.LineaContenedorCollection.IsLoaded)
            {
                DeepLoad(contenedorOrigen, false, DeepLoadType.IncludeChildren, typeof(TList<LineaContenedor>));
            }

            // Copiamos los valores indicados del contenedor base a la copia
            EntityUtil.CopyEntityValues(contenedorOrigen, copiaContenedor,
                new string[] { "Capacidad","IdUnidadBase", "IdSysImportacion","TipoContenedor"});

            // The copy starts as neither unloaded nor dispatched, whatever the state of the
            // original.
            copiaContenedor.Descargado = false;
            copiaContenedor.Despachado = false;
            // Any previous lines in the target are discarded, so calling this again on the same
            // copy does not duplicate lines.
            copiaContenedor.LineaContenedorCollection.Clear();

            foreach (LineaContenedor lineaContenedorBase in contenedorOrigen.LineaContenedorCollection)
            {
                LineaContenedor lineaContenedor = AppService.Create<LineaContenedor>();

                // Copiamos los valores indicados de la línea base a la nueva línea
                EntityUtil.CopyEntityValues(lineaContenedorBase, lineaContenedor,
                    new string[] { "Unidades", "IdArticulo", "IdUnidadBase", "Paletizado" });

                // The link to the parent uses the copy's current IdSysContenedor. If the copy has
                // not been saved yet, this is whatever value the new entity holds at this point.
                lineaContenedor.IdSysContenedor = copiaContenedor.IdSysContenedor;
                copiaContenedor.LineaContenedorCollection.Add(lineaContenedor);
            }
        }
        /// <summary>
        /// Copia los valores de las propiedades principales del contenedor original, sin guardar la nueva entidad.
        /// El método sólo copia el primer nivel de propiedades y las líneas del contenedor.
        /// </summary>
        public Contenedor CopiaContenedor(Contenedor contenedorOrigen)
        {
            // This overload keeps the original's container code and seal code.
            return CopiaContenedor(contenedorOrigen, contenedorOrigen.CodigoContainer, contenedorOrigen.CodigoPrecintoContainer);
        }

        /// <summary>
        /// Copia los valores de las propiedades principales del contenedor original, sin guardar la nueva entidad, con id de contenedor y
        /// código de precinto diferentes.
        /// El método sólo copia el primer nivel de propiedades y las líneas del contenedor.
        /// </summary>
        public Contenedor CopiaContenedor(Contenedor contenedorOrigen, string codigo, string precinto)
        {
            Contenedor copiaContenedor = AppService.Create<Contenedor>();

            CopiaContenedor(contenedorOrigen, copiaContenedor);

            copiaContenedor.CodigoContainer = codigo;
            copiaContenedor.CodigoPrecintoContainer = precinto;
            return copiaContenedor;
        }


        /// <summary>
        /// Copia los valores de las propiedades principales del contenedor original, y las líneas del contenedor
        /// y guarda la nueva entidad. Es decir: Copia del contenedor.
        /// </summary>
        public Contenedor SaveCopiaContenedor(Contenedor contenedorOrigen, Contenedor copiaContenedor)
        {
            CopiaContenedor(contenedorOrigen, copiaContenedor);

            // DeepSave persists the copy together with its new lines.
            DeepSave(copiaContenedor);

            return copiaContenedor;
        }

        /// <summary>
        /// Copia los valores de las propiedades principales del contenedor original, y guarda la nueva entidad con id de contenedor y
        /// código de precinto diferentes.
        /// El método sólo copia el primer nivel de propiedades y las líneas del contenedor.
        /// </summary>
        public Contenedor SaveCopiaContenedor(Contenedor contenedorOrigen, string codigo, string precinto)
        {
            Contenedor copiaContenedor = CopiaContenedor(contenedorOrigen, codigo, precinto);

            DeepSave(copiaContenedor);

            return copiaContenedor;
        }

        /// <summary>
        /// Comprobamos las condiciones de los contenedores y eliminamos aquellos que no cumplen las condiciones
        /// </summary>
        /// <param name="listaContenedor"></param>
        /// <returns></returns>
        TList<Contenedor> CheckContainersConditions(TList<Contenedor> listaContenedor)
        {
            //Recorremos la lista de contenedores comprobando las condiciones
            for (int i = 0; i < listaContenedor.Count; i++)
            {
                if (!CheckContainerConditions(listaContenedor[i]))
                {
                    // Decrementing i after RemoveAt keeps the next element from being skipped,
                    // because the list shifts left. For example, removing index 2 of 5 sets i to
                    // 1, and the loop's i++ rechecks the new index 2.
                    listaContenedor.RemoveAt(i--);
                }
            }
            return listaContenedor;
        }

        private bool CheckContainerConditions(Contenedor contenedor)
        {
            //Comprobamos si el contenedor está o no descargado
            if (contenedor.Descargado)
                return false;

            //Comprobamos que el contenedor tenga líneas
            if (!contenedor.Despachado && LineaDUAService.Instance.GetByIdSysContenedor(contenedor.IdSysContenedor).Count <= 0)
                return false;
            //Comprobamos si ya ha sido transportado
            if (TransporteService.Instance.GetByIdSysContenedor(contenedor.IdSysContenedor).Count > 0)
                return false;

            return true;
        }

        #endregion Validación

    }
}

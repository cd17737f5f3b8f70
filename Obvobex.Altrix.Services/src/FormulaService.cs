#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class FormulaService : FormulaServiceBase
    {

        /// <summary>
        /// Access to <see cref="FormulaService"/> instance.
        /// </summary>
        static public FormulaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FormulaService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Accediendo via strin de conexion puede realizarse la apertura del wizard
        /// </summary>
        public static string FORMULAWIZARDCOMMANDSTRING = "sys://FormulaWizardCommand";
        /// <summary>
        /// Formula service instance.
        /// </summary>
        static private FormulaService instance = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormulaService"/> class.
        /// </summary>
        public FormulaService()
        {
        }

        #region Custom Method

        /// <summary>
        /// Escapes single quotes in a value that is written into a SQL literal.
        /// </summary>
        /// <param name="value">Value to escape.</param>
        /// <returns>The escaped value, or null when the value is null.</returns>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Delete the entity by calling the full delete procedure of the formula.
        /// </summary>
        /// <param name="entity">The entity to delete.</param>
        /// <returns>True on success. It always returns true.</returns>
        public override bool Delete(Formula entity)
        {
            // The transaction is bound to the entity and only commits when Complete is reached. If
            // FullDelete throws, it is disposed uncommitted and the method never returns true.
            using (AxTransaction tr = new AxTransaction(entity))
            {
                this.FullDelete(entity.IdSysFormula);
                // confirm transaction
                tr.Complete();
            }
            return true;
        }

        /// <summary>
        /// Gets a formula instance bye the Article ID and version.
        /// </summary>
        /// <param name="idArticulo">Ingredients Article code.</param>
        /// <param name="version">Formula version.</param>
        /// <returns>Formula instance.</returns>
        public Formula GetByIdArticuloVersion(string idArticulo, string version)
        {
            TList<Formula> list;
            if (String.IsNullOrEmpty(version))
            {
                // An empty version is matched as SQL NULL, not as an empty string.
                list = Instance.Search(string.Format("IdArticulo='{0}' AND Version IS NULL", EscapeSql(idArticulo))) as TList<Formula>;
            }
            else
            {
                list = Instance.Search(string.Format("IdArticulo='{0}' AND Version='{1}'", EscapeSql(idArticulo), EscapeSql(version))) as TList<Formula>;
            }
            // When several rows match, the first returned is used and the rest are ignored.
            if (list.Count == 0)
            {
                return null;
            }
            return list[0];
        }

        /// <summary>
        /// Gets the hierarchical list of formulas that complies with the filter translated to SQL format.
        /// </summary>
        /// <param name="filtro">Filter to apply in the formulas search.</param>
        /// <param name="topFormulas">If true, we use only the top formulas.</param>
        /// <returns>A <see cref="TList{LineaFormula}"/> wiith the multiple hierarchycal tree of the formulas with the provided filter.</returns>
        public TList<LineaFormula> GetHierarchy(string filtro, bool topFormulas)
        {
            TList<LineaFormula> tree = new TList<LineaFormula>();

            if (topFormulas)
            {
                // With a null filter, the null-plus-string concatenation leaves only the
                // top-formula predicate, with no leading AND.
                if (filtro != null)
                {
                    filtro += " AND ";
                }

                // Keeps only formulas that no LineaFormula uses as a sub-formula. COALESCE turns
                // NULL references into -1; without it, a single NULL in the subquery would make
                // NOT IN exclude every row.
                filtro += "(IdSysFormula NOT IN ( SELECT COALESCE(IdSysFormulaArticulo, -1) FROM LineaFormula ))";
            }

            IList formulas = this.Search(filtro);

            foreach (Formula formula in formulas)
            {
                LineaFormula hierarchy = GetHierarchy(formula);
                tree.Add(hierarchy);
            }

            return tree;
        }

        /// <summary>
        /// Gets the hierarchical list of formulas that owns included directly or indirectly the provided article.
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to check if is contained in another formula.</param>
        /// <returns>A <see cref="TList{LineaFormula}"/> wiith the collection of formulas hierarchycal tree.</returns>
        public LineaFormula GetHierarchy(long idSysFormula)
        {
            return GetHierarchy(this.GetByIdSysFormula(idSysFormula));
        }

        /// <summary>
        /// Gets the hierarchical list of formulas that owns included directly or indirectly the provided article.
        /// </summary>
        /// <param name="formula">Formula to check if is contained in another formula.</param>
        /// <returns>A <see cref="TList{LineaFormula}"/> wiith the collection of formulas hierarchycal tree.</returns>
        public LineaFormula GetHierarchy(Formula formula)
        {
            return GetHierarchy(formula, null);
        }

        /// <summary>
        /// Gets the hierarchical list of formulas that owns included directly or indirectly the provided article.
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to check if is contained in another formula.</param>
        public LineaFormula GetHierarchy(long idSysFormula, TList<LineaFormula> lineas)
        {
            return GetHierarchy(Instance.GetByIdSysFormula(idSysFormula), lineas);
        }

        /// <summary>
        /// Gets the hierarchical list of formulas that owns included directly or indirectly the provided article.
        /// </summary>
        /// <param name="formula">Formula to check if is contained in another formula.</param>
        public LineaFormula GetHierarchy(Formula formula, TList<LineaFormula> lineas)
        {
            return AddInHierarchy(null, formula, lineas);
        }

        /// <summary>
        /// Adds to the specified formula the lines(<see cref="LineaFormula"/>) for the provided article.
        /// </summary>
        /// <param name="parent"><see cref="LineaFormula"/> to add the full hierarchy.</param>
        /// <param name="idSysFormula">ID of the formula to check if is contained in another formula.</param>
        public LineaFormula AddInHierarchy(LineaFormula parent, long idSysFormula)
        {
            return AddInHierarchy(parent, idSysFormula, null);
        }

        /// <summary>
        /// Adds to the specified formula the lines(<see cref="LineaFormula"/>) for the provided article.
        /// </summary>
        /// <param name="parent"><see cref="LineaFormula"/> to add the full hierarchy.</param>
        /// <param name="idSysFormula">ID of the formula to check if is contained in another formula.</param>
        /// <param name="previas">Lines <see cref="TList{LineaFormula}"/> to expand.</param>
        public LineaFormula AddInHierarchy(LineaFormula parent, long idSysFormula, TList<LineaFormula> previas)
        {
            Formula formula = this.GetByIdSysFormula(idSysFormula);
            return AddInHierarchy(parent, formula, previas);
        }

        public LineaFormula AddInHierarchy(LineaFormula parent, Formula formula, TList<LineaFormula> previas)
        {
            if (parent == null)
            {
                parent = new LineaFormula();
                parent.IdSysFormula = formula.IdSysFormula;
                parent.IdSysFormulaSource = formula;
                parent.IdArticulo = formula.IdArticulo;
                parent.Unidades = formula.Unidades;
                parent.IdUnidadBase = formula.IdUnidadBase;
                parent.TipoArticuloFormula = -1;
            }
            // When previas is given, those lines are used as the first level instead of the stored
            // lines. Nested levels always load from the database, because the recursive call
            // passes no list.
            TList<LineaFormula> lineas = previas ?? LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);

            foreach (var item in lineas)
            {
                // Each line records the formula it was read from. GetAllOperations later uses this
                // to scale operation units.
                item.IdSysFormulaSource = formula;
                parent.Items.Add(item);
                if (item.IdSysFormulaArticulo != null)
                {
                    // The line is expanded in place, so its sub-formula lines become its Items.
                    // There is no guard against cycles: a formula that contains itself, directly
                    // or through others, recurses without end.
                    AddInHierarchy(item, item.IdSysFormulaArticulo.Value);
                    // After expansion, the first child carries the sub-formula entity, which saves
                    // a second load. A sub-formula with no lines has no children, so it is fetched
                    // explicitly.
                    if (item.Items.Count > 0)
                    {
                        item.IdSysFormulaArticuloSource = item.Items[0].IdSysFormulaSource;
                    }
                    else
                    {
                        item.IdSysFormulaArticuloSource = this.GetByIdSysFormula(item.IdSysFormulaArticulo.Value);
                    }
                }
            }

            return parent;
        }

        /// <summary>
        /// Copy the spcified formula.
        /// </summary>
        /// <param name="formula"><see cref="Formula"/> to copy.</param>
        /// <returns>A new <see cref="Formula"/> with the same data but specific keys(IdSysFormula, Version) reseted.</returns>
        public Formula CopyFormula(Formula formula)
        {
            return this.CopyFormula(formula, false);
        }

        /// <summary>
        /// Copy the spcified formula.
        /// </summary>
        /// <param name="formula"><see cref="Formula"/> to copy.</param>
        /// <param name="save">If <code>true</code> the new copied formula (with all sub items) would be stored in the database.</param>
        /// <returns>A new <see cref="Formula"/> with the same data but specific keys(IdSysFormula, Version) reseted.</returns>
        public Formula CopyFormula(Formula formula, bool save)
        {
            if (formula == null)
            {
                return null;
            }

            // Children are loaded before Copy so the copy carries every line, operation, node and
            // parameter. Collections that are already loaded are trusted as they are and not
            // reloaded.
            if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
            {
                this.DeepLoad(formula, true, DeepLoadType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaFormula>));
            }

            if (!formula.LineaOperacionFormulaCollection.IsLoaded)
            {
                this.DeepLoad(formula, true, DeepLoadType.IncludeChildren, typeof(TList<LineaOperacionFormula>), typeof(TList<LineaOperacionFormulaNodo>), typeof(TList<ParametroLineaOperacionFormula>));
            }

            if (!formula.ParametroFormulaCollection.IsLoaded)
            {
                formula.ParametroFormulaCollection = ParametroFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
            }

            Formula nulo = formula.Copy();
            nulo.IsNew = true;
            nulo.FechaAlta = DateTime.Now;
            nulo.Bloqueado = false;
            // The version is a timestamp down to tenths of a second, e.g. 202403151230457. Two
            // copies made of the same article within the same tenth would get equal versions.
            nulo.Version = DateTime.Now.ToString("yyyyMMddHHmmssf");

            // Assigns a fresh key to the copy. Every child below must be re-pointed to this key
            // before saving, or the copied rows would still reference the source formula.
            AppService.SetDefaultValue(nulo, "IdSysFormula");

            foreach (LineaFormula linea in nulo.LineaFormulaCollectionGetByIdSysFormula)
            {
                // Each line gets a new key first, so its parameters below take the new line ID and
                // not the old one.
                AppService.SetDefaultValue(linea, "IdLineaFormula");
                linea.IdSysFormula = nulo.IdSysFormula;
                linea.IsNew = true;
                foreach (ParametroLineaFormula param in linea.ParametroLineaFormulaCollection)
                {
                    param.IdLineaFormula = linea.IdLineaFormula;
                    param.IsNew = true;
                }
            }

            foreach (LineaOperacionFormula lof in nulo.LineaOperacionFormulaCollection)
            {
                // The old operation ID is kept before a new key is assigned. It is how lines that
                // pointed to this operation in the source are found and re-pointed to the new
                // operation key.
                long id = lof.IdLineaOperacionFormula;
                AppService.SetDefaultValue(lof, "IdLineaOperacionFormula");
                lof.IdSysFormula = nulo.IdSysFormula;
                lof.IsNew = true;

                // This has to run after the line loop above. Lines already belong to the copy
                // here, so only their operation reference is remapped.
                foreach (LineaFormula linea in nulo.LineaFormulaCollectionGetByIdSysFormula)
                {
                    if (linea.IdLineaOperacionFormula == id)
                    {
                        linea.IdLineaOperacionFormula = lof.IdLineaOperacionFormula;
                    }
                }

                foreach (LineaOperacionFormulaNodo node in lof.LineaOperacionFormulaNodoCollection)
                {
                    node.IdLineaOperacionFormula = lof.IdLineaOperacionFormula;
                    node.IsNew = true;
                }

                foreach (ParametroLineaOperacionFormula pParam in lof.ParametroLineaOperacionFormulaCollection)
                {
                    pParam.IdLineaOperacionFormula = lof.IdLineaOperacionFormula;
                    pParam.IsNew = true;
                }
            }

            foreach (ParametroFormula pFormula in nulo.ParametroFormulaCollection)
            {
                pFormula.IdSysFormula = nulo.IdSysFormula;
                pFormula.IsNew = true;
            }

            if (save)
            {
                // Everything in one DeepSave call, so the copy and all its child collections are
                // persisted together.
                DeepSave(nulo, DeepSaveType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaFormula>), typeof(TList<LineaOperacionFormula>), typeof(TList<LineaOperacionFormulaNodo>), typeof(TList<ParametroLineaOperacionFormula>), typeof(TList<ParametroFormula>));
            }

            return nulo;
        }

        /// <summary>
        /// Copy the spcified formula and replcae tehe copy source for the specific formula.
        /// </summary>
        /// /// <param name="formula"><see cref="Formula"/> to copy.</param>
        /// <param name="formulaBase"><see cref="Formula"/> source to copy in the formula.</param>
        /// <returns>A new <see cref="Formula"/> with the same data but specific keys(IdSysFormula, Version) reseted.</returns>
        public Formula CopyFormula(Formula formula, Formula formulaBase)
        {
            return CopyFormula(formula, formulaBase, false);
        }

        /// <summary>
        /// Copy the spcified formula and replcae tehe copy source for the specific formula.
        /// </summary>
        /// <param name="formula"><see cref="Formula"/> to copy.</param>
        /// <param name="formulaBase"><see cref="Formula"/> source to copy in the formula.</param>
        /// <param name="save">If <code>true</code> the new copied formula (with all sub items) would be stored in the database.</param>
        /// <returns>A new <see cref="Formula"/> with the same data but specific keys(IdSysFormula, Version) reseted.</returns>
        public Formula CopyFormula(Formula formula, Formula formulaBase,  bool save)
        {
            // The new key and children come from formulaBase. Formula only provides the identity
            // columns copied below. If formulaBase is null, result is null and the next access
            // throws.
            Formula result = CopyFormula(formulaBase);

            if (formula != null)
            {
                // Baloqueamos el numero de formula para que no pueda ser cogido de forma concurrente.
                SeriesService.Instance.RecoverValue("OBJECT", result.IdSysFormula.ToString());

                // Copy only some columns values. Don't change object key.
                EntityUtil.CopyEntityValues(formula, result, "IdSysFormula", "IdSysArticulo", "IdArticulo", "Version", "DescripcionFormula");

                // Keeps the existing formula's ID as the original, so saving updates that row
                // while the new key from the copy stays on the result.
                result.OriginalIdSysFormula = formula.IdSysFormula;

                // Marked as changed, not new, so DeepSave treats the result as an update of the
                // existing record.
                result.EntityState = EntityState.Changed;

                // cargamos la relación de operaciones
                if (!formula.LineaOperacionFormulaCollection.IsLoaded)
                {
                    formula.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
                }

                foreach (var lof in formula.LineaOperacionFormulaCollection)
                {
                        // debemos cargar ambas relaciones ya que estan intercruzadas unitariamente...
                    LineaOperacionFormulaService.Instance.DeepLoad(lof, true, DeepLoadType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaFormula>), typeof(TList<LineaOperacionFormulaNodo>), typeof(TList<ParametroLineaOperacionFormula>));

                    // Parameters are marked before their line, so the line's children are deleted
                    // with it in the same save.
                    foreach (var line in lof.LineaFormulaCollection)
                    {
                        foreach (var par in line.ParametroLineaFormulaCollection)
                        {
                            par.MarkToDelete();
                        }


                        line.MarkToDelete();
                    }

                    foreach (var par in lof.ParametroLineaOperacionFormulaCollection)
                    {
                        par.MarkToDelete();
                    }

                    lof.MarkToDelete();
                }

                // Si no están cargadas las líneas sin operación de formula las cargamos (equivale al predicado IdLineaOperacionFormula IS NULL)
                if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                {
                    // Loads only lines with no operation. Lines tied to an operation were already
                    // marked in the loop above.
                    formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.Search("IdLineaOperacionFormula IS NULL AND IdSysFormula=" + formula.IdSysFormula.ToString()) as TList<LineaFormula>;
                }

                // Las demás eliminarán sus parámetros
                foreach (var line in formula.LineaFormulaCollectionGetByIdSysFormula)
                {
                    if (!line.ParametroLineaFormulaCollection.IsLoaded)
                    {
                        line.ParametroLineaFormulaCollection = ParametroLineaFormulaService.Instance.GetByIdLineaFormula(line.IdLineaFormula);
                    }

                    foreach (var par in line.ParametroLineaFormulaCollection)
                    {
                        par.MarkToDelete();
                    }

                    line.MarkToDelete();
                }

                // Parámetros de formula también se eliminan
                if (!formula.ParametroFormulaCollection.IsLoaded)
                {
                    formula.ParametroFormulaCollection = ParametroFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
                }

                foreach (var par in formula.ParametroFormulaCollection)
                {
                    par.MarkToDelete();
                }

                // marcamos las líneas de formula para que apunten a la formula "actual" en vez de la copiada
                foreach (var linea in result.LineaFormulaCollectionGetByIdSysFormula)
                {
                    // The copied lines and operations are re-pointed to the result's key, not to
                    // the key of formulaBase.
                    linea.IdSysFormula = result.IdSysFormula;
                }

                // marcamos las relaciones de operaciones apunten a la formula "actual" en vez de la copiada
                foreach (var relation in result.LineaOperacionFormulaCollection)
                {
                    relation.IdSysFormula = result.IdSysFormula;
                }
            }

            if (save)
            {
                // Deleting the old children and saving the replacement share one transaction. If
                // any step fails, neither is committed.
                using (AxTransaction tr = new AxTransaction())
                {
                    if (formula != null)
                    {
                        // Realizamos el proceso con el objeto actual (luego saldrá nuevo)
                        DeepSave(formula, DeepSaveType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaFormula>), typeof(TList<LineaOperacionFormula>), typeof(TList<LineaOperacionFormulaNodo>), typeof(TList<ParametroLineaOperacionFormula>), typeof(TList<ParametroFormula>));
                    }

                    // guardamos las relaciones de operaciones para actualizar el IdSysFormula
                    foreach (var relation in result.LineaOperacionFormulaCollection)
                    {
                        // An operation that carries a source formula keeps that formula as its
                        // parent. The rest are assigned to the result.
                        if (relation.IdSysFormulaSource != null)
                        {
                            // le actualizamos el padre a la del source..
                            relation.IdSysFormula = relation.IdSysFormulaSource.IdSysFormula;
                        }
                        else
                        {
                            relation.IdSysFormula = result.IdSysFormula;
                        }

                        LineaOperacionFormulaService.Instance.DeepSave(relation);
                    }

                    // Formula ya será guardada (se sale del Commit).
                    DeepSave(result, DeepSaveType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaFormula>), typeof(TList<LineaOperacionFormula>), typeof(TList<LineaOperacionFormulaNodo>), typeof(TList<ParametroLineaOperacionFormula>), typeof(TList<ParametroFormula>));

                    tr.Complete();
                }
            }

            return result;
        }

        /// <summary>
        /// Gets formula lines(<see cref="LineaFormula"/>) with all composition(rekursively <see cref="LineaFormula.Items"/> with inner compositions lines) and exploded (all final levels items have <see cref="LineaFormula.TipoConsumo"/> == ConsumoInterno(0)).
        /// </summary>
        /// <param name="idSysFormula">Formula ID to explode.</param>
        /// <returns><see cref="TList{LineaFormula}"/> with lines from inner sub compositions for the specified formula.</returns>
        public TList<LineaFormula> GetExplodedLines(long idSysFormula)
        {
            LineaFormula root = this.GetHierarchy(idSysFormula);

            return GetExplodedLines(root);
        }

        /// <summary>
        /// Gets formula lines(<see cref="LineaFormula"/>) with all composition(rekursively <see cref="LineaFormula.Items"/> with inner compositions lines) and exploded (all final levels items have <see cref="LineaFormula.TipoConsumo"/> == ConsumoInterno(0)).
        /// </summary>
        /// <param name="root">The root <see cref="LineaFormula"/> to explode.</param>
        /// <returns><see cref="TList{LineaFormula}"/> with lines from inner sub compositions for the specified formula.</returns>
        public TList<LineaFormula> GetExplodedLines(LineaFormula root)
        {
            TList<LineaFormula> lineas = new TList<LineaFormula>();

            GetExplodedLines(root, lineas);

            return lineas;
        }

        private void GetExplodedLines(LineaFormula linea, TList<LineaFormula> lineas)
        {
            foreach (LineaFormula item in linea.Items)
            {
                // A line is a leaf when it has no positive sub-formula ID or is consumed internally.
                // Any other line is replaced by its children. A non-leaf line with no children
                // contributes nothing.
                if (item.IdSysFormulaArticulo.GetValueOrDefault() <= 0 || item.TipoConsumo == (int)TipoConsumo.Stock)
                {
                    lineas.Add(item);
                }
                else
                {
                    GetExplodedLines(item, lineas);
                }
            }
        }

        /// <summary>
        /// Gets all the operations needed for the given formula.
        /// </summary>
        /// <param name="idSysFormula">Formula to explode.</param>
        /// <returns>A collection of operations.</returns>
        public TList<LineaOperacionFormula> GetAllOperations(long idSysFormula)
        {
            // This goes through the static field and not through Instance, so it throws if the
            // singleton was never created through the Instance getter.
            return this.GetAllOperations(instance.GetByIdSysFormula(idSysFormula), null);
        }

        /// <summary>
        /// Gets all the operations needed for the given formula.
        /// </summary>
        /// <param name="formula">Formula to explode.</param>
        /// <returns>A collection of operations.</returns>
        public TList<LineaOperacionFormula> GetAllOperations(Formula formula)
        {
            return this.GetAllOperations(formula, null);
        }

        /// <summary>
        /// Gets all the operations needed for the given formula.
        /// </summary>
        /// <param name="idSysFormula">Formula to explode.</param>
        /// <param name="lineas">Formula lines to use instead of loading them.</param>
        /// <returns>A collection of operations.</returns>
        public TList<LineaOperacionFormula> GetAllOperations(long idSysFormula, TList<LineaFormula> lineas)
        {
            return this.GetAllOperations(instance.GetByIdSysFormula(idSysFormula), lineas);
        }

        /// <summary>
        /// Gets all the operations needed for the given formula.
        /// </summary>
        /// <param name="formula">Formula to explode.</param>
        /// <param name="lineas">Formula lines to use instead of loading them.</param>
        /// <returns>A collection of operations.</returns>
        public TList<LineaOperacionFormula> GetAllOperations(Formula formula, TList<LineaFormula> lineas)
        {
            var lineaFormula = this.GetHierarchy(formula, lineas);
            var operacionList = this.GetAllOperations(lineaFormula);
            return operacionList;
        }

        /// <summary>
        /// Gets all the operations from the formula hierarchy with the "source" data (<see cref="LineaOperacionFormula.IdSysFormulaSource"/>).
        /// </summary>
        /// <param name="linea">Formula hierarchy.</param>
        /// <returns>List of all the operations corresponding to the formula hierarchy received.</returns>
        public TList<LineaOperacionFormula> GetAllOperationsByHierarchy(LineaFormula linea)
        {
            return this.GetAllOperations(linea);
        }

        private TList<LineaOperacionFormula> GetAllOperations(LineaFormula linea)
        {
            // For a line that points to a sub-formula, the operations of that sub-formula are
            // read. For the root, the line's own formula is used.
            long id = linea.IdSysFormulaArticulo ?? linea.IdSysFormula;

            TList<LineaOperacionFormula> allOperations = LineaOperacionFormulaService.Instance.GetByIdSysFormula(id);

            foreach (LineaOperacionFormula operation in allOperations)
            {
                operation.IdSysFormulaSource = linea.IdSysFormulaArticuloSource ?? linea.IdSysFormulaSource;

                if (linea.IdSysFormulaArticuloSource != null)
                {
                    // Operation units are scaled by the parent batch size over the sub-formula
                    // batch size. For example, with a parent of 1000 and a sub-formula of 500, the
                    // units are doubled. A sub-formula size of 0 zeroes the units instead of
                    // dividing by zero.
                    operation.Unidades *= linea.IdSysFormulaArticuloSource.Unidades == 0 ? 0 : linea.IdSysFormulaSource.Unidades / linea.IdSysFormulaArticuloSource.Unidades;
                }
            }

            foreach (LineaFormula subline in linea.Items)
            {
                // Only production-consumed sub-formulas add their operations. Internally consumed
                // sub-formulas are left out.
                if (subline.IdSysFormulaArticulo != null && subline.TipoConsumo == (int)TipoConsumo.Producir)
                {
                    allOperations.AddRange(this.GetAllOperations(subline));
                }
            }

            return allOperations;
        }

        /// <summary>
        /// Gets all formulas for the given article.
        /// </summary>
        /// <param name="idArticulo">ID of the article to filter the formulas.</param>
        /// <param name="idCliente">ID of the customer to filter the formulas.</param>
        /// <returns>Collection of filtered formulas.</returns>
        public TList<Formula> GetByIdArticuloIdCliente(string idArticulo, string idCliente)
        {
            FormulaQuery q = new FormulaQuery(true);

            // The customer filter is a subquery on FormulaEmpresa, so formulas not assigned to
            // that customer are excluded even when the article matches.
            var sqlIn = string.Format("SELECT IdSysFormula FROM FormulaEmpresa WHERE IdCliente = '{0}'", EscapeSql(idCliente));

            q.AppendEquals(FormulaColumn.IdArticulo, idArticulo);
            q.AppendInQuery(FormulaColumn.IdSysFormula, sqlIn);

            return this.Find(q);
        }

        /// <summary>
        /// Gets the default formula for an article.
        /// </summary>
        /// <param name="idSysArticulo">ID of the article to find the formula.</param>
        /// <returns>ID of the formula.</returns>
        public long? GetDefaultFormula(long idSysArticulo)
        {
            // The "default" formula is simply the highest IdSysFormula for the article.
            // ExecuteScalar returns null when no row exists.
            return QueryService.ExecuteScalar<long?>("SELECT top 1 idsysformula FROM Formula WHERE IdSysArticulo=" + idSysArticulo + " ORDER BY idsysformula Desc");
        }

        /// <summary>
        /// Gets the default formula for an article.
        /// </summary>
        /// <param name="idArticulo">Code of the article to find the formula.</param>
        /// <returns>ID of the formula.</returns>
        public long? GetDefaultFormula(string idArticulo)
        {
            return QueryService.ExecuteScalar<long?>("SELECT top 1 idsysformula FROM Formula WHERE IdArticulo= '" + EscapeSql(idArticulo) + "' ORDER BY idsysformula Desc");
        }

        /// <summary>
        /// Gets the ID of the formula for the specified perameters.
        /// </summary>
        /// <param name="idSysArticulo">ID of the artile to find the formula.</param>
        /// <param name="idSysSilo">ID of the silo to find the formula.</param>
        /// <returns>ID of the formula found.</returns>
        public long? GetIdSysFormulaByIdSysArticuloIdSysSilo(long idSysArticulo, int idSysSilo)
        {
            // With one formula, that formula is used. With several, the article's first FIFO stock
            // in the silo picks the formula through that stock's batch.
            var existe = QueryService.ExecuteScalar<int>("SELECT COUNT(idsysformula) existe FROM Formula WHERE IdSysArticulo=" + idSysArticulo);
            if (existe == 0)
            {
                return null;
            }
            else if (existe == 1)
            {
                return QueryService.ExecuteScalar<long>("SELECT top 1 idsysformula FROM Formula WHERE IdSysArticulo=" + idSysArticulo);
            }
            else
            {
                var stocks = StockService.Instance.GetFIFO(idSysArticulo, idSysSilo, 1, true);
                if (stocks.Count == 0)
                {
                    // With no stock in the silo, the newest formula is used.
                    return this.GetDefaultFormula(idSysArticulo);
                }
                var stock = stocks[0];
                return this.GetIdSysFormulaByIdSysArticuloIdLote(idSysArticulo, stock.IdLote);
            }
        }

        /// <summary>
        /// Gets the ID of the formula for the specified perameters.
        /// </summary>
        /// <param name="idSysArticulo">ID of the artile to find the formula.</param>
        /// <param name="idSysSilo">ID of the silo to find the formula.</param>
        /// <returns>Formula found.</returns>
        public Formula GetByIdSysArticuloIdSysSilo(long idSysArticulo, int idSysSilo)
        {
            long? idFormula = this.GetIdSysFormulaByIdSysArticuloIdSysSilo(idSysArticulo, idSysSilo);

            if (idFormula.HasValue)
            {
                return this.GetByIdSysFormula(idFormula.Value);
            }

            return null;
        }

        /// <summary>
        /// Gets the ID of the formula for the specified perameters.
        /// </summary>
        /// <param name="idSysArticulo">ID of the artile to find the formula.</param>
        /// <param name="idLote">ID of the batch to find the formula.</param>
        /// <returns>ID of the formula found.</returns>
        public long? GetIdSysFormulaByIdSysArticuloIdLote(long idSysArticulo, string idLote)
        {
            // The result is cached per article and batch, so later changes to formulas or
            // movements are not seen under the same key while it stays cached.
            return AxCache.Get<long?>("formulaIdSysArt_IdLote_" + idSysArticulo + "_" + idLote, delegate(object info)
            {
                var count = QueryService.ExecuteScalar<int>("SELECT COUNT(idsysformula) existe FROM Formula WHERE IdSysArticulo=" + idSysArticulo);
                if (count == 0)
                {
                    return null;
                }
                else if (count == 1)
                {
                    return QueryService.ExecuteScalar<long>("SELECT top 1 idsysformula FROM Formula WHERE IdSysArticulo=" + idSysArticulo);
                }
                else
                {
                    TList<MovimientoStock> movements = MovimientoStockService.Instance.GetByIdArticuloIdLote(ArticulosService.Instance.GetIdArticulo(idSysArticulo), idLote);
                    MovimientoStock movement = movements.Find(delegate(MovimientoStock match)
                    {
                        // Only a stock entry that came from a production report can name the order
                        // whose formula produced the batch.
                        return match.TipoMovimiento == (int)TipoMovimiento.Entrada && match.OrigenMovimiento == (int)OrigenMovimiento.Produccion;
                    });

                    // Si tiene origen producción debemos tener el IdParteOF
                    long id;
                    // IdDocumento must parse as a number. It is used as the production report ID
                    // to find the order's formula.
                    if (movement != null && !String.IsNullOrEmpty(movement.IdDocumento) && long.TryParse(movement.IdDocumento, out id))
                    {
                        return QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdSysFormula FROM [OF] WHERE IdOF IN (SELECT IdOF FROM ParteOF WHERE IdParteOF=" + id + ")");
                    }

                    // With no production entry, the newest formula is used.
                    return this.GetDefaultFormula(idSysArticulo);
                }
            });
        }

        /// <summary>
        /// Gets the ID of the formula for the specified perameters.
        /// </summary>
        /// <param name="idSysArticulo">ID of the artile to find the formula.</param>
        /// <param name="idLote">ID of the batch to find the formula.</param>
        /// <returns>Formula found.</returns>
        public Formula GetByIdSysArticuloIdLote(long idSysArticulo, string idLote)
        {
            long? idFormula = this.GetIdSysFormulaByIdSysArticuloIdLote(idSysArticulo, idLote);

            if (idFormula.HasValue)
            {
                return this.GetByIdSysFormula(idFormula.Value);
            }

            return null;
        }

        /// <summary>
        /// Sets UnidadesAgrupacion on all formula lines based on supplied formula unidades.
        /// </summary>
        /// <param name="entity">Formula to process</param>
        public void SetUnidadesAgrupacion(Formula entity)
        {
            if (entity.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
            {
                foreach (LineaFormula line in entity.LineaFormulaCollectionGetByIdSysFormula)
                {
                    line.UnidadesAgrupacion = entity.Unidades;
                }
            }
            else
            {
                // fast method to update all formula lines..
                string query = string.Format("UPDATE LineaFormula SET UnidadesAgrupacion = {0} WHERE IdSysFormula = {1}", entity.Unidades.ToString("G", new CultureInfo("en-US")), entity.IdSysFormula);

                QueryService.ExecuteNonQuery(query);
            }
        }

        /// <summary>
        /// Updates the unidades on all the formula lines based on unidades and UnidadesAgrupacion properties.
        /// </summary>
        /// <param name="entity">The formula DataBaseObject with the data to use to update.</param>
        public void ActualizaUnidadesIngredientes(Formula entity)
        {
            if (entity.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
            {
                foreach (LineaFormula line in entity.LineaFormulaCollectionGetByIdSysFormula)
                {
                    // Lines with UnidadesAgrupacion of 0 keep their units, here and in the SQL
                    // branch below. This avoids dividing by zero.
                    if (line.UnidadesAgrupacion != 0)
                    {
                        // For example, formula units 1000 and grouping 4 give 250 per line.
                        line.Unidades = entity.Unidades / line.UnidadesAgrupacion;
                    }
                }
            }
            else
            {
                // fast method to update all formula lines..
                string query = string.Format(@"
UPDATE LineaFormula 
SET Unidades = CASE WHEN UnidadesAgrupacion = 0 THEN Unidades ELSE {0}/UnidadesAgrupacion END WHERE IdSysFormula = {1}", entity.Unidades.ToString("G", new CultureInfo("en-US")), entity.IdSysFormula);

                QueryService.ExecuteNonQuery(query);
            }
        }

        /// <summary>
        /// Gets a collection with the existing formulas in the system with all formula lines, including non validated formulas.
        /// </summary>
        /// <param name="codigo">Article code of the formulas to list.</param>
        /// <returns>Collection with the filtered formulas.</returns>
        public TList<Formula> GetAllWithRecipe(string codigo) 
        {
            FormulaQuery query = new FormulaQuery();

            if (!string.IsNullOrEmpty(codigo))
            {
                query.AppendEquals(FormulaColumn.IdArticulo, codigo);
            }

            return this.GetAllWithRecipe(query);
        } 

        /// <summary>
        /// Gets a collection with the existing formulas in the system with all formula lines, including non validated formulas.
        /// </summary>
        /// <param name="codigo">Article code of the formulas to list.</param>
        /// <param name="version">Version of the formullas to search.</param>
        /// <returns>Collection with the filtered formulas.</returns>
        public TList<Formula> GetAllWithRecipeG(string codigo, string version)
        {
            FormulaQuery query = new FormulaQuery();

            if (!string.IsNullOrEmpty(codigo))
            {
                query.AppendEquals(FormulaColumn.IdArticulo, codigo);
            }

            if (!string.IsNullOrEmpty(version))
            {
                query.AppendEquals(FormulaColumn.Version, version);
            }
            else
            {
                query.AppendIsNull(FormulaColumn.Version);
            }

            return this.GetAllWithRecipe(query);
        }

        private TList<Formula> GetAllWithRecipe(FormulaQuery query)
        {
            // Only formulas that have at least one line are returned.
            query.AppendInQuery(FormulaColumn.IdSysFormula, "SELECT IdSysFormula FROM LineaFormula GROUP BY IdSysFormula");
            return this.Find(query, "IdArticulo, Version");
        }

        /// <summary>
        /// Gets composition from default formula in actual article.
        /// </summary>
        /// <param name="idSysArticulo">ID of the product</param>
        /// <param name="idOperacion">ID of the </param>
        /// <returns><see cref="TList{LineaFormula}"/> with lines to get the entire composition.</returns>
        public TList<LineaFormula> ObtieneComposicionLinealFormulaDefecto(long idSysArticulo, int idOperacion)
        {
            TList<LineaFormula> list;

            long? idSysFormula = this.GetDefaultFormula(idSysArticulo);

            if (idSysFormula.HasValue)
            {
                list = this.ObtieneComposicionLineal(idSysFormula.Value, idOperacion);
            }
            else
            {
                list = new TList<LineaFormula>();
            }

            return list;
        }
        /// <summary>
        /// Gets the linear Recipe form a given formula.
        /// </summary>
        /// <param name="idSysFormula">Formula to lineal format.</param>
        /// <param name="idOperacion">ID of the operation.</param>
        /// <returns>List with the lines of the given formula.</returns>
        public TList<LineaFormula> ObtieneComposicionLineal(long idSysFormula, int idOperacion)
        {
            TList<LineaFormula> lineas = new TList<LineaFormula>();
            this.ObtieneComposicionLinealInternal(idSysFormula, idOperacion, lineas);

            return lineas;
        }

        /// <summary>
        /// Gets the linear recipe from a given formula and a mixer article.
        /// </summary>
        /// <param name="idSysFormula">ID of the SysFormula.</param>
        /// <param name="idOperacion">ID of the operation (ingredients) placed in the line.</param>
        /// <param name="lineas">List with the lines of the given formula.</param>
        /// <param name="mismoFormulaIngrediente">If true, the ingredients of the composition have this formula's article as one of its ingredients.</param>
        private void ObtieneComposicionLinealInternal(long idSysFormula, int idOperacion, TList<LineaFormula> lineas, bool mismoFormulaIngrediente = false)
        {
            TList<LineaFormula> lineaFormula = LineaFormulaService.Instance.Search("IdSysFormula = " + idSysFormula.ToString() + " AND IdOperacion = " + idOperacion.ToString()) as TList<LineaFormula>;

            foreach (LineaFormula linea in lineaFormula)
            {
                // A line that references its own formula is rejected unless the application
                // parameter PERMITIRMISMOINGREDIENTE starts with "SI". Once allowed, the flag
                // stops expansion of every later line in this call.
                if (linea.IdSysFormulaArticulo == idSysFormula)
                {
                    mismoFormulaIngrediente = true;
                    var valueparam = ParametroAplicacionService.Instance.GetValueByNombreParametro("PERMITIRMISMOINGREDIENTE");

                    if (valueparam == null || valueparam.Length == 0)
                    {
                        throw new Exception("La formula de un artículo no puede contener el mismo artículo.");
                    }
                    else if (valueparam.Length != 0 && !valueparam[0].Equals("SI"))
                    { throw new Exception("La formula de un artículo no puede contener el mismo artículo."); }
                }

                bool composicion = false;
                if (linea.IdSysFormulaArticulo != null && !mismoFormulaIngrediente)
                {
                    // The recursion counts as a composition only if it added rows. A sub-formula
                    // with no lines for this operation leaves the line itself in the result.
                    int count = lineas.Count;
                    this.ObtieneComposicionLinealInternal((long)linea.IdSysFormulaArticulo, idOperacion, lineas);
                    composicion = count != lineas.Count;
                }

                if (!composicion)
                {
                    LineaFormula add = null;

                    // Lines are merged by article: repeated ingredients add their units to the
                    // first entry found. Because that is the loaded entity, its Unidades are
                    // changed in memory.
                    foreach (LineaFormula item in lineas)
                    {
                        if (item.IdArticulo == linea.IdArticulo)
                        {
                            add = item;
                            break;
                        }
                    }
                    if (add != null)
                    {
                        add.Unidades = add.Unidades + linea.Unidades;
                    }
                    else
                    {
                        lineas.Add(linea);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the cost of the default formula for the given product.
        /// </summary>
        /// <param name="idSysArticulo">ID of the product to update the default formula cost.</param>
        /// <param name="recursive">If true, this method will recalculate all the subformulas.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        /// <returns>New cost of the formula.</returns>
        public decimal ActualizaCosteFormulaDefecto(long idSysArticulo, bool recursive, bool updateArticulos)
        {
            long? idSysFormula = this.GetDefaultFormula(idSysArticulo);

            if (idSysFormula.HasValue)
            {
                return this.ActualizaCosteFormula(idSysFormula.Value, recursive, updateArticulos);
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Updates the cost of all formulas with the default one for all items.
        /// </summary>
        /// <param name="recursive">If true, this method will recalculate all the subformulas from the ones selected.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        public void ActualizaCosteFormulasDefecto(bool recursive, bool updateArticulos)
        {
            const int iMashing = 90004;
            // Loads the lines of every formula for operation 90004 at once, ordered by formula.
            // The cost routine relies on that order to stop scanning once its formula's block has
            // ended.
            TList<LineaFormula> lineasF = LineaFormulaService.Instance.Search("IdOperacion = '" + iMashing.ToString() + "'", "IdSysFormula") as TList<LineaFormula>;
            // Takes the highest IdSysFormula per active article, the formula that GetDefaultFormula
            // picks.
            TList<Formula> lformulas = this.Search("IdSysFormula IN (SELECT MAX(IdSysFormula) FROM Formula f INNER JOIN GPArticulo a ON f.IdSysArticulo = a.IdSysArticulo WHERE a.Desactivado = 0 GROUP BY f.IdSysArticulo)", "IdSysFormula") as TList<Formula>;
            Dictionary<string, decimal> precios = new Dictionary<string, decimal>();
            Dictionary<long, decimal> dformulas = new Dictionary<long, decimal>();

            for (int i = 0; i < lformulas.Count; i++)
            {
                // Both dictionaries are shared, so prices found for one formula are reused by the
                // next.
                this.ActualizaCosteFormulaInternal(lformulas[i], recursive, updateArticulos, lineasF, precios, dformulas);
            }
        }

        /// <summary>
        /// Updates the cost of the specefied formula with the default one for all items.
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to recalculate the cost.</param>
        /// <param name="recursive">If true, this method will recalculate all the subformulas.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        /// <returns>New cost of the formula.</returns>
        public decimal ActualizaCosteFormula(long idSysFormula, bool recursive, bool updateArticulos)
        {
            return this.ActualizaCosteFormula(this.GetByIdSysFormula(idSysFormula), recursive, updateArticulos);
        }

        /// <summary>
        /// Updates the cost of the specefied formula with the default one for all items.
        /// </summary>
        /// <param name="formula">Formula to recalculate the cost.</param>
        /// <param name="recursive">If true, this method will recalculate all the subformulas.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        /// <returns>New cost of the formula.</returns>
        public decimal ActualizaCosteFormula(Formula formula, bool recursive, bool updateArticulos)
        {
            if (formula == null)
            {
                return 0;
            }

            int iMashing = 90004;
            TList<LineaFormula> lineasFormula = LineaFormulaService.Instance.Search("IdSysFormula = " + formula.IdSysFormula.ToString() + " AND IdOperacion = '" + iMashing.ToString() + "'") as TList<LineaFormula>;

            return this.ActualizaCosteFormulaInternal(formula, recursive, updateArticulos, lineasFormula, new Dictionary<string, decimal>(), new Dictionary<long, decimal>());
        }

        /// <summary>
        /// Updates the cost of the specefied formula with the default one for all items.
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to recalculate the cost.</param>
        /// <param name="recursive">If true, this method will recalculate all the subformulas.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        /// <param name="lineas">Lines of the formula for its operations.</param>
        /// <param name="precios">A dictionary with the items prices.</param>
        /// <param name="dformulas">A collection with the IDs of all the formulas.</param>
        /// <returns>New cost of the formula.</returns>
        private decimal ActualizaCosteFormulaInternal(long idSysFormula, bool recursive, bool updateArticulos, TList<LineaFormula> lineas, Dictionary<string, decimal> precios, Dictionary<long, decimal> dformulas)
        {
            Formula formula = this.GetByIdSysFormula(idSysFormula);

            return this.ActualizaCosteFormulaInternal(formula, recursive, updateArticulos, lineas, precios, dformulas);
        }

        /// <summary>
        /// Updates the cost of the specefied formula with the default one for all items.
        /// </summary>
        /// <param name="formula">Formula to recalculate the cost.</param>
        /// <param name="recursive">If true, this method will recalculate all the subformulas.</param>
        /// <param name="updateArticulos">Updates the cost in items table(gparticulo and/or fasto4).</param>
        /// <param name="lineas">Lines of the formula for its operations.</param>
        /// <param name="precios">A dictionary with the items prices.</param>
        /// <param name="dformulas">A collection with the IDs of all the formulas.</param>
        /// <returns>New cost of the formula.</returns>
        private decimal ActualizaCosteFormulaInternal(Formula formula, bool recursive, bool updateArticulos, TList<LineaFormula> lineas, Dictionary<string, decimal> precios, Dictionary<long, decimal> dformulas)
        {
            if (formula == null)
            {
                return 0;
            }

            decimal coste = 0;
            decimal unidades = 0;
            bool exists = false;
            decimal calculo;
            Articulos articulo;

            foreach (LineaFormula linea in lineas)
            {
                // Lines are expected grouped by formula. The break further down ends the scan
                // after the first contiguous block, so lines out of order would be missed.
                if (linea.IdSysFormula == formula.IdSysFormula)
                {
                    exists = true;
                    decimal custo = 0;

                    // A line whose article is the formula's own article always reads the stored
                    // price and is never cached. This keeps a formula from recursing into itself.
                    if (linea.IdArticulo != formula.IdArticulo)
                    {
                        // Comprobamos si hemos cogido ya el precio de la linea actual
                        if (!precios.TryGetValue(linea.IdArticulo, out custo))
                        {

                            bool enDosificacion = QueryService.ExecuteScalar<bool?>("SELECT EnDosificacion from GPArticulo WHERE Codigo = '" + EscapeSql(linea.IdArticulo) + "'").GetValueOrDefault(false);

                            long? idSysFormulaMelaza = null;
                            // A dosing article that has its own formula is priced by costing that
                            // formula recursively, but only when recursive is set.
                            if (enDosificacion && recursive)
                            {
                                // En la linea nos encontramos con un articulo cuyo precio no hemos cogido todavía, comprobamos si este
                                // es una formula y si esa formula no la hemos actualizado ya.
                                idSysFormulaMelaza = this.GetDefaultFormula(linea.IdArticulo);
                            }

                            if (idSysFormulaMelaza != null)
                            {
                                // dformulas marks the current formula as visited. Its value is
                                // never read back; the sub-formula cost below replaces custo.
                                if (!dformulas.TryGetValue(linea.IdSysFormula, out custo))
                                {
                                    dformulas.Add(linea.IdSysFormula, custo);
                                }
                                // The recursion reuses the same line list. If that list holds only
                                // the current formula's lines, the sub-formula finds none and
                                // falls back to its stored price.
                                custo = this.ActualizaCosteFormulaInternal((long)idSysFormulaMelaza, recursive, updateArticulos, lineas, precios, dformulas);
                            }
                            else
                            {
                                // Cogemos el precio definido por el articulo
                                custo = QueryService.ExecuteScalar<decimal?>("SELECT PrecioCoste FROM Articulos WHERE IdArticulo = '" + EscapeSql(linea.IdArticulo) + "'").GetValueOrDefault(0);
                            }

                            // Caches the price per article code, so each ingredient is queried or
                            // costed only once per run.
                            precios.Add(linea.IdArticulo, custo);
                        }
                    }
                    else
                    {
                        custo = QueryService.ExecuteScalar<decimal?>("SELECT PrecioCoste FROM Articulos WHERE IdArticulo = '" + EscapeSql(linea.IdArticulo) + "'").GetValueOrDefault(0);
                    }

                    articulo = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);

                    // The price is converted when the line unit differs from the article's price
                    // unit, before it is weighted by the line quantity.
                    if (linea.IdUnidadBase != articulo.IdUnidadPrecio)
                    {
                        custo = ConversionUnidadesService.GetQuantity(custo, linea.IdUnidadBase, articulo.IdUnidadPrecio);
                    }

                    coste = coste + (custo * linea.Unidades);
                    unidades = unidades + linea.Unidades;
                }
                else if (exists)
                {
                    break;
                }
            }

            // The result is a quantity-weighted average, rounded to 8 decimals. For example, 2
            // units at 3 and 3 units at 5 give 21 / 5 = 4.2. With no units the cost is 0.
            calculo = System.Math.Round(unidades != 0 ? (coste / unidades) : 0, 8);

            Articulos art = ArticulosService.Instance.GetByIdArticulo(formula.IdArticulo);

            // The average is converted from the article's price unit to the formula's base unit.
            // This is the opposite direction to the conversion done per line.
            if (formula.IdUnidadBase != art.IdUnidadPrecio)
            {
                calculo = ConversionUnidadesService.GetQuantity(calculo, art.IdUnidadPrecio, formula.IdUnidadBase);
            }

            // A formula with no lines for the operation keeps its article's stored price and is
            // never written.
            if (!exists)
            {
                calculo = QueryService.ExecuteScalar<decimal?>("SELECT PrecioCoste FROM Articulos WHERE IdArticulo = '" + EscapeSql(formula.IdArticulo) + "'").GetValueOrDefault(0);
            }
            else if (updateArticulos)
            {
                // Decimal.ToString uses the current culture, so a comma is replaced with a dot for
                // SQL.
                QueryService.ExecuteNonQuery("UPDATE Articulos SET PrecioCoste = " + calculo.ToString().Replace(",", ".") + " WHERE IdSysObject = " + formula.IdSysArticulo);
            }

            return calculo;
        }

        /// <summary>
        /// Updates the default formula parameters by the parameters exosted in the OF.
        /// </summary>
        /// <param name="idLineaOF">Line of the OF to use the parameter.</param>
        /// <param name="idParametro">Parameter ID to find and update the default formula.</param>
        /// <param name="nombre">Parameter name to find and update the formula.</param>
        /// <param name="idNode">Node ID of the formula where we want to place this change.</param>
        /// <param name="value">Value to update in the defaiult formula.</param>
        public void UpdateNumericParameterByLineaOF(long idLineaOF, int idParametro, string nombre, int? idNode, decimal? value)
        {
            var lineaOF = LineaOFService.Instance.GetByIdLineaOF(idLineaOF);
            if (lineaOF != null)
            {
                long? idSysFormula = QueryService.ExecuteScalar<long?>("OF", "IdSysFormula", lineaOF.IdOF);
                if (idSysFormula.HasValue)
                {
                    this.UpdateNumericParameterByIdArticulo(idSysFormula.Value, lineaOF.IdArticulo, idParametro, nombre, idNode, lineaOF.Orden, value);
                }
            }
        }

        /// <summary>
        /// Updates the default formula parameters by the parameters exosted in the OF.
        /// </summary>
        /// <param name="idSysFormula">ID of the default Formula.</param>
        /// <param name="idSysArticulo">ID of the article to search in the formula.</param>
        /// <param name="idParametro">Parameter ID to find and update the default formula.</param>
        /// <param name="nombre">Parameter name to find and update the formula.</param>
        /// <param name="idNode">Node ID of the formula where we want to place this change.</param>
        /// <param name="value">Value to update in the defaiult formula.</param>
        public void UpdateNumericParameterByIdSysArticulo(long idSysFormula, long idSysArticulo, int idParametro, string nombre, int? idNode, decimal? value)
        {
            this.UpdateNumericParameterByIdArticulo(idSysFormula, ArticulosService.Instance.GetIdArticulo(idSysArticulo), idParametro, nombre, idNode, value);
        }

        /// <summary>
        /// Updates the default formula parameters by the parameters exosted in the OF.
        /// </summary>
        /// <param name="idSysFormula">ID of the default Formula.</param>
        /// <param name="idArticulo">ID of the article to search in the formula.</param>
        /// <param name="idParametro">Parameter ID to find and update the default formula.</param>
        /// <param name="nombre">Parameter name to find and update the formula.</param>
        /// <param name="idNode">Node ID of the formula where we want to place this change.</param>
        /// <param name="value">Value to update in the defaiult formula.</param>
        public void UpdateNumericParameterByIdArticulo(long idSysFormula, string idArticulo, int idParametro, string nombre, int? idNode, decimal? value)
        {
            this.UpdateNumericParameterByIdArticulo(idSysFormula, idArticulo, idParametro, nombre, idNode, null, value);
        }

        /// <summary>
        /// Updates the default formula parameters by the parameters exosted in the OF.
        /// </summary>
        /// <param name="idSysFormula">ID of the default Formula.</param>
        /// <param name="idArticulo">ID of the article to search in the formula.</param>
        /// <param name="idParametro">Parameter ID to find and update the default formula.</param>
        /// <param name="nombre">Parameter name to find and update the formula.</param>
        /// <param name="idNode">Node ID of the formula where we want to place this change.</param>
        /// <param name="orden">Order of the line. In formula there could be more than one line for an article. This parameter helps to find witch one we mean.</param>
        /// <param name="value">Value to update in the defaiult formula.</param>
        public void UpdateNumericParameterByIdArticulo(long idSysFormula, string idArticulo, int idParametro, string nombre, int? idNode, int? orden, decimal? value)
        {
            LineaFormulaQuery query = new LineaFormulaQuery();
            query.AppendEquals(LineaFormulaColumn.IdSysFormula, idSysFormula.ToString());
            query.AppendEquals(LineaFormulaColumn.IdArticulo, idArticulo);
            
            TList<LineaFormula> lineas = LineaFormulaService.Instance.Find(query);
            if (lineas.Count == 0)
            {
                return;
            }

            LineaFormula linea = lineas[0];
            // With several lines for the article, the one whose Orden matches exactly is taken.
            // Otherwise it is the one nearest to the requested order. Starting at -1000 means a
            // line can only be picked when it lies within 1000 positions.
            if (lineas.Count > 1 && orden != null)
            {
                int min = -1000;
                foreach (var li in lineas)
                {
                    if (li.Orden == orden.Value)
                    {
                        linea = li;
                        break;
                    }
                    if (System.Math.Abs(min) > System.Math.Abs(li.Orden - orden.Value))
                    {
                        min = li.Orden - orden.Value;
                        linea = li;
                    }
                }
            }

            if (linea != null)
            {
                string sqlUpdate = string.Format(
                    new CultureInfo("es-ES"),
                    "UPDATE ParametroLineaFormula\r\nSET ValorParametro = {0}\r\nWHERE IdParametroProduccion = {1} AND IdLineaFormula = {2}\r\nand IdNode {3} and NombreParametro {4}",
                    value != null ? "'" + ((decimal)value).ToString("0.###") .Replace(".", ",")+ "'" : "NULL", idParametro, linea.IdLineaFormula, idNode == null ? "is null" : "=" + idNode, !String.IsNullOrEmpty(nombre) ? "='" + EscapeSql(nombre) + "'" : "is null");
                QueryService.ExecuteNonQuery(sqlUpdate);
            }
        }

        /// <summary>
        /// Get parameters for ingredients modification in a OF (The defailt formula needs to be the same of the id of the oF).
        /// </summary>
        /// <param name="idSysArticulo">ID of the product.</param>
        /// <param name="idSysFormula">ID of the formula.</param>
        /// <param name="idNode">Node to place the parameters.</param>
        /// <returns>A table with the parameters information of the product.</returns>
        public DataSet GetParametrosIngredientes(long idSysArticulo, long idSysFormula, int idNode)
        {
            // Missing values come back as '0', so callers can't tell an unset parameter from a
            // zero.
            string query = @"select plf.idparametroproduccion,CASE WHEN plf.valorparametro IS NOT NULL THEN plf.valorparametro ELSE '0' END as valorparametro,plf.nombreparametro,plf.idlineaformula from ParametroLineaFormula plf
join LineaFormula lf on lf.IdLineaFormula = plf.IdLineaFormula
join gparticulo a on a.Codigo = lf.IdArticulo
where plf.IdNode = " + idNode + @" and lf.IdSysFormula = " + idSysFormula + @" and a.idsysarticulo = " + idSysArticulo;

            return QueryService.ExecuteQuery(query);
        }

        /// <summary>
        /// Get parameters for ingredients modification in a given OF.
        /// </summary>
        /// <param name="idOF">ID of the [OF].</param>
        /// <param name="idSysArticulo">ID of the product.</param>
        /// <param name="idNode">Node to place the parameters.</param>
        /// <returns>A table with the parameters information of the product.</returns>
        public DataSet GetParametrosIngredientesOP(long idOF, long idSysArticulo, int idNode)
        {
            string query = @"select plof.idparametroproduccion,CASE WHEN plof.valorparametro IS NOT NULL THEN plof.valorparametro ELSE '0' END as valorparametro,plof.nombreparametro  from lineaof lof
    join GPArticulo art on art.Codigo = lof.IdArticulo 
    join ParametroLineaOF plof on plof.IdLineaOF = lof.IdLineaOF
where plof.IdNode = " + idNode + @"
   and art.idsysarticulo = " + idSysArticulo + @"
   and lof.idof = " + idOF;

            return QueryService.ExecuteQuery(query);
        }

        /// <summary>
        /// Gets the parameters to change in the ingredients during dosification.
        /// </summary>
        /// <param name="idSysArticulo">ID of the product.</param>
        /// <param name="idNode">Node to place the parameters.</param>
        /// <returns><see cref="DataSet"/> with the parameters of the ingredient to update.</returns>
        public DataSet GetParametrosDosificacion(long idSysArticulo, int idNode)
        {
            string sql = @"select plof.IdParametroProduccion, 
CASE WHEN  plof.ValorParametro IS NOT NULL THEN  plof.ValorParametro ELSE '0' END as valorparametro
from Formula f
join LineaOperacionFormula lof on lof.IdSysFormula = f.IdSysFormula
join ParametroLineaOperacionFormula plof on plof.IdLineaOperacionFormula = lof.IdLineaOperacionFormula
where f.IdSysArticulo = " + idSysArticulo + @" and plof.idnode = " + idNode;

            return QueryService.ExecuteQuery(sql);
        }

        /// <summary>
        /// Gets the quantity of the Melaza article in a formula.
        /// </summary>
        /// <param name="idSysArticulo">ID of the product to get the quantity.</param>
        /// <returns>A table with the quantity of the prodcut in the formula parameters.</returns>
        public DataSet GetCantidadMelazaEnFormula(long idSysArticulo)
        {
            string sql =  @"select CASE WHEN lf.unidades IS NOT NULL THEN lf.unidades ELSE '0' END as unidades  
from formula f
join LineaFormula lf on lf.IdSysFormula = f.IdSysFormula
join GPArticulo a on a.Codigo = lf.idarticulo
where a.IdTratamiento = 7
and f.IdSysArticulo = " + idSysArticulo;

            return QueryService.ExecuteQuery(sql);
        }

        /// <summary>
        /// Gets the parameters for all operations in a formula for a node.
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to get its operations.</param>
        /// <param name="idNode">ID of the node to apply.</param>
        /// <returns>A table with the parameters of the formula operations.</returns>
        public DataSet GetParametrosOperacion(long idSysFormula, int idNode)
        {
            string sql = @"select * from ParametroLineaOperacionFormula plof
join LineaOperacionFormula lof on lof.IdLineaOperacionFormula = plof.IdLineaOperacionFormula
where plof.IdNode = " + idNode + @" and lof.idsysformula = " + idSysFormula;

            return QueryService.ExecuteQuery(sql);
        }

        /// <summary>
        /// Get the ingreedients in the formula of an article for the operation "Granulación" (90003).
        /// </summary>
        /// <param name="idSysArticulo">ID of the article to search.</param>
        /// <returns>A table with the batches and batch quantities.</returns>
        public DataSet GetIngredientesGranulacion(long idSysArticulo)
        {
            string query = @"select artdes.IdSysArticulo as articulo,CASE WHEN lf.unidades IS NOT NULL THEN lf.unidades ELSE '0' END as unidades 
from LineaFormula  lf
	inner join Formula f on f.IdSysFormula = lf.idsysformula
	inner join gparticulo art on art.idsysarticulo = f.idsysarticulo
	inner join gparticulo artdes on artdes.codigo = lf.idarticulo
where idoperacion = 90003
  and art.IdSysArticulo = " + idSysArticulo;

            return QueryService.ExecuteQuery(query);
        }

        /// <summary>
        /// Gets the ingreedients in the formula of an article for the operation "Granulación" (90003).
        /// </summary>
        /// <param name="idSysFormula">ID of the formula to search.</param>
        /// <returns>A table with the batches and batch quantities.</returns>
        public DataSet GetIngredientesGranulacionByIdSysFormula(long idSysFormula)
        {
            string query = string.Format(@"SELECT artdes.IdSysArticulo as IdSysArticulo,lf.IdSysFormulaArticulo,
                                        CASE WHEN lf.unidades IS NOT NULL AND lf.Unidades > 0 THEN lf.unidades WHEN lf.UnidadesPorAgrupacion IS NOT NULL AND lf.UnidadesPorAgrupacion > 0 
                                        THEN lf.UnidadesPorAgrupacion  ELSE '0' END as Unidades 
                                        FROM LineaFormula  lf
                                        INNER JOIN Formula f on f.IdSysFormula = lf.idsysformula
                                        INNER JOIN gparticulo artdes on artdes.codigo = lf.idarticulo
                                        WHERE lf.idoperacion = {0}
                                        AND f.IdSysFormula = {1}", (int)GPOperaciones.Granulacion1, idSysFormula);

            return QueryService.ExecuteQuery(query);
        }

        /// <summary>
        /// Saves the specified value in a given OF.
        /// </summary>
        /// <param name="idOF">ID ot the OF to update.</param>
        /// <param name="idParametro">ID od the parameter to update.</param>
        /// <param name="idNode">Node to update the parameter.</param>
        /// <param name="Valor">New value to save.</param>
        public void SaveParametro(long idOF, int idParametro, int idNode, decimal Valor)
        {
            // Zero IDs are rejected before any SQL runs. Each one is reported with its own
            // message.
            if (idOF == 0)
            {
                throw new Exception("No se ha indicado un OF");
            }
            if (idParametro == 0)
            {
                throw new Exception("No se ha indicado un Parámetro correcto");
            }
            if (idNode == 0)
            {
                throw new Exception("No se ha indicado un Node correcto");
            }

            // The value is formatted in the current culture, so the decimal separator depends on
            // the thread that runs this.
            string sql = @"UPDATE ParametroLineaOperacionFormula SET ValorParametro = '" + Valor.ToString() + @"' from [of] tof 
join OperacionesFormula opef on opef.IdSysFormula = tof.IdSysFormula
join ParametroLineaOperacionFormula pof on pof.IdLineaOperacionFormula = opef.IdLineaOperacionFormula
 where pof.IdParametroProduccion = " + idParametro + @" 
 and tof.IdOF = " + idOF + @" and pof.idnode = " + idNode;

            QueryService.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Gets if there is any modified Ingredient in the operation.
        /// </summary>
        /// <param name="formula">Formula to check the modification.</param>
        /// <param name="idOperacion">ID of the operation type.</param>
        /// <returns>True if there is any modified Ingredient in the operation.</returns>
        public bool ModificadosIngredientesOperacion(Formula formula, int idOperacion)
        {
            TList<LineaFormula> lineasFormula = this.ObtieneComposicionLineal(formula.IdSysFormula, idOperacion);

            if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
            {
                formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
            }

            // The filter restricts the loaded collection in place. It stays set on the formula
            // after this method returns.
            formula.LineaFormulaCollectionGetByIdSysFormula.Filter = "IdOperacion = " + idOperacion.ToString();
            // A different count means ingredients were added or removed. Because composition lines
            // are merged and expanded, nested or repeated ingredients also count as changes.
            if (lineasFormula.Count != formula.LineaFormulaCollectionGetByIdSysFormula.Count)
            {
                return true;
            }

            foreach (var linea in formula.LineaFormulaCollectionGetByIdSysFormula)
            {
                var lineaF = lineasFormula.Find(delegate(LineaFormula f) { return f.IdLineaFormula == linea.IdLineaFormula; });

                if (lineaF == null)
                {
                    return true;
                }
                else
                {
                    // Equality is defined by LineaFormula itself. Any difference it reports is
                    // treated as a modification.
                    if (!linea.Equals(lineaF))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region New methods

        /// <summary>
        /// Generates a default formula for an item without any formula neither in GP neither in Altrix.
        /// </summary>
        /// <param name="idSysArticulo">IdSysArticulo of the item archived without formula in GP.</param>
        /// <returns>Newly created formula.</returns>
        public Formula GenerateFormulaByIdSysArticulo(long idSysArticulo)
        {
            Formula fAltrix = null;

            // The article must exist. A null lookup result throws on the next line.
            GPArticulo gpArticulo = GPArticuloService.Instance.GetByIdSysArticulo(idSysArticulo);

            fAltrix = AppService.Create<Formula>();
            fAltrix.IdArticulo = gpArticulo.Codigo;
            fAltrix.IdSysArticulo = gpArticulo.IdSysArticulo;            
            fAltrix.DescripcionFormula = gpArticulo.DescripcionArticulo;

            // A blank or whitespace variant becomes a null version, so GetByIdArticuloVersion with
            // an empty version finds it.
            fAltrix.Version = String.IsNullOrEmpty(gpArticulo.Variante) || gpArticulo.Variante.Trim() == String.Empty ? null : gpArticulo.Variante;
            fAltrix.IdUnidadBase = gpArticulo.IdUnidadBase;
            Instance.Save(fAltrix);
            return fAltrix;
        }

        #endregion New methods
        #endregion Custom Method
    }
}

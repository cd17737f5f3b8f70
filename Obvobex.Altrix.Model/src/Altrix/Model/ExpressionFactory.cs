/*
 * Parses a textual filter into an Expression tree in which AND binds tighter than OR. The static
 * SplitFilter creates a fresh instance. Its private SplitFilter repeatedly calls GetOperation to
 * cut one condition off the front of the text, then reads the operator found from the
 * whichOperator field, so GetOperation must always run first. Bracketed entity sections that
 * appear before the next operator go to GetOperacionCorchete, which removes them from the working
 * text and parses their contents through the static entry point, so each nested parse gets its own
 * instance. Operators are matched on an upper-cased copy, so " and " and " or " match as well.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    public class ExpressionFactory
    {
        #region Fields (8) 

        private static char subConditionOpenChar = '(';
        private static char subConditionCloseChar = ')';            
        private static char equalChar = '=';        
        private static string andOperator = " AND ";
        private static string orOperator = " OR ";
        /// <summary>
        /// Produces "( ", the opening parenthesis followed by a space.
        /// </summary>
        private static string openBrackets = subConditionOpenChar + " ";
        private static string closeBrackets = subConditionCloseChar + " ";
        /// <summary>
        /// Holds the operator that ended the last condition cut by GetOperation; SplitFilter reads
        /// it right after that call.
        /// </summary>
        private int whichOperator = -1;

        #endregion Fields 

        #region Enums (1)

        /// <summary>
        /// Stored as an int in whichOperator; GetOperation tests for a negative value to mean no
        /// operator followed.
        /// </summary>
        private enum WhichOperator
        {
            None = -1,
            And = 1,
            Or = 2
        }

        #endregion Enums

        #region Propiedades (3) 

        public static char EqualChar
        {
            get { return equalChar; }
        }

        public static string AndOperator
        {
            get { return andOperator; }
        }

        public static string OrOperator
        {
            get { return orOperator; }
        }

        #endregion Propiedades

        #region Constructor (1) 

        public ExpressionFactory()
        {
            whichOperator = (int)WhichOperator.None;
        }

        #endregion Constructor

        #region Methods (4) 

        // Public Methods (1) 

        public static Expression SplitFilter(string WholeFilterExpression)
        {
            // A new instance keeps whichOperator separate from any parse already in progress,
            // including outer parses that reach here from GetOperacionCorchete.
            return new ExpressionFactory().SplitFilter(WholeFilterExpression, null);
        }

        // Private Methods (3) 

        /// <summary>
        /// Divide la expresion de filtro en un arbol de expresiones.
        /// </summary>
        /// <param name="WholeFilterExpression">Expresión a interpreta</param>
        private Expression SplitFilter(string WholeFilterExpression, Expression leftExpression)
        {

            string nextBrowse;
            // The remaining text after the operator comes back in nextBrowse.
            Expression currentExpression = GetOperation(WholeFilterExpression, out nextBrowse);
            if (whichOperator == (int)WhichOperator.And)
            {
                // For AND, the condition is joined to the accumulated left side and parsing
                // continues. For example, "a=1 AND b=2 OR c=3" first cuts "a=1", then recurses
                // with "b=2 OR c=3" and a as the left side.
                if (leftExpression != null)
                    return SplitFilter(nextBrowse, new Expression(leftExpression, true, currentExpression));
                else
                    return SplitFilter(nextBrowse, currentExpression);
            }
            else if (whichOperator == (int)WhichOperator.Or)
            {
                // For OR, everything gathered so far is closed into a single left operand and the
                // rest is parsed from scratch. In the example, this yields ((a AND b) OR c).
                if (leftExpression != null)
                    return new Expression(new Expression(leftExpression, true, currentExpression), false, SplitFilter(nextBrowse, null));
                else
                    return new Expression(currentExpression, false, SplitFilter(nextBrowse, null));
            }
            else
            {
                // With no operator, the text is exhausted, so the pending AND chain is finished
                // here.
                if (leftExpression != null)
                    return new Expression(leftExpression, true, currentExpression);
                else
                    return currentExpression;
            }
        }

        /// <summary>
        /// Saca una operacion de la cadena indicada, y retorna el filtro de busqueda restante en el parámetro de salida nextFilterExpression.
        /// </summary>
        /// <param name="WholeFilterExpression">Expresion entera a separar</param>
        /// <param name="nextFilterExpression">Expresión Restante</param>
        /// <returns>Operación Separada</returns>
        private Expression GetOperation(string WholeFilterExpression, out string nextFilterExpression)
        {
            int andFilterIndex, orFilterIndex, startEntityFound, endEntityFound;
            int openBracketIndex, closedBracketIndex;
            int firstOperatorIndex, equalFilterIndex, firstCondition;
            bool foundEntity = false;
            bool foundSubCondition = false;
            string operationOutput;
            string nextBrowse = WholeFilterExpression;
            Expression currentExpression = null;
            Expression leftCurrentExpression = null;
            Expression rigthCurrentExpression = null;
            // Reset so that a leftover value from the previous condition is not reused when no
            // operator is found.
            whichOperator = (int)WhichOperator.None;            

            do
            {
                // Index positions come from the upper-cased text.
                firstOperatorIndex = nextBrowse.ToUpper().IndexOfAny(new char[] { equalChar, subConditionOpenChar, subConditionCloseChar, EntityUtil.SplitStartEntityChar, EntityUtil.SplitEndEntityChar });
                equalFilterIndex = nextBrowse.ToUpper().IndexOf(equalChar);
                andFilterIndex = nextBrowse.ToUpper().IndexOf(andOperator);
                orFilterIndex = nextBrowse.ToUpper().IndexOf(orOperator);
                openBracketIndex = nextBrowse.ToUpper().IndexOf(openBrackets);
                closedBracketIndex = nextBrowse.ToUpper().IndexOf(closeBrackets);
                startEntityFound = nextBrowse.IndexOf(EntityUtil.SplitStartEntityChar);
                endEntityFound = nextBrowse.IndexOf(EntityUtil.SplitEndEntityChar);
                // Finds the nearest operator, or uses the text length when neither is present. For
                // "x=1 OR y=2 AND z=3", the OR at 3 beats the AND at 10.
                firstCondition = Math.Min(orFilterIndex >= 0 ? orFilterIndex : nextBrowse.Length, andFilterIndex >= 0 ? andFilterIndex : nextBrowse.Length);
                foundSubCondition = (openBracketIndex >= 0 && closedBracketIndex >= 0) && startEntityFound < openBracketIndex && openBracketIndex < firstCondition;
                // An entity is taken only if its start bracket comes before its end bracket and
                // before the nearest operator.
                foundEntity = (startEntityFound >= 0 && endEntityFound >= 0) && startEntityFound < endEntityFound && startEntityFound < firstCondition;
                if (foundEntity)
                {
                    currentExpression = GetOperacionCorchete(startEntityFound, endEntityFound, ref nextBrowse);
                    // Compares against the equal-sign position from before this extraction: an
                    // entity starting before "=" becomes the left operand, otherwise the right.
                    if (equalFilterIndex > startEntityFound)
                        leftCurrentExpression = currentExpression;
                    else
                        rigthCurrentExpression = currentExpression;
                }
            } while (foundEntity);

            // With no operator, firstCondition is the length, so the whole remaining text becomes
            // the condition and the remainder is empty.
            operationOutput = nextBrowse.Substring(0, firstCondition);
            whichOperator = (firstCondition == andFilterIndex) ? (int)WhichOperator.And : (firstCondition == orFilterIndex) ? (int)WhichOperator.Or : whichOperator;            
            // Skips past the operator text, including its surrounding spaces.
            nextFilterExpression = whichOperator < 0 ? string.Empty : nextBrowse.Substring(firstCondition + (whichOperator == (int)WhichOperator.And ? andOperator.Length : OrOperator.Length));
            // Builds a node with operands only when at least one entity section was extracted.
            return currentExpression != null ? new Expression(operationOutput, leftCurrentExpression, rigthCurrentExpression) : new Expression(operationOutput);
        }

        private Expression GetOperacionCorchete(int startEntityFound, int endEntityFound, ref string nextBrowse)
        {
            // Reached again with -1 when a nested search finds no further closing bracket.
            if (endEntityFound < 0)
                throw new Exception(string.Format("La expresión '{0}' es incorrecta", nextBrowse));

            // Text strictly between the two brackets.
            string currentFieldExpression = nextBrowse.Substring(startEntityFound + 1, endEntityFound - startEntityFound - 1);
            // Si el número de de '[' coincide con el de ']' significa que se esta cerrando correctamente el corchete
            if (currentFieldExpression.Split(new char[] { EntityUtil.SplitStartEntityChar }).Length != currentFieldExpression.Split(new char[] { EntityUtil.SplitEndEntityChar }).Length)
                return GetOperacionCorchete(startEntityFound, nextBrowse.IndexOf(EntityUtil.SplitEndEntityChar, endEntityFound + 1), ref nextBrowse);
            else
            {
                // Splitting returns one more piece than there are separators, so unequal lengths
                // mean the end bracket found was an inner one. For "[a[b]c]", the first end at 4
                // leaves "a[b" unbalanced, so the search moves on to the end at 6.
                if (nextBrowse[endEntityFound] == EntityUtil.SplitFieldChar)
                    nextBrowse.Remove(endEntityFound, 1);
                if (nextBrowse[endEntityFound] != EntityUtil.SplitEndEntityChar) //Se le añade igual que abrir corchete para poder hacer la siguiente entidad de forma homogenea
                    nextBrowse.Insert(endEntityFound, EntityUtil.SplitEntityChar.ToString());

                // Cuts the whole bracketed section, brackets included, out of the working text so
                // the caller's loop searches what follows.
                nextBrowse = nextBrowse.Substring(0, startEntityFound) + nextBrowse.Substring(endEntityFound + 1);

                // Contents are parsed as a complete filter of their own.
                return SplitFilter(currentFieldExpression);
            }
        }

        #endregion Methods
    }
}

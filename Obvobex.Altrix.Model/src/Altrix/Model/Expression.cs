using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A node of the tree that <see cref="ExpressionFactory.SplitFilter"/> builds from a filter
	/// text: either a condition joining two nodes with AND or OR, or an operation
	/// "Property operator value" whose bracketed parts ([...]) stand as Left and Right.
	/// </summary>
	[Serializable]
	public class Expression : ICloneable
	{
		// Longest first, so ">=" is not read as ">".
		private static readonly string[] operators = new string[] { "<>", "!=", ">=", "<=", "=", ">", "<" };

		private Expression left;
		private Expression right;
		private bool isCondition;
		private bool isAnd;
		private string text;
		private string propertyName;
		private string @operator;
		private string userValue;

		/// <summary>
		/// A condition: left AND right, or left OR right.
		/// </summary>
		public Expression(Expression left, bool isAnd, Expression right)
		{
			this.left = left;
			this.right = right;
			this.isAnd = isAnd;
			this.isCondition = true;
		}

		/// <summary>
		/// An operation such as "IdCliente = 'C1'".
		/// </summary>
		public Expression(string operation)
			: this(operation, null, null)
		{
		}

		/// <summary>
		/// An operation whose bracketed parts were parsed on their own: the one before the
		/// operator is Left, the one after it Right.
		/// </summary>
		public Expression(string operation, Expression left, Expression right)
		{
			this.text = operation;
			this.left = left;
			this.right = right;
			Parse(operation ?? string.Empty);
		}

		private void Parse(string operation)
		{
			int index = -1;
			string found = null;
			foreach (string op in operators)
			{
				int i = operation.IndexOf(op, StringComparison.Ordinal);
				if (i >= 0 && (index < 0 || i < index))
				{
					index = i;
					found = op;
				}
			}
			if (found == null)
			{
				propertyName = operation.Trim();
				return;
			}
			@operator = found == "!=" ? "<>" : found;
			propertyName = operation.Substring(0, index).Trim();
			userValue = operation.Substring(index + found.Length).Trim();
		}

		public bool IsCondition
		{
			get { return isCondition; }
		}

		public bool IsAnd
		{
			get { return isAnd; }
		}

		public Expression Left
		{
			get { return left; }
		}

		public Expression Right
		{
			get { return right; }
		}

		/// <summary>
		/// True when the value side is a sub-filter on another entity ([...] after the operator).
		/// </summary>
		public bool HasWhere
		{
			get { return !isCondition && right != null; }
		}

		public string PropertyName
		{
			get { return propertyName; }
		}

		public string Operator
		{
			get { return @operator; }
		}

		public string UserValue
		{
			get { return userValue; }
		}

		public void SetLeft(Expression expression)
		{
			left = expression;
		}

		public void SetRight(Expression expression)
		{
			right = expression;
		}

		public object Clone()
		{
			Expression copy = (Expression)MemberwiseClone();
			if (left != null)
				copy.left = (Expression)left.Clone();
			if (right != null)
				copy.right = (Expression)right.Clone();
			return copy;
		}

		public override string ToString()
		{
			if (isCondition)
				return "(" + left + (isAnd ? ExpressionFactory.AndOperator : ExpressionFactory.OrOperator) + right + ")";
			return text;
		}
	}
}

using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Evaluates an expression of numbers and the variables <c>x</c> (the first value) and <c>x0</c>, <c>x1</c>, ...:
/// <c>+ - * /</c> with the usual precedence, parentheses, unary minus, and one comparison
/// (<c>&lt; &lt;= &gt; &gt;= == !=</c>) whose result is a <see cref="bool"/>.
/// </summary>
sealed class MathExpression
{
	readonly string expression;
	readonly IReadOnlyList<double> variables;
	int position;

	MathExpression(string expression, IReadOnlyList<double> variables)
	{
		this.expression = expression;
		this.variables = variables;
	}

	/// <summary>
	/// The value of the expression: a <see cref="double"/>, or a <see cref="bool"/> for a comparison.
	/// </summary>
	/// <exception cref="FormatException">The expression is malformed or names a variable that has no value.</exception>
	public static object Evaluate(string expression, IReadOnlyList<double> variables)
	{
		var parser = new MathExpression(expression, variables);
		var result = parser.ParseComparison();
		parser.SkipSpaces();
		return parser.position == expression.Length ? result : throw parser.Error("unexpected");
	}

	object ParseComparison()
	{
		var left = ParseSum();
		foreach (var comparison in new[] { ">=", "<=", "==", "!=", ">", "<" })
		{
			if (Take(comparison))
			{
				var right = ParseSum();
				return comparison switch
				{
					">=" => left >= right,
					"<=" => left <= right,
					"==" => left == right,
					"!=" => left != right,
					">" => left > right,
					_ => left < right
				};
			}
		}

		return left;
	}

	double ParseSum()
	{
		var value = ParseProduct();
		while (true)
		{
			if (Take("+"))
			{
				value += ParseProduct();
			}
			else if (Take("-"))
			{
				value -= ParseProduct();
			}
			else
			{
				return value;
			}
		}
	}

	double ParseProduct()
	{
		var value = ParseUnary();
		while (true)
		{
			if (Take("*"))
			{
				value *= ParseUnary();
			}
			else if (Take("/"))
			{
				value /= ParseUnary();
			}
			else
			{
				return value;
			}
		}
	}

	double ParseUnary() => Take("-") ? -ParseUnary() : ParsePrimary();

	double ParsePrimary()
	{
		if (Take("("))
		{
			var value = ParseSum();
			return Take(")") ? value : throw Error("expected ')'");
		}

		SkipSpaces();
		var start = position;
		if (position < expression.Length && (char.IsDigit(expression[position]) || expression[position] == '.'))
		{
			while (position < expression.Length && (char.IsDigit(expression[position]) || expression[position] == '.'))
			{
				position++;
			}

			return double.TryParse(expression[start..position], NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
				? number
				: throw Error("not a number");
		}

		while (position < expression.Length && char.IsLetterOrDigit(expression[position]))
		{
			position++;
		}

		var name = expression[start..position];
		var index = name == "x" ? 0 : name.StartsWith('x') && int.TryParse(name[1..], NumberStyles.None, CultureInfo.InvariantCulture, out var n) ? n : -1;
		if (index < 0)
		{
			position = start;
			throw Error(name.Length is 0 ? "expected a number or a variable" : $"unknown variable '{name}'");
		}

		return index < variables.Count ? variables[index] : throw Error($"'{name}' has no value");
	}

	bool Take(string token)
	{
		SkipSpaces();
		if (string.CompareOrdinal(expression, position, token, 0, token.Length) != 0)
		{
			return false;
		}

		position += token.Length;
		return true;
	}

	void SkipSpaces()
	{
		while (position < expression.Length && char.IsWhiteSpace(expression[position]))
		{
			position++;
		}
	}

	FormatException Error(string problem) => new($"The expression '{expression}' is malformed at {position}: {problem}.");
}

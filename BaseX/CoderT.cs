using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace BaseX;

/// <summary>
/// What the library knows of values of type T: whether they are one of its primitives, and the
/// arithmetic that the generic curve sampling uses. Worked out once, on first use of the type.
/// </summary>
public static class Coder<T>
{
	/// <summary>
	/// True for the .NET primitives, decimal, string and the BaseX vectors, quaternions, matrices
	/// and colours.
	/// </summary>
	public static bool IsNeosPrimitive { get; }

	private static readonly Func<T, T, float, T> lerp;
	private static readonly Func<T, T, T> add;
	private static readonly Func<T, float, T> scale;

	static Coder()
	{
		var type = typeof(T);
		IsNeosPrimitive = type.IsPrimitive || type == typeof(decimal) || type == typeof(string)
			|| typeof(IVector).IsAssignableFrom(type) || typeof(IQuaternion).IsAssignableFrom(type)
			|| type == typeof(color) || type == typeof(colorX)
			|| (type.Namespace == typeof(MathX).Namespace && Regex.IsMatch(type.Name, "^(float|double)[234]x[234]$"));

		var a = Expression.Parameter(type);
		var b = Expression.Parameter(type);
		var s = Expression.Parameter(typeof(float));
		var lerpMethod = Find(typeof(MathX), "Lerp", type, type, typeof(float));
		if (lerpMethod != null)
			lerp = Expression.Lambda<Func<T, T, float, T>>(Expression.Call(lerpMethod, a, b, s), a, b, s).Compile();
		// The BaseX types declare their operators; the .NET numbers have built-in ones.
		add = Build<Func<T, T, T>>(() => Operator("op_Addition", a, b) ?? Expression.Add(a, b), a, b);
		// Types without a float product may have a double one.
		scale = Build<Func<T, float, T>>(() => Operator("op_Multiply", a, s) ?? Operator("op_Multiply", a, Expression.Convert(s, typeof(double)))
			?? Expression.Multiply(a, s), a, s);
	}

	/// <summary>
	/// A public static method of owner returning T; parameters passed by 'in' match their plain
	/// type, since an expression call passes them like values.
	/// </summary>
	private static MethodInfo Find(Type owner, string name, params Type[] parameters) =>
		owner.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == name && m.ReturnType == typeof(T)
			&& m.GetParameters().Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).SequenceEqual(parameters));

	private static Expression Operator(string name, Expression x, Expression y)
	{
		var method = Find(typeof(T), name, x.Type, y.Type);
		return method == null ? null : Expression.Call(method, x, y);
	}

	private static F Build<F>(Func<Expression> body, params ParameterExpression[] parameters) where F : Delegate
	{
		try
		{
			var expression = body();
			return expression.Type == typeof(T) ? Expression.Lambda<F>(expression, parameters).Compile() : null;
		}
		catch (InvalidOperationException)
		{
			// The type has no such operator.
			return null;
		}
	}

	public static T Lerp(T a, T b, float lerp) => (Coder<T>.lerp ?? throw Unsupported("interpolated"))(a, b, lerp);

	public static T Add(T a, T b) => (add ?? throw Unsupported("added"))(a, b);

	public static T Scale(T a, float scale) => (Coder<T>.scale ?? throw Unsupported("scaled"))(a, scale);

	private static NotSupportedException Unsupported(string what) => new NotSupportedException(typeof(T).Name + " values can't be " + what);
}

/*
 * Stores an immutable 2x2 matrix of doubles as four named fields in row-major order, with
 * component-wise equality, a hash over all four fields and a flat text form. Newtonsoft serializes
 * only the four marked fields and rebuilds the value through the marked constructor.
 */
using System;
using System.Globalization;

namespace BaseX;

/// <summary>
/// A 2x2 double matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double2x2 : IEquatable<double2x2>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly double m00;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m01;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m10;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m11;

	[Newtonsoft.Json.JsonConstructor]
	public double2x2(double m00, double m01, double m10, double m11)
	{
		this.m00 = m00;
		this.m01 = m01;
		this.m10 = m10;
		this.m11 = m11;
	}

	public static bool operator ==(in double2x2 a, in double2x2 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m10 == b.m10 && a.m11 == b.m11;
	public static bool operator !=(in double2x2 a, in double2x2 b) => !(a == b);
	public bool Equals(double2x2 other) => this == other;
	public override bool Equals(object obj) => obj is double2x2 m && Equals(m);
	/// <summary>
	/// Adds the fields one at a time in row-major order, the same order the constructor and
	/// ToString use.
	/// </summary>
	public override int GetHashCode()
	{
		var hash = new HashCode();
		hash.Add(m00);
		hash.Add(m01);
		hash.Add(m10);
		hash.Add(m11);
		return hash.ToHashCode();
	}

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <summary>
	/// Prints the four entries in one flat list with no row break, e.g. [1; 2; 3; 4] for rows (1,
	/// 2) and (3, 4).
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "]";
}

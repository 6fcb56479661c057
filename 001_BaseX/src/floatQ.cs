using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// A float quaternion with w as the scalar part, the single precision twin of doubleQ.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct floatQ : IEquatable<floatQ>, IQuaternion<float>, IQuaternion
{
    [Newtonsoft.Json.JsonProperty]
    public readonly float x;
    [Newtonsoft.Json.JsonProperty]
    public readonly float y;
    [Newtonsoft.Json.JsonProperty]
    public readonly float z;
    [Newtonsoft.Json.JsonProperty]
    public readonly float w;

    public Type ElementType => typeof(float);

    public object GetBoxedElement(int n) => this[n];

    [Newtonsoft.Json.JsonConstructor]
    public floatQ(float x, float y, float z, float w)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    public float this[int index]
    {
        get
        {
            switch (index)
            {
                case 0: return x;
                case 1: return y;
                case 2: return z;
                case 3: return w;
                default: throw new IndexOutOfRangeException("Invalid quaternion element index");
            }
        }
    }

    public static floatQ Identity => new floatQ(0f, 0f, 0f, 1f);

    public float SqrMagnitude => x * x + y * y + z * z + w * w;
    public float Magnitude => MathX.Sqrt(SqrMagnitude);

    public bool IsValid
    {
        get
        {
            var sqr = SqrMagnitude;
            return !float.IsNaN(sqr) && MathX.Abs(sqr - 1f) < 0.01f;
        }
    }

    public float3 xyz => new float3(x, y, z);
    public float3 xyw => new float3(x, y, w);
    public float3 xzw => new float3(x, z, w);
    public float3 yzw => new float3(y, z, w);

    public floatQ Negated => -this;
    public floatQ Conjugated => new floatQ(-x, -y, -z, w);
    public floatQ Inverted => Conjugated;

    /// <summary>
    /// Rescaled to unit length. The zero quaternion gives Identity.
    /// </summary>
    public floatQ Normalized
    {
        get
        {
            var magnitude = Magnitude;
            return magnitude == 0f ? Identity : this / magnitude;
        }
    }

    /// <summary>
    /// Rescaled to unit length by one Newton step of the inverse square root, accurate for
    /// quaternions already close to unit length such as the result of a lerp between two.
    /// </summary>
    public floatQ FastNormalized
    {
        get
        {
            var sqr = SqrMagnitude;
            if (sqr == 0f)
                return Identity;
            return this * (1f / MathX.Sqrt(sqr));
        }
    }

    public float3 EulerAngles => (float3)(((doubleQ)this).EulerAnglesRad * MathX.Rad2Deg);

    public static floatQ AxisAngle(in float3 axis, float angle) => AxisAngleRad(axis, angle * MathX.Deg2Rad);

    public static floatQ AxisAngleRad(in float3 axis, float angle)
    {
        var half = angle * 0.5f;
        var v = axis.Normalized * MathX.Sin(half);
        return new floatQ(v.x, v.y, v.z, MathX.Cos(half));
    }

    public static floatQ Euler(float x, float y, float z) => (floatQ)doubleQ.Euler(x, y, z);

    public static floatQ operator -(in floatQ a) => new floatQ(-a.x, -a.y, -a.z, -a.w);
    public static floatQ operator +(in floatQ a, in floatQ b) => new floatQ(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
    public static floatQ operator -(in floatQ a, in floatQ b) => new floatQ(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
    public static floatQ operator *(in floatQ a, float s) => new floatQ(a.x * s, a.y * s, a.z * s, a.w * s);
    public static floatQ operator /(in floatQ a, float s) => new floatQ(a.x / s, a.y / s, a.z / s, a.w / s);

    /// <summary>
    /// Hamilton product: (a * b) * v rotates by b first and then by a.
    /// </summary>
    public static floatQ operator *(in floatQ a, in floatQ b)
    {
        return new floatQ(
            a.x * b.w + b.x * a.w + a.y * b.z - a.z * b.y,
            a.y * b.w + b.y * a.w + a.z * b.x - a.x * b.z,
            a.z * b.w + b.z * a.w + a.x * b.y - a.y * b.x,
            a.w * b.w - (a.x * b.x + a.y * b.y + a.z * b.z));
    }

    /// <summary>
    /// Rotates v by the quaternion: v + 2w(q x v) + 2(q x (q x v)).
    /// </summary>
    public static float3 operator *(in floatQ q, in float3 v)
    {
        var u = q.xyz;
        var t = MathX.Cross(u, v) * 2f;
        return v + t * q.w + MathX.Cross(u, t);
    }

    public static explicit operator float4(in floatQ q) => new float4(q.x, q.y, q.z, q.w);
    public static explicit operator floatQ(in float4 v) => new floatQ(v.x, v.y, v.z, v.w);
    public static implicit operator doubleQ(in floatQ q) => new doubleQ(q.x, q.y, q.z, q.w);

    public bool Equals(floatQ other) => x == other.x && y == other.y && z == other.z && w == other.w;
    public override bool Equals(object other) => other is floatQ q && Equals(q);
    public override int GetHashCode() => HashCode.Combine(x, y, z, w);

    /// <summary>
    /// Like doubleQ, two quaternions compare equal when they are the same rotation up to a tiny
    /// tolerance: their dot product is close to 1.
    /// </summary>
    public static bool operator ==(in floatQ a, in floatQ b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w > 1f - 0.000001f;
    public static bool operator !=(in floatQ a, in floatQ b) => !(a == b);

    public override string ToString() => ((float4)this).ToString();
    public string ToString(IFormatProvider provider) => ((float4)this).ToString(provider);
    public string ToString(string elementFormat) => ((float4)this).ToString(elementFormat);
    public string ToString(string elementFormat, IFormatProvider provider) => ((float4)this).ToString(elementFormat, provider);

    public static floatQ Parse(string s) => (floatQ)float4.Parse(s);
    public static floatQ Parse(string s, IFormatProvider provider) => (floatQ)float4.Parse(s, provider);

    public static bool TryParse(string s, out floatQ val)
    {
        var ret = float4.TryParse(s, out var v);
        val = (floatQ)v;
        return ret;
    }
}

using System;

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

    public float3 xyz => new float3(x, y, z);
    public float3 xyw => new float3(x, y, w);
    public float3 xzw => new float3(x, z, w);
    public float3 yzw => new float3(y, z, w);

    public floatQ Negated => -this;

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

    public static floatQ AxisAngle(in float3 axis, float angle) => AxisAngleRad(axis, angle * MathX.Deg2Rad);

    public static floatQ AxisAngleRad(in float3 axis, float angle)
    {
        var half = angle * 0.5f;
        var v = axis.Normalized * MathX.Sin(half);
        return new floatQ(v.x, v.y, v.z, MathX.Cos(half));
    }

    public static floatQ operator -(in floatQ a) => new floatQ(-a.x, -a.y, -a.z, -a.w);
    public static floatQ operator *(in floatQ a, float s) => new floatQ(a.x * s, a.y * s, a.z * s, a.w * s);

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

    public bool Equals(floatQ other) => x == other.x && y == other.y && z == other.z && w == other.w;
    public override bool Equals(object other) => other is floatQ q && Equals(q);
    public override int GetHashCode() => HashCode.Combine(x, y, z, w);

    public override string ToString() => ((float4)this).ToString();
}

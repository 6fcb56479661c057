using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// The rotation members of doubleQ that its other half calls: axis-angle in radians and the fast
/// renormalisation used after a lerp.
/// </summary>
public readonly partial struct doubleQ
{
    public static doubleQ AxisAngleRad(in double3 axis, double angle)
    {
        var half = angle * 0.5;
        var v = axis.Normalized * MathX.Sin(half);
        return new doubleQ(v.x, v.y, v.z, MathX.Cos(half));
    }

    /// <summary>
    /// Rescaled to unit length. The zero quaternion gives Identity.
    /// </summary>
    public doubleQ FastNormalized
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            var sqr = SqrMagnitude;
            if (sqr == 0.0)
                return Identity;
            return this * (1.0 / MathX.Sqrt(sqr));
        }
    }
}

public readonly partial struct doubleQ
{
    /// <summary>
    /// Euler angles in degrees, applied as roll about z, then pitch about x, then yaw about y:
    /// the inverse of EulerAnglesRad.
    /// </summary>
    public static doubleQ Euler(in double3 euler) => EulerRad(euler * (System.Math.PI / 180.0));

    public static doubleQ EulerRad(in double3 euler)
    {
        var pitch = AxisAngleRad(new double3(1.0, 0.0, 0.0), euler.x);
        var yaw = AxisAngleRad(new double3(0.0, 1.0, 0.0), euler.y);
        var roll = AxisAngleRad(new double3(0.0, 0.0, 1.0), euler.z);
        return yaw * pitch * roll;
    }

    /// <summary>
    /// The rotation that turns +z to forward and keeps +y as close to up as it can.
    /// </summary>
    public static doubleQ LookRotation(in double3 forward, in double3 up)
    {
        var z = forward.Normalized;
        var x = MathX.Cross(up, z).Normalized;
        var y = MathX.Cross(z, x);
        double trace = x.x + y.y + z.z;
        if (trace > 0.0)
        {
            double s = MathX.Sqrt(trace + 1.0) * 2.0;
            return new doubleQ((y.z - z.y) / s, (z.x - x.z) / s, (x.y - y.x) / s, 0.25 * s);
        }
        if (x.x > y.y && x.x > z.z)
        {
            double s = MathX.Sqrt(1.0 + x.x - y.y - z.z) * 2.0;
            return new doubleQ(0.25 * s, (y.x + x.y) / s, (z.x + x.z) / s, (y.z - z.y) / s);
        }
        if (y.y > z.z)
        {
            double s = MathX.Sqrt(1.0 + y.y - x.x - z.z) * 2.0;
            return new doubleQ((y.x + x.y) / s, 0.25 * s, (z.y + y.z) / s, (z.x - x.z) / s);
        }
        double t = MathX.Sqrt(1.0 + z.z - x.x - y.y) * 2.0;
        return new doubleQ((z.x + x.z) / t, (z.y + y.z) / t, 0.25 * t, (x.y - y.x) / t);
    }
}

/*
 * Holds a quaternion in double precision as an immutable value, with x, y and z as the vector part
 * and w as the scalar part. The arithmetic operators work component by component, and the
 * quaternion product composes rotations. The vector operators build a 3x3 rotation matrix from q
 * on every call and apply it to the vector, and InvertedMultiply applies the transposed matrix to
 * turn the other way. The properties read length, validity, inverse and Euler angles from the same
 * four fields, caching nothing and rescaling nothing, so unit length lasts only as long as callers
 * divide by Magnitude. Text conversion, parsing and the swizzle properties all go through double2,
 * double3 or double4 values in x, y, z, w order. The single-argument LookRotation, the component
 * overloads of Euler and EulerRad, and AxisAngle only adapt their arguments before forwarding to
 * other members of doubleQ.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct doubleQ : IEquatable<doubleQ>, IQuaternion<double>, IQuaternion
{
    /// <summary>
    /// Components are stored in x, y, z, w order, with w as the scalar part, as the product formula
    /// and Identity show. The struct is readonly, so every operation returns a new value. Nothing
    /// normalizes automatically, so the unit-length rules of the rotation members are the caller's
    /// to keep.
    /// </summary>
    public readonly double x;
    /// <summary>
    /// y and z, together with x, form the vector part. For a unit quaternion they are the rotation
    /// axis scaled by the sine of half the angle, so the quarter turn about z used in the rotation
    /// operator's example has z = 0.7071 and x = y = 0.
    /// </summary>
    public readonly double y;
    public readonly double z;
    /// <summary>
    /// w is the scalar part. The product formula subtracts the vector dot product from it, and the
    /// rotation matrix uses it only through the products i, j and k. For the quarter turn about z
    /// it is 0.7071, the cosine of half of 90 degrees, and Identity sets it to 1.
    /// </summary>
    public readonly double w;

    /// <summary>
    /// Always typeof(double), for code that handles quaternions through the non-generic IQuaternion
    /// interface.
    /// </summary>
    public Type ElementType => typeof(double);

    /// <summary>
    /// Boxes a new double on every call and uses the indexer's index rules, so n outside 0 to 3
    /// throws IndexOutOfRangeException.
    /// </summary>
    public object GetBoxedElement(int n)
    {
        // Code that reads all four elements this way makes four separate boxes. Reading the x, y,
        // z and w fields, or the typed indexer, gives the same numbers with no allocation.
        return this[n];
    }

    /// <summary>
    /// Stores the four values exactly as given, with no normalization or validity check. new
    /// doubleQ(0, 0, 0, 2) keeps SqrMagnitude 4, and IsValid reports it false.
    /// </summary>
    public doubleQ(double x, double y, double z, double w)
    {
        // The this. prefix is needed because each parameter has the same name as the field it
        // fills. Without it, each assignment would write the parameter to itself and leave the
        // field unassigned.
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    /// <summary>
    /// The indexer only reads, to match the readonly fields. A loop from 0 to 3 visits the
    /// components in the same order as the constructor arguments and the double4 conversion.
    /// </summary>
    public double this[int index]
    {
        // There is no set accessor, so q[0] = 1 does not compile. To change one component, build a
        // new doubleQ with the constructor, copying the other three.
        get
        {
            // Each case returns at once, so no case falls through to the next one or to the throw.
            switch (index)
            {
                // Index 0 is x, part of the vector, and the scalar w sits at index 3. Code written
                // for a scalar-first layout must read index 3 where it would expect 0, or use the
                // wxyz swizzle.
                case 0: return x;
                case 1: return y;
                case 2: return z;
                // Index 3 returns w, the component that Identity sets to 1 and that IsIdentity
                // compares against 1.
                case 3: return w;
                // Index 0 to 3 maps to x, y, z, w, the same order used by the constructor, the
                // double4 conversion and the text form. Any other index, including a negative one,
                // throws.
                default: throw new IndexOutOfRangeException("Invalid quaternion element index!");
            }
        }
    }

    /// <summary>
    /// The no-rotation value. Identity * v returns v, and Identity * q returns q unchanged.
    /// </summary>
    public static doubleQ Identity => new doubleQ(0.0, 0.0, 0.0, 1.0);
    /// <summary>
    /// Each component of a unit quaternion lies in [-1, 1], so MinValue and MaxValue bound the
    /// components one by one. They are not rotations themselves: their SqrMagnitude is 4 and
    /// IsValid is false.
    /// </summary>
    public static doubleQ MinValue => new doubleQ(-1.0, -1.0, -1.0, -1.0);
    /// <summary>
    /// Its Magnitude is 2, so MaxValue / 2 is (0.5, 0.5, 0.5, 0.5), a unit quaternion. MinValue / 2
    /// is the Negated form of that value and rotates vectors the same way.
    /// </summary>
    public static doubleQ MaxValue => new doubleQ(1.0, 1.0, 1.0, 1.0);

    /// <summary>
    /// Square of the length of the quaternion.
    /// </summary>
    public double SqrMagnitude
    {
        // 1 for any unit quaternion and 4 for MaxValue. It skips the square root, so prefer it for
        // comparisons.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => x * x + y * y + z * z + w * w;
    }
    
    /// <summary>
    /// Length of the quaternion.
    /// </summary>
    public double Magnitude
    {
        // Square root of SqrMagnitude: 1 for Identity, 2 for MaxValue and MinValue. Dividing by it
        // rescales to unit length, e.g. (0, 0, 0, 2) / 2 is Identity. A zero quaternion gives 0,
        // and dividing by that produces NaN components.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => MathX.Sqrt(SqrMagnitude);
    }

    /// <summary>
    /// Read as the getter's comment describes, this is the L1 norm. For any unit quaternion it lies
    /// between 1, when only one component is nonzero, and 2, when all four have magnitude 0.5, so
    /// it cannot stand in for Magnitude in length checks.
    /// </summary>
    public double AbsoluteSum
    {
        // AggressiveInlining only asks the JIT to inline the getter. Results are the same whether
        // or not the request is honoured, and this holds for every member marked this way.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // Sums the components of MathX.Abs(this). If that yields each component's absolute
            // value, Identity gives 1 and (0.5, -0.5, 0.5, -0.5) gives 2, although both have
            // Magnitude 1.
            var abs = MathX.Abs(this);
            // The four absolute values are added in x, y, z, w order. If MathX.Abs passes NaN and
            // infinity through, a NaN component gives a NaN sum and an infinite one gives an
            // infinite sum.
            return abs.x + abs.y + abs.z + abs.w;
        }
    }

    /// <summary>
    /// The threshold literal has an f suffix, so each comparison uses the float nearest to 0.00001,
    /// widened to double, and not the double 0.00001; IsIdentity uses the same constant. A NaN
    /// component is never zeroed, because comparisons with NaN are false, and an infinite component
    /// is never zeroed either.
    /// </summary>
    public doubleQ Filtered
    {
        // Components whose absolute value is below 0.00001 become exactly 0, and the rest are kept
        // as they are. For example, (0.000004, 0.7071, -0.000002, 0.7071) becomes (0, 0.7071, 0,
        // 0.7071). The result is not rescaled, so its length can differ slightly from the input.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new doubleQ(MathX.Abs(x) < 0.00001f ? 0 : x, MathX.Abs(y) < 0.00001f ? 0 : y, MathX.Abs(z) < 0.00001f ? 0 : z, MathX.Abs(w) < 0.00001f ? 0 : w);
    }

    /// <summary>
    /// The test is absolute and made per component, unlike IsValid's test on the squared length.
    /// (0, 0, 0, 1.000005) passes. (0.00002, 0, 0, 1) fails, although it describes a turn of only
    /// about 0.0023 degrees.
    /// </summary>
    public bool IsIdentity
    {
        // x, y and z must each be within 0.00001 of 0, and w within 0.00001 of 1. (0, 0, 0, -1)
        // rotates vectors like Identity but is reported false, and so is any value with a NaN
        // component.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => MathX.Abs(x) < 0.00001f && MathX.Abs(y) < 0.00001f && MathX.Abs(z) < 0.00001f && MathX.Abs(w - 1.0) < 0.00001f;
    }

    /// <summary>
    /// Valid here means only close to unit length: a valid value can still be far from Identity.
    /// The bounds 0.9f and 1.1f are float literals widened to double, so the band edges are the
    /// float values nearest 0.9 and 1.1.
    /// </summary>
    public bool IsValid
    {
        // SqrMagnitude is read once into a local, so both bounds are tested against the same
        // computed value.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // Comparing the squared length avoids the square root that Magnitude would take.
            var magSq = SqrMagnitude;
            // The band is on the squared length, open at both ends: 0.9 to 1.1, which is a length
            // of roughly 0.949 to 1.049. Identity passes. The zero quaternion, MinValue and
            // MaxValue (square 4) fail. Any NaN component fails because comparisons with NaN are
            // false. An infinite component fails because the square is infinite.
            return magSq > 0.9f && magSq < 1.1f;
        }
    }

    /// <summary>
    /// True when any single component is NaN. Every line of the quaternion product reads all four
    /// components of both operands, so one NaN in either operand makes all four product components
    /// NaN.
    /// </summary>
    public bool IsNaN
    {
        // The || chain stops at the first NaN it finds. The order of the tests does not change the
        // result.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => Double.IsNaN(x) || Double.IsNaN(y) || Double.IsNaN(z) || Double.IsNaN(w);
    }

    /// <summary>
    /// An infinite component makes SqrMagnitude infinite, or NaN if another component is NaN, so
    /// IsValid is already false whenever this is true.
    /// </summary>
    public bool IsInfinity
    {
        // Double.IsInfinity is true for both signs of infinity and false for NaN, so a value whose
        // only problem is NaN reports false here.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => Double.IsInfinity(x) || Double.IsInfinity(y) || Double.IsInfinity(z) || Double.IsInfinity(w);
    }

    /// <summary>
    /// The negated version of the quaternion.
    /// </summary>
    public doubleQ Negated
    {
        // -q rotates vectors exactly as q does, because every term of operator *(q, v) multiplies
        // two components. Equals still treats q and -q as different values.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => -this;
    }

    /// <summary>
    /// The conjugate of the quaternion. Represents same rotation in opposite direction.
    /// </summary>
    public doubleQ Conjugated
    {
        // Negates only the vector part. q * Conjugated is (0, 0, 0, SqrMagnitude), which is
        // Identity for unit q. Rotating a vector by Conjugated gives the same result as
        // InvertedMultiply(q, v).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new doubleQ(-x, -y, -z, w);
    }

    /// <summary>
    /// The inverse of the quaternion. Represents same rotation in opposite direction.
    /// </summary>
    public doubleQ Inverted
    {
        // Returns the conjugate without dividing by SqrMagnitude, so it is the inverse only for
        // unit quaternions. For (0, 0, 0, 2) it returns (0, 0, 0, 2), and the product with the
        // original is (0, 0, 0, 4) rather than Identity. Callers with non-unit values must rescale
        // first.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => Conjugated;
    }

    /// <summary>
    /// Quaternion's euler angles in radians.
    /// </summary>
    public double3 EulerAnglesRad
    {
        // The slots follow the axes. (0, 0.7071, 0, 0.7071), a quarter turn about y, gives (0,
        // pi/2, 0), because the middle Atan2 receives (1, 0). The quarter turn about z, (0, 0,
        // 0.7071, 0.7071), gives (0, 0, pi/2) in the same way. With the usual Asin and Atan2
        // ranges, the first angle stays in [-pi/2, pi/2] and the other two cover (-pi, pi].
        get
        {
             // Clamp keeps the Asin argument inside [-1, 1]. Rounding, or a quaternion that is not
             // unit length, can push 2(xw - zy) past 1, and there Asin has no real value. For
             // example (1, 0, 0, 1) gives 2 and is clamped to 1. Identity gives arguments 0, (0,
             // 1) and (0, 1), hence all three angles are zero. At the pole (0.7071, 0, 0, 0.7071)
             // the Asin argument is exactly 1 and both Atan2 calls receive (0, 0), so the other
             // two angles are not fixed by the rotation.
             return new double3(MathX.Asin(MathX.Clamp(2.0 * (x * w - z * y), -1.0, 1.0)), 
                                MathX.Atan2(2.0 * (w * y + z * x), (1.0 - 2.0 * (x * x + y * y))), 
                                MathX.Atan2(2.0 * (y * x + z * w), (1.0 - 2.0 * (x * x + z * z))));
        }
    }

    /// <summary>
    /// The angle is neither wrapped nor range-checked: 450 becomes about 7.854 radians rather than
    /// being reduced to 90 degrees first. The factor is a float literal, so the conversion is exact
    /// only to float precision, even though the product is a double.
    /// </summary>
    public static doubleQ AxisAngle(in double3 axis, double angle)
    {
        // Converts degrees to radians with the factor 0.017453292, about pi / 180. 90 becomes
        // about 1.5708 and 180 about 3.1416. The axis is passed on to AxisAngleRad unchanged.
        return AxisAngleRad(axis, angle * 0.017453292f);
    }

    /// <summary>
    /// Uses double3.Up as the up direction. Call the two-argument overload for any other up vector.
    /// </summary>
    public static doubleQ LookRotation(in double3 forward) => LookRotation(forward, double3.Up);

    /// <summary>
    /// The three parameters are angles, one per axis, not quaternion components. The method is
    /// static, so x, y and z here can only mean the parameters and never the fields.
    /// </summary>
    public static doubleQ Euler(double x, double y, double z)
    {
        // Same as passing new double3(x, y, z) to the double3 overload of Euler, with the
        // components in the same order.
        var euler = new double3(x, y, z);
        // An argument written with the in keyword must be a variable, which is why the double3
        // goes into a local first.
        return Euler(in euler);
    }

    /// <summary>
    /// Takes the same three per-axis values as Euler(x, y, z) and packs them the same way. Only the
    /// overload called at the end differs.
    /// </summary>
    public static doubleQ EulerRad(double x, double y, double z)
    {
        // Same as passing new double3(x, y, z) to the double3 overload of EulerRad.
        var euler = new double3(x, y, z);
        // Returns exactly what the double3 overload of EulerRad returns. Nothing is rescaled or
        // checked here.
        return EulerRad(in euler);
    }

    /// <summary>
    /// Negating a double only flips its sign bit, so -(-q) is exactly q and no rounding occurs.
    /// Zero components become -0.0, which Equals treats as equal to 0.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator -(in doubleQ a)
    {
        // Component-wise negation. The result rotates vectors the same way as a, but Equals tells
        // them apart.
        return new doubleQ(-a.x, -a.y, -a.z, -a.w);
    }

    /// <summary>
    /// Adding and then rescaling gives a normalized average. Identity plus (0, 0, 0.7071, 0.7071)
    /// is (0, 0, 0.7071, 1.7071), with Magnitude about 1.848, and dividing by that gives about (0,
    /// 0, 0.3827, 0.9239), the eighth turn halfway between the two. q plus its Negated is the zero
    /// quaternion even though both rotate alike, so the signs of the inputs decide whether such an
    /// average works.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator +(in doubleQ a, in doubleQ b)
    {
        // Component-wise sum, not a composition of rotations; use the quaternion product for that.
        // The sum of unit quaternions is usually not unit: Identity + Identity is (0, 0, 0, 2),
        // with SqrMagnitude 4.
        return new doubleQ(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
    }

    /// <summary>
    /// The difference does not measure rotational distance. q minus its Negated is 2q, far from
    /// zero, although both rotate vectors identically.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator -(in doubleQ a, in doubleQ b)
    {
        // Component-wise difference. a - a is the zero quaternion, which IsValid rejects and which
        // cannot be rescaled to unit length.
        return new doubleQ(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
    }

    /// <summary>
    /// A literal such as 2.0 can be passed to the in parameter directly, since the compiler creates
    /// a temporary for it. Multiplying by 0 gives the zero quaternion, and a negative s also flips
    /// the sign of every component.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator *(in doubleQ a, in double s)
    {
        // Scales every component, so the length is multiplied by the absolute value of s. s = -1
        // gives the same value as Negated.
        return new doubleQ(a.x * s, a.y * s, a.z * s, a.w * s);
    }

    /// <summary>
    /// Dividing by Magnitude is how these operators restore unit length. (0, 3, 0, 4) has Magnitude
    /// 5, and (0, 3, 0, 4) / 5 is (0, 0.6, 0, 0.8), with SqrMagnitude 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator /(in doubleQ a, in double s)
    {
        // Double division does not throw when s is zero. Each component becomes an infinity or,
        // for 0 / 0, NaN. Identity / 0 is (NaN, NaN, NaN, +infinity), so IsNaN and IsInfinity are
        // both true.
        return new doubleQ(a.x / s, a.y / s, a.z / s, a.w / s);
    }

    /// <summary>
    /// Hamilton product with w as the scalar part, and it is not commutative. (1, 0, 0, 0) * (0, 1,
    /// 0, 0) = (0, 0, 1, 0), but the reverse order gives (0, 0, -1, 0). Combined with operator *(q,
    /// v), (a * b) * v rotates by b first and then by a, for unit quaternions. Products of unit
    /// quaternions stay unit only up to rounding, so long chains drift slowly and IsValid tolerates
    /// that drift only inside its band.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ operator *(in doubleQ a, in doubleQ b)
    {
        // Identity on either side returns the other operand unchanged: with a = Identity, each
        // line reduces to b's component times 1.
        return new doubleQ(
            a.x * b.w + b.x * a.w + a.y * b.z - a.z * b.y,
            a.y * b.w + b.y * a.w + a.z * b.x - a.x * b.z,
            a.z * b.w + b.z * a.w + a.x * b.y - a.y * b.x,
            a.w * b.w - (a.x * b.x + a.y * b.y + a.z * b.z));
    }

    /// <summary>
    /// Rotates v by q through the rotation matrix built from q, not by forming q * v * Conjugated
    /// explicitly. The result is a true rotation only when q has unit length. A scaled quaternion
    /// changes the vector's length: the unit (0, 0, 1, 0) maps (1, 0, 0) to (-1, 0, 0), while (0,
    /// 0, 2, 0) maps it to (-7, 0, 0). Every term multiplies two components, so q and Negated
    /// rotate vectors identically.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double3 operator *(in doubleQ q, in double3 v)
    {
        // f, g and h are the doubled vector components, so each product below already carries the
        // factor of two of the matrix entries. For example, l = x * 2x = 2x² and m = x * 2y = 2xy.
        var f = q.x + q.x;
        // Doubling by addition is exact in floating point and gives the same double as multiplying
        // by 2. The one exception is a component above half the double range, which overflows to
        // infinity.
        var g = q.y + q.y;
        // For a rotation about z alone, x and y are 0, so f and g are 0 and only h is left. Of the
        // products below, only k and r are then nonzero.
        var h = q.z + q.z;
        // i, j and k are the only products that involve w. Flipping their sign transposes the
        // matrix, which is how InvertedMultiply gets the inverse rotation.
        var i = q.w * f;
        // j = 2wy feeds u and y_, the two entries that mix x and z.
        var j = q.w * g;
        // k = 2wz feeds t and v_, the two entries that mix x and y. In the worked example below it
        // is 1.
        var k = q.w * h;
        // l = 2x² appears only on the diagonal, in w_ and w__. Each diagonal entry leaves out the
        // square of its own axis.
        var l = q.x * f;
        // m = 2xy is shared by t and v_, which differ only in the sign of k.
        var m = q.x * g;
        // n = 2xz is shared by u and y_, which differ only in the sign of j.
        var n = q.x * h;
        // o = 2y² appears in s and w__, the diagonal entries for x and z.
        var o = q.y * g;
        // p = 2yz is shared by x_ and z_, which differ only in the sign of i.
        var p = q.y * h;
        // r = 2z² appears in s and w_. For the quarter turn about z it is 1, which sets both of
        // them to 0.
        var r = q.z * h;
        // s, w_ and w__ are the three diagonal entries (1 minus two doubled squares each). The six
        // off-diagonal entries come in pairs that differ only in the sign of one w product, e.g. t
        // = 2xy - 2wz and v_ = 2xy + 2wz.
        var s = 1.0 - o - r;
        // s, t and u form the first row, so the result's x is v.x * s + v.y * t + v.z * u. t = 2xy
        // - 2wz is the entry that carries v.y into the result's x.
        var t = m - k;
        // u = 2xz + 2wy carries v.z into the result's x.
        var u = n + j;
        // v_, w_, x_, y_, z_ and w__ are plain locals. They are not the swizzle properties of the
        // same names, which a static operator could not read without an instance anyway.
        var v_ = m + k;
        // w_ is the middle diagonal entry and scales v.y into the result's y.
        var w_ = 1.0 - l - r;
        // x_ = 2yz - 2wx carries v.z into the result's y. For the quarter turn about x, (0.7071,
        // 0, 0, 0.7071), i is 1 and x_ is -1, so (0, 0, 1) goes to (0, -1, 0).
        var x_ = p - i;
        // y_ = 2xz - 2wy carries v.x into the result's z.
        var y_ = n - j;
        // z_ = 2yz + 2wx carries v.y into the result's z. In the same quarter turn about x it is
        // 1, so (0, 1, 0) goes to (0, 0, 1).
        var z_ = p + i;
        // w__ is the last diagonal entry. All nine entries depend only on q, so they are rebuilt
        // on every call, even when the same q rotates many vectors.
        var w__ = 1.0 - l - o;

        // Worked example: for a quarter turn about z, q = (0, 0, 0.7071, 0.7071), h = 1.4142 and k
        // = r = 1. That gives s = 0, t = -1, v_ = 1, w_ = 0 and w__ = 1, so (1, 0, 0) becomes (0,
        // 1, 0). With Identity, f, g and h are zero, the matrix is the unit matrix, and v comes
        // back unchanged.
        return new double3(v.x * s + v.y * t + v.z * u, v.x * v_ + v.y * w_ + v.z * x_, v.x * y_ + v.y * z_ + v.z * w__);
    }

    /// <summary>
    /// Being explicit, it runs only where a cast is written, as in ToString, so a quaternion is
    /// never passed as a double4 without a visible cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator double4(in doubleQ q)
    {
        // Copies the components in x, y, z, w order with no change.
        return new double4(q.x, q.y, q.z, q.w);
    }

    /// <summary>
    /// With the double4 conversion this round-trips exactly: each field is copied with no
    /// arithmetic in either direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator doubleQ(in double4 v)
    {
        // No normalization: (1, 2, 3, 4) becomes a quaternion with SqrMagnitude 30, which IsValid
        // rejects.
        return new doubleQ(v.x, v.y, v.z, v.w);
    }

    /// <summary>
    /// NaN stays NaN, and each infinity stays an infinity of the same sign. Components too small
    /// for float become zero, so a very small rotation can come out as exactly Identity.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator floatQ(in doubleQ q)
    {
        // Each component is rounded to the nearest float, which keeps about 7 significant digits.
        // A magnitude beyond the float range becomes an infinity. The rounding can move the length
        // slightly away from 1.
        return new floatQ((float)q.x, (float)q.y, (float)q.z, (float)q.w);
    }

    /// <summary>
    /// Implementing IEquatable&lt;doubleQ&gt; lets generic collections and comparers call this
    /// overload without boxing. Signed zeros compare equal, because 0.0 == -0.0 is true for
    /// doubles.
    /// </summary>
    public bool Equals(doubleQ other)
    {
        // Exact comparison of all four components. A value with a NaN component is not equal even
        // to itself, because NaN == NaN is false. This method and GetHashCode agree; operator ==
        // does not follow them.
        return this.x == other.x && this.y == other.y && this.z == other.z && this.w == other.w;
    }

    /// <summary>
    /// The pattern match unboxes into q and hands it to the typed overload, so both overloads
    /// follow one rule.
    /// </summary>
    public override bool Equals(object? other)
    {
        // True only for a boxed doubleQ. A floatQ or double4 with the same numbers returns false,
        // and so does null.
        return other is doubleQ q && Equals(q);
    }

    /// <summary>
    /// This is a threshold test on MathX.Dot(a, b) against 1 - 0.000001, not a component
    /// comparison. It can disagree with Equals: two values can be == while Equals is false, and
    /// GetHashCode follows Equals, not this operator. Do not rely on == for hashing or for exact
    /// identity of components. The parameters are passed by readonly reference, and since the
    /// struct is readonly no defensive copies are made.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator ==(in doubleQ a, in doubleQ b)
    {
        // Taking MathX.Dot as the sum of the four component products: Identity == Identity has Dot
        // 1 and is true, while Identity == its Negated has Dot -1 and is false, although both
        // rotate alike. A non-unit value can pass as well: (0, 0, 0, 2) == Identity has Dot 2. The
        // bound 1f - 0.000001f is computed in float and widened, so the compared value is the
        // float nearest 0.999999.
        return MathX.Dot(in a, in b) > 1f - 0.000001f;
    }

    /// <summary>
    /// Defined as the negation of ==, so exactly one of the two holds for any pair. This includes
    /// pairs with NaN, where == is false and != is true.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator !=(in doubleQ a, in doubleQ b) => !(a == b);

    /// <summary>
    /// 397 is odd, so multiplying by it is a bijection on 32-bit integers and loses no bits of the
    /// running hash before the next xor.
    /// </summary>
    public override int GetHashCode()
    {
        // Multiply-by-397 and xor combine in field order, so (1, 2, 3, 4) and (4, 3, 2, 1)
        // normally hash differently. The multiplication wraps on overflow under C#'s default
        // unchecked arithmetic.
        var hash = (this.x.GetHashCode() * 397 ^ this.y.GetHashCode()) * 397;
        // z's hash is kept in a local and xored into the running value before the last multiply.
        var zHash = this.z.GetHashCode();
        // w's hash is xored in last with no multiply after it. Two values that differ only in w
        // therefore give hashes that differ by exactly the xor of their two w hashes.
        return (hash ^ zHash) * 397 ^ this.w.GetHashCode();
    }

    public override string ToString()
    {
        // Formats through the double4 conversion, so the text is exactly what (double4)this would
        // print, in x, y, z, w order. Parse accepts the same form back.
        var v = (double4)this;
        return v.ToString();
    }

    /// <summary>
    /// The provider, such as a CultureInfo, decides culture-dependent symbols like the decimal
    /// separator. It reaches double4.ToString unchanged.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
        // Converting first keeps every ToString overload on the single formatting path of double4.
        var v = (double4)this;
        // Same path as ToString(), except that the provider chooses the symbols.
        return v.ToString(provider);
    }

    /// <summary>
    /// The element format string is passed on unchanged to double4.ToString.
    /// </summary>
    public string ToString(string elementFormat)
    {
        var v = (double4)this;
        // An element format such as "F2" applies to each of the four numbers separately.
        return v.ToString(elementFormat);
    }

    /// <summary>
    /// Both the element format and the provider are forwarded. The quaternion adds nothing of its
    /// own to the text.
    /// </summary>
    public string ToString(string elementFormat, IFormatProvider provider)
    {
        var v = (double4)this;
        return v.ToString(elementFormat, provider);
    }

    /// <summary>
    /// Reads the text as a double4 and copies it across. The result is not normalized or checked
    /// for validity, and any exception from double4.Parse propagates to the caller.
    /// </summary>
    public static doubleQ Parse(string s)
    {
        // Accepts exactly the text that double4.Parse accepts. The double4 fields map one to one
        // onto x, y, z and w.
        var v = double4.Parse(s);
        // The cast copies without rescaling, so text for (0, 0, 0, 2) parses to a value that
        // IsValid rejects.
        return (doubleQ)v;
    }

    /// <summary>
    /// The provider goes to double4.Parse, so text written with one culture's separator should be
    /// parsed with the same provider.
    /// </summary>
    public static doubleQ Parse(string s, IFormatProvider provider)
    {
        // double4.Parse does all of the reading, using the given provider.
        var v = double4.Parse(s, provider);
        return (doubleQ)v;
    }

    /// <summary>
    /// As Parse(string), with the number style handed to double4.Parse unchanged.
    /// </summary>
    public static doubleQ Parse(string s, System.Globalization.NumberStyles style)
    {
        // style, for example NumberStyles.Float, is passed on unchanged and limits which number
        // forms are accepted.
        var v = double4.Parse(s, style);
        return (doubleQ)v;
    }

    /// <summary>
    /// All three arguments go to double4.Parse, which does the reading. This overload only converts
    /// the result.
    /// </summary>
    public static doubleQ Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
    {
        var v = double4.Parse(s, style, provider);
        return (doubleQ)v;
    }

    /// <summary>
    /// val is assigned even when parsing fails, from whatever double4.TryParse wrote to its out
    /// value. Check the return value before using val.
    /// </summary>
    public static bool TryParse(string s, out doubleQ val)
    {
        // The flag is kept in ret so that the cast can run before the method returns.
        var ret = double4.TryParse(s, out var v);
        // The conversion runs whether or not parsing succeeded, because an out parameter must be
        // assigned on every path.
        val = (doubleQ)v;
        // Callers receive the flag from double4.TryParse unchanged.
        return ret;
    }

    /// <summary>
    /// As TryParse(string, out doubleQ), with style and provider handed to double4.TryParse
    /// unchanged. val is likewise assigned on failure.
    /// </summary>
    public static bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out doubleQ val)
    {
        // Same pattern as the two-argument TryParse: parse into a double4, convert
        // unconditionally, then return the flag.
        var ret = double4.TryParse(s, style, provider, out var v);
        val = (doubleQ)v;
        // The flag is returned exactly as double4.TryParse gave it.
        return ret;
    }

    #region Swizzles

    /// <summary>
    /// Naming rule for every swizzle below: each letter picks that component in order, and an
    /// underscore puts a 0 in that slot. So zx is (z, x), and _x is (0, x). Each call builds a new
    /// double2, double3 or double4, so nothing written to the result affects the quaternion.
    /// DebuggerBrowsable Never keeps these members out of debugger views.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 xx => new double2(x, x);

    /// <summary>
    /// For (1, 2, 3, 4), yx is (2, 1): the first two components swapped.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 yx => new double2(y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 zx => new double2(z, x);

    /// <summary>
    /// Pairs the scalar with x. For a unit rotation about x alone, these are the cosine and the
    /// sine of half the angle.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 wx => new double2(w, x);

    /// <summary>
    /// For (1, 2, 3, 4), _x is (0, 1). The zero always takes the first slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 _x => new double2(0, x);

    /// <summary>
    /// The first two components in stored order. For Identity it is (0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 xy => new double2(x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 yy => new double2(y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 zy => new double2(z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 wy => new double2(w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 _y => new double2(0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 xz => new double2(x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 yz => new double2(y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 zz => new double2(z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 wz => new double2(w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 _z => new double2(0, z);

    /// <summary>
    /// (x, w). For the quarter turn about x, (0.7071, 0, 0, 0.7071), it is (0.7071, 0.7071).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 xw => new double2(x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 yw => new double2(y, w);

    /// <summary>
    /// The last two components. For Identity it is (0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 zw => new double2(z, w);

    /// <summary>
    /// Both slots hold w, so Identity gives (1, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 ww => new double2(w, w);

    /// <summary>
    /// For Identity it gives (0, 1), the same pair that zw gives for Identity.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 _w => new double2(0, w);

    /// <summary>
    /// A trailing underscore fills the last slot with 0: x_ is (x, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 x_ => new double2(x, 0);

    /// <summary>
    /// This (y, 0) property has nothing to do with the local named y_ in the rotation operators,
    /// which holds a matrix entry.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 y_ => new double2(y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 z_ => new double2(z, 0);

    /// <summary>
    /// w followed by a zero. For (1, 2, 3, 4) it is (4, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double2 w_ => new double2(w, 0);

    /// <summary>
    /// The three-component swizzles follow the same rule: xxx repeats x three times, and __x is (0,
    /// 0, x).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xxx => new double3(x, x, x);

    /// <summary>
    /// For (1, 2, 3, 4), yxx is (2, 1, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yxx => new double3(y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zxx => new double3(z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wxx => new double3(w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _xx => new double3(0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xyx => new double3(x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yyx => new double3(y, y, x);

    /// <summary>
    /// Reverses the vector part: (1, 2, 3, 4) gives (3, 2, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zyx => new double3(z, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wyx => new double3(w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _yx => new double3(0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xzx => new double3(x, z, x);

    /// <summary>
    /// A cyclic shift of the vector part: (1, 2, 3, 4) gives (2, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yzx => new double3(y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zzx => new double3(z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wzx => new double3(w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _zx => new double3(0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xwx => new double3(x, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 ywx => new double3(y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zwx => new double3(z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wwx => new double3(w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _wx => new double3(0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 x_x => new double3(x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 y_x => new double3(y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 z_x => new double3(z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 w_x => new double3(w, 0, x);

    /// <summary>
    /// Only x, placed in the third slot, with zeros before it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 __x => new double3(0, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xxy => new double3(x, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yxy => new double3(y, x, y);

    /// <summary>
    /// The other cyclic shift: (1, 2, 3, 4) gives (3, 1, 2). Applying the same shift to (2, 3, 1)
    /// gives (1, 2, 3) back.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zxy => new double3(z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wxy => new double3(w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _xy => new double3(0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xyy => new double3(x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yyy => new double3(y, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zyy => new double3(z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wyy => new double3(w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _yy => new double3(0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xzy => new double3(x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yzy => new double3(y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zzy => new double3(z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wzy => new double3(w, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _zy => new double3(0, z, y);

    /// <summary>
    /// w in the middle slot: (1, 2, 3, 4) gives (1, 4, 2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xwy => new double3(x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 ywy => new double3(y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zwy => new double3(z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wwy => new double3(w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _wy => new double3(0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 x_y => new double3(x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 y_y => new double3(y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 z_y => new double3(z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 w_y => new double3(w, 0, y);

    /// <summary>
    /// Only y, in the third slot. For (1, 2, 3, 4) it is (0, 0, 2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 __y => new double3(0, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xxz => new double3(x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yxz => new double3(y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zxz => new double3(z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wxz => new double3(w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _xz => new double3(0, x, z);

    /// <summary>
    /// xyz is the vector part on its own. It is (0, 0, 0) for Identity.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xyz => new double3(x, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yyz => new double3(y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zyz => new double3(z, y, z);

    /// <summary>
    /// w first, then y and z. For Identity it is (1, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wyz => new double3(w, y, z);

    /// <summary>
    /// For (1, 2, 3, 4), _yz is (0, 2, 3). x is replaced by a zero, not removed.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _yz => new double3(0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xzz => new double3(x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yzz => new double3(y, z, z);

    /// <summary>
    /// z three times. For the quarter turn about z it is about (0.7071, 0.7071, 0.7071).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zzz => new double3(z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wzz => new double3(w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _zz => new double3(0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xwz => new double3(x, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 ywz => new double3(y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zwz => new double3(z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wwz => new double3(w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _wz => new double3(0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 x_z => new double3(x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 y_z => new double3(y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 z_z => new double3(z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 w_z => new double3(w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 __z => new double3(0, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xxw => new double3(x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yxw => new double3(y, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zxw => new double3(z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wxw => new double3(w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _xw => new double3(0, x, w);

    /// <summary>
    /// Leaves out z: (1, 2, 3, 4) gives (1, 2, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xyw => new double3(x, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yyw => new double3(y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zyw => new double3(z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wyw => new double3(w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _yw => new double3(0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xzw => new double3(x, z, w);

    /// <summary>
    /// Leaves out x: (1, 2, 3, 4) gives (2, 3, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yzw => new double3(y, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zzw => new double3(z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wzw => new double3(w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _zw => new double3(0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xww => new double3(x, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yww => new double3(y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zww => new double3(z, w, w);

    /// <summary>
    /// w three times, so Identity gives (1, 1, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 www => new double3(w, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _ww => new double3(0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 x_w => new double3(x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 y_w => new double3(y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 z_w => new double3(z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 w_w => new double3(w, 0, w);

    /// <summary>
    /// Only w, in the third slot. For Identity it is (0, 0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 __w => new double3(0, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xx_ => new double3(x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yx_ => new double3(y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zx_ => new double3(z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wx_ => new double3(w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _x_ => new double3(0, x, 0);

    /// <summary>
    /// x and y with a zero in the third slot: (1, 2, 3, 4) gives (1, 2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xy_ => new double3(x, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yy_ => new double3(y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zy_ => new double3(z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wy_ => new double3(w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _y_ => new double3(0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xz_ => new double3(x, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yz_ => new double3(y, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zz_ => new double3(z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 wz_ => new double3(w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _z_ => new double3(0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 xw_ => new double3(x, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 yw_ => new double3(y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 zw_ => new double3(z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 ww_ => new double3(w, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 _w_ => new double3(0, w, 0);

    /// <summary>
    /// For (1, 2, 3, 4), x__ is (1, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 x__ => new double3(x, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 y__ => new double3(y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 z__ => new double3(z, 0, 0);

    /// <summary>
    /// This property is (w, 0, 0), unlike the local w__ in the rotation operators, which is a
    /// diagonal matrix entry. For Identity it is (1, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double3 w__ => new double3(w, 0, 0);

    /// <summary>
    /// The four-component swizzles follow the same rule, including reorderings that put w first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxxx => new double4(x, x, x, x);

    /// <summary>
    /// For (1, 2, 3, 4), yxxx is (2, 1, 1, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxxx => new double4(y, x, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxxx => new double4(z, x, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxxx => new double4(w, x, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xxx => new double4(0, x, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyxx => new double4(x, y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyxx => new double4(y, y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyxx => new double4(z, y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyxx => new double4(w, y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yxx => new double4(0, y, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzxx => new double4(x, z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzxx => new double4(y, z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzxx => new double4(z, z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzxx => new double4(w, z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zxx => new double4(0, z, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwxx => new double4(x, w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywxx => new double4(y, w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwxx => new double4(z, w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwxx => new double4(w, w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wxx => new double4(0, w, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_xx => new double4(x, 0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_xx => new double4(y, 0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_xx => new double4(z, 0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_xx => new double4(w, 0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __xx => new double4(0, 0, x, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxyx => new double4(x, x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxyx => new double4(y, x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxyx => new double4(z, x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxyx => new double4(w, x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xyx => new double4(0, x, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyyx => new double4(x, y, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyyx => new double4(y, y, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyyx => new double4(z, y, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyyx => new double4(w, y, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yyx => new double4(0, y, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzyx => new double4(x, z, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzyx => new double4(y, z, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzyx => new double4(z, z, y, x);

    /// <summary>
    /// Reverses all four components: (1, 2, 3, 4) gives (4, 3, 2, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzyx => new double4(w, z, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zyx => new double4(0, z, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwyx => new double4(x, w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywyx => new double4(y, w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwyx => new double4(z, w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwyx => new double4(w, w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wyx => new double4(0, w, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_yx => new double4(x, 0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_yx => new double4(y, 0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_yx => new double4(z, 0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_yx => new double4(w, 0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __yx => new double4(0, 0, y, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxzx => new double4(x, x, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxzx => new double4(y, x, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxzx => new double4(z, x, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxzx => new double4(w, x, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xzx => new double4(0, x, z, x);

    /// <summary>
    /// The vector part followed by x again: (1, 2, 3, 4) gives (1, 2, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyzx => new double4(x, y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyzx => new double4(y, y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyzx => new double4(z, y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyzx => new double4(w, y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yzx => new double4(0, y, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzzx => new double4(x, z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzzx => new double4(y, z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzzx => new double4(z, z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzzx => new double4(w, z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zzx => new double4(0, z, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwzx => new double4(x, w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywzx => new double4(y, w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwzx => new double4(z, w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwzx => new double4(w, w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wzx => new double4(0, w, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_zx => new double4(x, 0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_zx => new double4(y, 0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_zx => new double4(z, 0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_zx => new double4(w, 0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __zx => new double4(0, 0, z, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxwx => new double4(x, x, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxwx => new double4(y, x, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxwx => new double4(z, x, w, x);

    /// <summary>
    /// w and x twice over: (1, 2, 3, 4) gives (4, 1, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxwx => new double4(w, x, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xwx => new double4(0, x, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xywx => new double4(x, y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yywx => new double4(y, y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zywx => new double4(z, y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wywx => new double4(w, y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _ywx => new double4(0, y, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzwx => new double4(x, z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzwx => new double4(y, z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzwx => new double4(z, z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzwx => new double4(w, z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zwx => new double4(0, z, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwwx => new double4(x, w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywwx => new double4(y, w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwwx => new double4(z, w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwwx => new double4(w, w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wwx => new double4(0, w, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_wx => new double4(x, 0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_wx => new double4(y, 0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_wx => new double4(z, 0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_wx => new double4(w, 0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __wx => new double4(0, 0, w, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xx_x => new double4(x, x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yx_x => new double4(y, x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zx_x => new double4(z, x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wx_x => new double4(w, x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _x_x => new double4(0, x, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xy_x => new double4(x, y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yy_x => new double4(y, y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zy_x => new double4(z, y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wy_x => new double4(w, y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _y_x => new double4(0, y, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xz_x => new double4(x, z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yz_x => new double4(y, z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zz_x => new double4(z, z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wz_x => new double4(w, z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _z_x => new double4(0, z, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xw_x => new double4(x, w, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yw_x => new double4(y, w, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zw_x => new double4(z, w, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ww_x => new double4(w, w, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _w_x => new double4(0, w, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x__x => new double4(x, 0, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y__x => new double4(y, 0, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z__x => new double4(z, 0, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w__x => new double4(w, 0, 0, x);

    /// <summary>
    /// x in the last slot and zeros in the other three.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ___x => new double4(0, 0, 0, x);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxxy => new double4(x, x, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxxy => new double4(y, x, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxxy => new double4(z, x, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxxy => new double4(w, x, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xxy => new double4(0, x, x, y);

    /// <summary>
    /// x and y twice over: (1, 2, 3, 4) gives (1, 2, 1, 2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyxy => new double4(x, y, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyxy => new double4(y, y, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyxy => new double4(z, y, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyxy => new double4(w, y, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yxy => new double4(0, y, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzxy => new double4(x, z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzxy => new double4(y, z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzxy => new double4(z, z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzxy => new double4(w, z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zxy => new double4(0, z, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwxy => new double4(x, w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywxy => new double4(y, w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwxy => new double4(z, w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwxy => new double4(w, w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wxy => new double4(0, w, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_xy => new double4(x, 0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_xy => new double4(y, 0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_xy => new double4(z, 0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_xy => new double4(w, 0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __xy => new double4(0, 0, x, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxyy => new double4(x, x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxyy => new double4(y, x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxyy => new double4(z, x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxyy => new double4(w, x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xyy => new double4(0, x, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyyy => new double4(x, y, y, y);

    /// <summary>
    /// y in all four slots: (1, 2, 3, 4) gives (2, 2, 2, 2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyyy => new double4(y, y, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyyy => new double4(z, y, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyyy => new double4(w, y, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yyy => new double4(0, y, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzyy => new double4(x, z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzyy => new double4(y, z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzyy => new double4(z, z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzyy => new double4(w, z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zyy => new double4(0, z, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwyy => new double4(x, w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywyy => new double4(y, w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwyy => new double4(z, w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwyy => new double4(w, w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wyy => new double4(0, w, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_yy => new double4(x, 0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_yy => new double4(y, 0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_yy => new double4(z, 0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_yy => new double4(w, 0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __yy => new double4(0, 0, y, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxzy => new double4(x, x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxzy => new double4(y, x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxzy => new double4(z, x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxzy => new double4(w, x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xzy => new double4(0, x, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyzy => new double4(x, y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyzy => new double4(y, y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyzy => new double4(z, y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyzy => new double4(w, y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yzy => new double4(0, y, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzzy => new double4(x, z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzzy => new double4(y, z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzzy => new double4(z, z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzzy => new double4(w, z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zzy => new double4(0, z, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwzy => new double4(x, w, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywzy => new double4(y, w, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwzy => new double4(z, w, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwzy => new double4(w, w, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wzy => new double4(0, w, z, y);

    /// <summary>
    /// For (1, 2, 3, 4), x_zy is (1, 0, 3, 2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_zy => new double4(x, 0, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_zy => new double4(y, 0, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_zy => new double4(z, 0, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_zy => new double4(w, 0, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __zy => new double4(0, 0, z, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxwy => new double4(x, x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxwy => new double4(y, x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxwy => new double4(z, x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxwy => new double4(w, x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xwy => new double4(0, x, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xywy => new double4(x, y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yywy => new double4(y, y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zywy => new double4(z, y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wywy => new double4(w, y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _ywy => new double4(0, y, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzwy => new double4(x, z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzwy => new double4(y, z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzwy => new double4(z, z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzwy => new double4(w, z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zwy => new double4(0, z, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwwy => new double4(x, w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywwy => new double4(y, w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwwy => new double4(z, w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwwy => new double4(w, w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wwy => new double4(0, w, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_wy => new double4(x, 0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_wy => new double4(y, 0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_wy => new double4(z, 0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_wy => new double4(w, 0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __wy => new double4(0, 0, w, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xx_y => new double4(x, x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yx_y => new double4(y, x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zx_y => new double4(z, x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wx_y => new double4(w, x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _x_y => new double4(0, x, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xy_y => new double4(x, y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yy_y => new double4(y, y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zy_y => new double4(z, y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wy_y => new double4(w, y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _y_y => new double4(0, y, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xz_y => new double4(x, z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yz_y => new double4(y, z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zz_y => new double4(z, z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wz_y => new double4(w, z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _z_y => new double4(0, z, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xw_y => new double4(x, w, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yw_y => new double4(y, w, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zw_y => new double4(z, w, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ww_y => new double4(w, w, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _w_y => new double4(0, w, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x__y => new double4(x, 0, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y__y => new double4(y, 0, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z__y => new double4(z, 0, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w__y => new double4(w, 0, 0, y);

    /// <summary>
    /// y in the last slot and zeros in the other three.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ___y => new double4(0, 0, 0, y);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxxz => new double4(x, x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxxz => new double4(y, x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxxz => new double4(z, x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxxz => new double4(w, x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xxz => new double4(0, x, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyxz => new double4(x, y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyxz => new double4(y, y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyxz => new double4(z, y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyxz => new double4(w, y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yxz => new double4(0, y, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzxz => new double4(x, z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzxz => new double4(y, z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzxz => new double4(z, z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzxz => new double4(w, z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zxz => new double4(0, z, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwxz => new double4(x, w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywxz => new double4(y, w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwxz => new double4(z, w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwxz => new double4(w, w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wxz => new double4(0, w, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_xz => new double4(x, 0, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_xz => new double4(y, 0, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_xz => new double4(z, 0, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_xz => new double4(w, 0, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __xz => new double4(0, 0, x, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxyz => new double4(x, x, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxyz => new double4(y, x, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxyz => new double4(z, x, y, z);

    /// <summary>
    /// wxyz puts the scalar part first. Identity gives (1, 0, 0, 0) here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxyz => new double4(w, x, y, z);

    /// <summary>
    /// The vector part in the last three slots with 0 in front, which is the pure vector in
    /// scalar-first order. For (1, 2, 3, 4) it is (0, 1, 2, 3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xyz => new double4(0, x, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyyz => new double4(x, y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyyz => new double4(y, y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyyz => new double4(z, y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyyz => new double4(w, y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yyz => new double4(0, y, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzyz => new double4(x, z, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzyz => new double4(y, z, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzyz => new double4(z, z, y, z);

    /// <summary>
    /// For (1, 2, 3, 4), wzyz is (4, 3, 2, 3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzyz => new double4(w, z, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zyz => new double4(0, z, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwyz => new double4(x, w, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywyz => new double4(y, w, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwyz => new double4(z, w, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwyz => new double4(w, w, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wyz => new double4(0, w, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_yz => new double4(x, 0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_yz => new double4(y, 0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_yz => new double4(z, 0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_yz => new double4(w, 0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __yz => new double4(0, 0, y, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxzz => new double4(x, x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxzz => new double4(y, x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxzz => new double4(z, x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxzz => new double4(w, x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xzz => new double4(0, x, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyzz => new double4(x, y, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyzz => new double4(y, y, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyzz => new double4(z, y, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyzz => new double4(w, y, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yzz => new double4(0, y, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzzz => new double4(x, z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzzz => new double4(y, z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzzz => new double4(z, z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzzz => new double4(w, z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zzz => new double4(0, z, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwzz => new double4(x, w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywzz => new double4(y, w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwzz => new double4(z, w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwzz => new double4(w, w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wzz => new double4(0, w, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_zz => new double4(x, 0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_zz => new double4(y, 0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_zz => new double4(z, 0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_zz => new double4(w, 0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __zz => new double4(0, 0, z, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxwz => new double4(x, x, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxwz => new double4(y, x, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxwz => new double4(z, x, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxwz => new double4(w, x, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xwz => new double4(0, x, w, z);

    /// <summary>
    /// Swaps z and w: (1, 2, 3, 4) gives (1, 2, 4, 3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xywz => new double4(x, y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yywz => new double4(y, y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zywz => new double4(z, y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wywz => new double4(w, y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _ywz => new double4(0, y, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzwz => new double4(x, z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzwz => new double4(y, z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzwz => new double4(z, z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzwz => new double4(w, z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zwz => new double4(0, z, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwwz => new double4(x, w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywwz => new double4(y, w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwwz => new double4(z, w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwwz => new double4(w, w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wwz => new double4(0, w, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_wz => new double4(x, 0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_wz => new double4(y, 0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_wz => new double4(z, 0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_wz => new double4(w, 0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __wz => new double4(0, 0, w, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xx_z => new double4(x, x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yx_z => new double4(y, x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zx_z => new double4(z, x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wx_z => new double4(w, x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _x_z => new double4(0, x, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xy_z => new double4(x, y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yy_z => new double4(y, y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zy_z => new double4(z, y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wy_z => new double4(w, y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _y_z => new double4(0, y, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xz_z => new double4(x, z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yz_z => new double4(y, z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zz_z => new double4(z, z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wz_z => new double4(w, z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _z_z => new double4(0, z, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xw_z => new double4(x, w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yw_z => new double4(y, w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zw_z => new double4(z, w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ww_z => new double4(w, w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _w_z => new double4(0, w, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x__z => new double4(x, 0, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y__z => new double4(y, 0, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z__z => new double4(z, 0, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w__z => new double4(w, 0, 0, z);

    /// <summary>
    /// z in the last slot and zeros in the other three.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ___z => new double4(0, 0, 0, z);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxxw => new double4(x, x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxxw => new double4(y, x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxxw => new double4(z, x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxxw => new double4(w, x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xxw => new double4(0, x, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyxw => new double4(x, y, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyxw => new double4(y, y, x, w);

    /// <summary>
    /// Reverses the vector part and keeps w last. Cast back with the explicit conversion, it is the
    /// same angle about the axis (z, y, x), with x and z exchanged.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyxw => new double4(z, y, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyxw => new double4(w, y, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yxw => new double4(0, y, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzxw => new double4(x, z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzxw => new double4(y, z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzxw => new double4(z, z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzxw => new double4(w, z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zxw => new double4(0, z, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwxw => new double4(x, w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywxw => new double4(y, w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwxw => new double4(z, w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwxw => new double4(w, w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wxw => new double4(0, w, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_xw => new double4(x, 0, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_xw => new double4(y, 0, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_xw => new double4(z, 0, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_xw => new double4(w, 0, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __xw => new double4(0, 0, x, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxyw => new double4(x, x, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxyw => new double4(y, x, y, w);

    /// <summary>
    /// Shifts the vector part cyclically and keeps w last. Cast back to a quaternion, it is the
    /// same angle about the axis (z, x, y).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxyw => new double4(z, x, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxyw => new double4(w, x, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xyw => new double4(0, x, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyyw => new double4(x, y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyyw => new double4(y, y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyyw => new double4(z, y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyyw => new double4(w, y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yyw => new double4(0, y, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzyw => new double4(x, z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzyw => new double4(y, z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzyw => new double4(z, z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzyw => new double4(w, z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zyw => new double4(0, z, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwyw => new double4(x, w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywyw => new double4(y, w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwyw => new double4(z, w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwyw => new double4(w, w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wyw => new double4(0, w, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_yw => new double4(x, 0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_yw => new double4(y, 0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_yw => new double4(z, 0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_yw => new double4(w, 0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __yw => new double4(0, 0, y, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxzw => new double4(x, x, z, w);

    /// <summary>
    /// Swaps only x and y: (1, 2, 3, 4) gives (2, 1, 3, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxzw => new double4(y, x, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxzw => new double4(z, x, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxzw => new double4(w, x, z, w);

    /// <summary>
    /// For (1, 2, 3, 4), _xzw is (0, 1, 3, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xzw => new double4(0, x, z, w);

    /// <summary>
    /// Same components and order as the explicit double4 conversion.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyzw => new double4(x, y, z, w);

    /// <summary>
    /// For (1, 2, 3, 4), yyzw is (2, 2, 3, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyzw => new double4(y, y, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyzw => new double4(z, y, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyzw => new double4(w, y, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yzw => new double4(0, y, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzzw => new double4(x, z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzzw => new double4(y, z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzzw => new double4(z, z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzzw => new double4(w, z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zzw => new double4(0, z, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwzw => new double4(x, w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywzw => new double4(y, w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwzw => new double4(z, w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwzw => new double4(w, w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wzw => new double4(0, w, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_zw => new double4(x, 0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_zw => new double4(y, 0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_zw => new double4(z, 0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_zw => new double4(w, 0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __zw => new double4(0, 0, z, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxww => new double4(x, x, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxww => new double4(y, x, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxww => new double4(z, x, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxww => new double4(w, x, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xww => new double4(0, x, w, w);

    /// <summary>
    /// w in both of the last slots: (1, 2, 3, 4) gives (1, 2, 4, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyww => new double4(x, y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyww => new double4(y, y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyww => new double4(z, y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyww => new double4(w, y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yww => new double4(0, y, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzww => new double4(x, z, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzww => new double4(y, z, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzww => new double4(z, z, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzww => new double4(w, z, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zww => new double4(0, z, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwww => new double4(x, w, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywww => new double4(y, w, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwww => new double4(z, w, w, w);

    /// <summary>
    /// For Identity it is (1, 1, 1, 1), the same components as MaxValue.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwww => new double4(w, w, w, w);

    /// <summary>
    /// For Identity it is (0, 1, 1, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _www => new double4(0, w, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_ww => new double4(x, 0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_ww => new double4(y, 0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_ww => new double4(z, 0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_ww => new double4(w, 0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __ww => new double4(0, 0, w, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xx_w => new double4(x, x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yx_w => new double4(y, x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zx_w => new double4(z, x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wx_w => new double4(w, x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _x_w => new double4(0, x, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xy_w => new double4(x, y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yy_w => new double4(y, y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zy_w => new double4(z, y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wy_w => new double4(w, y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _y_w => new double4(0, y, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xz_w => new double4(x, z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yz_w => new double4(y, z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zz_w => new double4(z, z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wz_w => new double4(w, z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _z_w => new double4(0, z, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xw_w => new double4(x, w, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yw_w => new double4(y, w, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zw_w => new double4(z, w, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ww_w => new double4(w, w, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _w_w => new double4(0, w, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x__w => new double4(x, 0, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y__w => new double4(y, 0, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z__w => new double4(z, 0, 0, w);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w__w => new double4(w, 0, 0, w);

    /// <summary>
    /// Only w, in its own slot. For Identity it is (0, 0, 0, 1), the same numbers as Identity
    /// itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ___w => new double4(0, 0, 0, w);

    /// <summary>
    /// x three times and a zero last: (1, 2, 3, 4) gives (1, 1, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxx_ => new double4(x, x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxx_ => new double4(y, x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxx_ => new double4(z, x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxx_ => new double4(w, x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xx_ => new double4(0, x, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyx_ => new double4(x, y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyx_ => new double4(y, y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyx_ => new double4(z, y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyx_ => new double4(w, y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yx_ => new double4(0, y, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzx_ => new double4(x, z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzx_ => new double4(y, z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzx_ => new double4(z, z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzx_ => new double4(w, z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zx_ => new double4(0, z, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwx_ => new double4(x, w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywx_ => new double4(y, w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwx_ => new double4(z, w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwx_ => new double4(w, w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wx_ => new double4(0, w, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_x_ => new double4(x, 0, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_x_ => new double4(y, 0, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_x_ => new double4(z, 0, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_x_ => new double4(w, 0, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __x_ => new double4(0, 0, x, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxy_ => new double4(x, x, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxy_ => new double4(y, x, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxy_ => new double4(z, x, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxy_ => new double4(w, x, y, 0);

    /// <summary>
    /// x and y moved one slot right between two zeros: (1, 2, 3, 4) gives (0, 1, 2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xy_ => new double4(0, x, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyy_ => new double4(x, y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyy_ => new double4(y, y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyy_ => new double4(z, y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyy_ => new double4(w, y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yy_ => new double4(0, y, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzy_ => new double4(x, z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzy_ => new double4(y, z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzy_ => new double4(z, z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzy_ => new double4(w, z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zy_ => new double4(0, z, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwy_ => new double4(x, w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywy_ => new double4(y, w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwy_ => new double4(z, w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwy_ => new double4(w, w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wy_ => new double4(0, w, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_y_ => new double4(x, 0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_y_ => new double4(y, 0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_y_ => new double4(z, 0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_y_ => new double4(w, 0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __y_ => new double4(0, 0, y, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxz_ => new double4(x, x, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxz_ => new double4(y, x, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxz_ => new double4(z, x, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxz_ => new double4(w, x, z, 0);

    /// <summary>
    /// For (1, 2, 3, 4), _xz_ is (0, 1, 3, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xz_ => new double4(0, x, z, 0);

    /// <summary>
    /// The vector part with the scalar slot set to 0. Identity gives (0, 0, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyz_ => new double4(x, y, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyz_ => new double4(y, y, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyz_ => new double4(z, y, z, 0);

    /// <summary>
    /// w moved to the front and the last slot zeroed: (1, 2, 3, 4) gives (4, 2, 3, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyz_ => new double4(w, y, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yz_ => new double4(0, y, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzz_ => new double4(x, z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzz_ => new double4(y, z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzz_ => new double4(z, z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzz_ => new double4(w, z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zz_ => new double4(0, z, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xwz_ => new double4(x, w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ywz_ => new double4(y, w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zwz_ => new double4(z, w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wwz_ => new double4(w, w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _wz_ => new double4(0, w, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_z_ => new double4(x, 0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_z_ => new double4(y, 0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_z_ => new double4(z, 0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_z_ => new double4(w, 0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __z_ => new double4(0, 0, z, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xxw_ => new double4(x, x, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yxw_ => new double4(y, x, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zxw_ => new double4(z, x, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wxw_ => new double4(w, x, w, 0);

    /// <summary>
    /// For Identity it is (0, 0, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _xw_ => new double4(0, x, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xyw_ => new double4(x, y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yyw_ => new double4(y, y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zyw_ => new double4(z, y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wyw_ => new double4(w, y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _yw_ => new double4(0, y, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xzw_ => new double4(x, z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yzw_ => new double4(y, z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zzw_ => new double4(z, z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wzw_ => new double4(w, z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _zw_ => new double4(0, z, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xww_ => new double4(x, w, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yww_ => new double4(y, w, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zww_ => new double4(z, w, w, 0);

    /// <summary>
    /// w three times and a zero last. For Identity it is (1, 1, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 www_ => new double4(w, w, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _ww_ => new double4(0, w, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x_w_ => new double4(x, 0, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y_w_ => new double4(y, 0, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z_w_ => new double4(z, 0, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w_w_ => new double4(w, 0, w, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 __w_ => new double4(0, 0, w, 0);

    /// <summary>
    /// x twice, then two zeros: (1, 2, 3, 4) gives (1, 1, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xx__ => new double4(x, x, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yx__ => new double4(y, x, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zx__ => new double4(z, x, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wx__ => new double4(w, x, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _x__ => new double4(0, x, 0, 0);

    /// <summary>
    /// Keeps only x and y, in their own slots: (1, 2, 3, 4) gives (1, 2, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xy__ => new double4(x, y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yy__ => new double4(y, y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zy__ => new double4(z, y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wy__ => new double4(w, y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _y__ => new double4(0, y, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xz__ => new double4(x, z, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yz__ => new double4(y, z, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zz__ => new double4(z, z, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 wz__ => new double4(w, z, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _z__ => new double4(0, z, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 xw__ => new double4(x, w, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 yw__ => new double4(y, w, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 zw__ => new double4(z, w, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 ww__ => new double4(w, w, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 _w__ => new double4(0, w, 0, 0);

    /// <summary>
    /// For (1, 2, 3, 4), x___ is (1, 0, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 x___ => new double4(x, 0, 0, 0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 y___ => new double4(y, 0, 0, 0);

    /// <summary>
    /// z moved to the first slot with zeros after it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 z___ => new double4(z, 0, 0, 0);

    /// <summary>
    /// Only w, moved to the first slot. For Identity it is (1, 0, 0, 0), the same as wxyz gives,
    /// because Identity's vector part is zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double4 w___ => new double4(w, 0, 0, 0);

    #endregion

    /// <summary>
    /// Computes Conjugated * b in one step, without building the conjugate. For unit a this is the
    /// r with a * r == b, i.e. the rotation that takes a to b in a's own frame. For any q,
    /// InvertedMultiply(q, q) is (0, 0, 0, SqrMagnitude), which is Identity for unit q. For
    /// non-unit a the result is scaled by a's SqrMagnitude relative to a true inverse product.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static doubleQ InvertedMultiply(in doubleQ a, in doubleQ b)
    {
        // Each line is operator *(a, b) term by term with every a.x, a.y and a.z sign flipped. In
        // the w line the double negative adds the vector dot product back, so w = a.w*b.w +
        // a.x*b.x + a.y*b.y + a.z*b.z.
        return new doubleQ(
            -a.x * b.w + b.x * a.w - a.y * b.z + a.z * b.y,
            -a.y * b.w + b.y * a.w - a.z * b.x + a.x * b.z,
            -a.z * b.w + b.z * a.w - a.x * b.y + a.y * b.x,
            a.w * b.w - (-a.x * b.x - a.y * b.y - a.z * b.z));
    }

    /// <summary>
    /// Rotates v by the inverse of q without building the conjugate first. The body repeats
    /// operator *(q, v) except that i, j and k are negated, which transposes the matrix. For unit q
    /// this undoes that operator: with q = (0, 0, 0.7071, 0.7071), (0, 1, 0) comes back as (1, 0,
    /// 0). For non-unit q the transpose is not an inverse, for the same reason the forward rotation
    /// is not a rotation.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double3 InvertedMultiply(in doubleQ q, in double3 v)
    {
        // f, g and h match the forward rotation operator exactly. Only i, j and k below change
        // sign.
        var f = q.x + q.x;
        // g = 2y, used in j, m and o, as in the forward operator.
        var g = q.y + q.y;
        // h = 2z, used in k, n, p and r, as in the forward operator.
        var h = q.z + q.z;
        // Negating w here, rather than x, y and z, yields the same matrix as rotating by
        // Conjugated. The products l through r pair two vector components, so their sign would not
        // change either way. Only the three products with w need flipping.
        var i = -q.w * f;
        // With j = -2wy, u = n + j becomes 2xz - 2wy and y_ = n - j becomes 2xz + 2wy, so the two
        // entries trade places with their forward values.
        var j = -q.w * g;
        // k = -2wz. For the quarter turn about z, k is -1, so t becomes 1 and v_ becomes -1.
        var k = -q.w * h;
        // l through r are the same as in the forward operator, so the diagonal entries s, w_ and
        // w__ are identical in both directions.
        var l = q.x * f;
        var m = q.x * g;
        var n = q.x * h;
        var o = q.y * g;
        var p = q.y * h;
        var r = q.z * h;
        // A transpose leaves the diagonal in place, which is why s, w_ and w__ contain no w
        // products.
        var s = 1.0 - o - r;
        // t now carries v.y into the result's x through 2xy + 2wz, the forward operator's v_.
        var t = m - k;
        // u = 2xz - 2wy, the forward y_.
        var u = n + j;
        // v_ = 2xy - 2wz, the forward t.
        var v_ = m + k;
        var w_ = 1.0 - l - r;
        // x_ = 2yz + 2wx, the forward z_.
        var x_ = p - i;
        // y_ = 2xz + 2wy, the forward u.
        var y_ = n - j;
        // z_ = 2yz - 2wx, the forward x_.
        var z_ = p + i;
        var w__ = 1.0 - l - o;

        // Trace with q = (0, 0, 0.7071, 0.7071): s = 0, v_ = -1 and y_ = 0, so (1, 0, 0) becomes
        // (0, -1, 0), a quarter turn back. The forward operator then takes (0, -1, 0) to (1, 0, 0)
        // again, because its t is -1.
        return new double3(v.x * s + v.y * t + v.z * u, v.x * v_ + v.y * w_ + v.z * x_, v.x * y_ + v.y * z_ + v.z * w__);
    }
}

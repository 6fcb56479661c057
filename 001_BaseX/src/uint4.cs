using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace BaseX;

/// <summary>
/// Represents a vector with four unsigned integer components.
/// </summary>
/// <remarks>The struct provides shortcut properties for accessing common swizzles of its components.</remarks>
public readonly partial struct uint4 : IVector<uint>
{
#region SWIZZLES
    /// <summary>
    /// This is a shortcut for "uint4(x, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xyxy => new uint4(x, y, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yyxy => new uint4(y, y, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zyxy => new uint4(z, y, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wyxy => new uint4(w, y, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _yxy => new uint4(0, y, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xzxy => new uint4(x, z, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yzxy => new uint4(y, z, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zzxy => new uint4(z, z, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wzxy => new uint4(w, z, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _zxy => new uint4(0, z, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xwxy => new uint4(x, w, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 ywxy => new uint4(y, w, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zwxy => new uint4(z, w, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wwxy => new uint4(w, w, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _wxy => new uint4(0, w, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 x_xy => new uint4(x, 0, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 y_xy => new uint4(y, 0, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 z_xy => new uint4(z, 0, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 w_xy => new uint4(w, 0, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 __xy => new uint4(0, 0, x, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xxyy => new uint4(x, x, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yxyy => new uint4(y, x, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zxyy => new uint4(z, x, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wxyy => new uint4(w, x, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _xyy => new uint4(0, x, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xyyy => new uint4(x, y, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yyyy => new uint4(y, y, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zyyy => new uint4(z, y, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wyyy => new uint4(w, y, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _yyy => new uint4(0, y, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xzyy => new uint4(x, z, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yzyy => new uint4(y, z, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zzyy => new uint4(z, z, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wzyy => new uint4(w, z, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _zyy => new uint4(0, z, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xwyy => new uint4(x, w, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 ywyy => new uint4(y, w, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zwyy => new uint4(z, w, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wwyy => new uint4(w, w, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _wyy => new uint4(0, w, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 x_yy => new uint4(x, 0, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 y_yy => new uint4(y, 0, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 z_yy => new uint4(z, 0, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 w_yy => new uint4(w, 0, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 __yy => new uint4(0, 0, y, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xxzy => new uint4(x, x, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yxzy => new uint4(y, x, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zxzy => new uint4(z, x, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wxzy => new uint4(w, x, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _xzy => new uint4(0, x, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xyzy => new uint4(x, y, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yyzy => new uint4(y, y, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zyzy => new uint4(z, y, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wyzy => new uint4(w, y, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _yzy => new uint4(0, y, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xzzy => new uint4(x, z, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yzzy => new uint4(y, z, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zzzy => new uint4(z, z, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wzzy => new uint4(w, z, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _zzy => new uint4(0, z, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xwzy => new uint4(x, w, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 ywzy => new uint4(y, w, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zwzy => new uint4(z, w, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wwzy => new uint4(w, w, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 _wzy => new uint4(0, w, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 x_zy => new uint4(x, 0, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 y_zy => new uint4(y, 0, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 z_zy => new uint4(z, 0, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 w_zy => new uint4(w, 0, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 __zy => new uint4(0, 0, z, y);
    /// <summary>
    /// This is a shortcut for "uint4(x, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 xxwy => new uint4(x, x, w, y);
    /// <summary>
    /// This is a shortcut for "uint4(y, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 yxwy => new uint4(y, x, w, y);
    /// <summary>
    /// This is a shortcut for "uint4(z, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 zxwy => new uint4(z, x, w, y);
    /// <summary>
    /// This is a shortcut for "uint4(w, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public uint4 wxwy => new uint4(w, x, w, y);
#endregion
}

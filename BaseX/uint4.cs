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
    public uint4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, y, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, z, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, w, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, x, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, x, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, x, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, y, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, z, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, w, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, y, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, y, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, x, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, y, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, z, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, w, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(0, 0, z, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, z, y); }
    /// <summary>
    /// This is a shortcut for "uint4(x, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, w, y); }
    /// <summary>
    /// This is a shortcut for "uint4(y, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, w, y); }
    /// <summary>
    /// This is a shortcut for "uint4(z, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, w, y); }
    /// <summary>
    /// This is a shortcut for "uint4(w, x, w, y)" which is a common operation in shaders.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, w, y); }
#endregion
}

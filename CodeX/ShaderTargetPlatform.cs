namespace CodeX;

/// <summary>
/// Platforms that compiled shader variants are built for.
/// </summary>
public enum ShaderTargetPlatform
{
	WindowsDX11,
	LinuxOpenGL,
	AndroidOpenGL
}

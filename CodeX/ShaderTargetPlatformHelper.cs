/*
 * Maps a shader target platform to a package name string; any platform outside the three listed
 * cases throws NotSupportedException.
 */
using System;

namespace CodeX
{
	public static class ShaderTargetPlatformHelper
	{
		public static string PackageName(this ShaderTargetPlatform targetPlatform) {
			switch (targetPlatform)
			{
				case ShaderTargetPlatform.WindowsDX11:
					return "StandaloneWindows64";
				case ShaderTargetPlatform.LinuxOpenGL:
					return "StandaloneLinux64";
				case ShaderTargetPlatform.AndroidOpenGL:
					return "Android";
				default:
					throw new NotSupportedException("Unsupported target platform: " + targetPlatform.ToString());
			}
		}
	}
}

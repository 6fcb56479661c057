using System;

namespace CodeX;

/// <summary>
/// Marks a static method handed to native code as a callback of the given delegate type (needed by
/// Mono AOT; only a marker here).
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class MonoPInvokeCallbackAttribute : Attribute
{
	public readonly Type DelegateType;

	public MonoPInvokeCallbackAttribute(Type delegateType)
	{
		DelegateType = delegateType;
	}
}

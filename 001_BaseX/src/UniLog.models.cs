using System;

namespace BaseX;

public static partial class UniLog
{
	public static void Warning(string message, bool stackTrace) => Warning(stackTrace ? message + "\n" + Environment.StackTrace : message);

	public static void Error(string message, bool stackTrace) => Error(stackTrace ? message + "\n" + Environment.StackTrace : message);
}

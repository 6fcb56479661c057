using System;

namespace BaseX;

/// <summary>
/// The log: messages go to the console, errors and warnings to its error stream.
/// </summary>
public static partial class UniLog
{
	public static void Log(string message) => Console.WriteLine(message);

	public static void Warning(string message) => Console.Error.WriteLine("WARNING: " + message);

	public static void Error(string message) => Console.Error.WriteLine("ERROR: " + message);

	public static void Warning(string message, bool stackTrace) => Warning(stackTrace ? message + "\n" + Environment.StackTrace : message);

	public static void Error(string message, bool stackTrace) => Error(stackTrace ? message + "\n" + Environment.StackTrace : message);
}

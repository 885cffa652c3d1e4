/*
 * Sends debug messages to the Unity console through two front ends. The static Logger always
 * forwards, while Logger<Tag> prefixes the Tag type's name and appends the caller's member, file
 * and line. Calls marked Conditional on USE_DEBSYS are dropped at compile time unless that symbol
 * is defined where they are called. Each Logger<Tag> type adds its name to Logger.TagNames, which
 * DebugWindowLog uses to split the tag back off received messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace LANRELIX
{
	#region Log

/// Log level type.
/// (This use to filter log in log views.)
/// 
public enum DebugLogLevel
{
	/// <summary>
	/// Values double as array indexes in DebugWindowLog, so Max must stay last as the count of
	/// levels (5).
	/// </summary>
	Log = 0,
	Warning,
	Error,
	Assert,
	Exception,
	Max,
}

/// Main logger class.
/// 
public class Logger
{
	public static List<string> TagNames = new List<string>();

	public static void Log(string message)
	{
		UnityEngine.Debug.Log(message);
	}

	public static void Log(string message, params object[] args)
	{
		// string.Format throws when the message has more placeholders than args.
		UnityEngine.Debug.Log(string.Format(message, args));
	}


	public static void Warning(string message)
	{
		UnityEngine.Debug.LogWarning(message);
	}
	public static void Warning(string message, params object[] args)
	{
		UnityEngine.Debug.LogWarning(string.Format(message, args));
	}

	public static void Error(string message)
	{
		UnityEngine.Debug.LogError(message);
	}

	[Conditional("USE_DEBSYS")]
	public static void Assert(bool condition, string message,
		[CallerFilePath] string file = "", [CallerLineNumber] int lineNum = 0,
		[CallerMemberName] string member = "")
	{
		UnityEngine.Debug.Assert(condition, $"{message}  ({member} {file}:{lineNum})");
	}
}

public class Logger<Tag>
{
	/// <summary>
	/// Runs once per closed Tag type, on its first use, so each tag name is registered a single
	/// time.
	/// </summary>
	static Logger( )
	{
		Logger.TagNames.Add(typeof(Tag).Name);
	}

	protected static string TagName => typeof(Tag).Name;

	[Conditional("USE_DEBSYS")]
	public static void Log(string message,
		[CallerFilePath] string file = "", [CallerLineNumber] int line = 0,
		[CallerMemberName] string member = "" )
	{
		
		UnityEngine.Debug.unityLogger.Log(TagName, CreateMessage(message, file, line, member));
	}

	[Conditional("USE_DEBSYS")]

	public static void Warning(string message,
		[CallerFilePath] string file = "", [CallerLineNumber] int line = 0,
		[CallerMemberName] string member = "")
	{
		UnityEngine.Debug.unityLogger.LogWarning(TagName, CreateMessage(message, file, line, member));
	}

	[Conditional("USE_DEBSYS")]
	public static void Error(string message,
		[CallerFilePath] string file = "", [CallerLineNumber] int line = 0,
		[CallerMemberName] string member = "")
	{
		UnityEngine.Debug.unityLogger.LogError(TagName, CreateMessage(message, file, line, member));
	}

	static string CreateMessage(string log, string file, int line, string member) {
		file = System.IO.Path.GetFileName(file);
		return $"{log}    (at {member} {file}:{line})";
	}
}

#endregion
}

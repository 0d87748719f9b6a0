/*
 * Routes log messages to the trace output and to any subscriber of the outputLog event.
 * WriteLineLog ensures the message ends with CRLF, then calls WriteLog.
 */
using System;
using System.Diagnostics;

namespace SOLVARIO.KJTool
{
	/// <summary>ログ出力機構</summary>
	public static class Logger
	{
		/// <summary>ログの種類（重要度がhigh以上のログはALWAYS出力される）</summary>
		public enum LogLevel
		{
			Trace,
			Debug,
			Normal,
			High,
			None
		}

		/// <summary>ログ出力デリゲート</summary>
		/// <param name="logMessage"></param>
		/// <param name="level"></param>
		public delegate void logDelgate(string logMessage, LogLevel level);

		/// <summary>ログターゲットのインスタンス（とりあえずstatic）</summary>
		public static event logDelgate outputLog;

		/// <summary>ログ出力する</summary>
		/// <param name="logMessage"></param>
		/// <param name="level"></param>
		public static void WriteLog(string logMessage, LogLevel level = LogLevel.Normal)
		{
			// Debug-level messages skip Trace but still reach subscribers, while Trace, Normal,
			// High and None messages go to both.
			if (level != LogLevel.Debug)
			{
				Trace.Write(logMessage);
			}
			if (outputLog != null)
			{
				outputLog(logMessage, level);
			}
		}
		/// <summary>ログ出力する</summary>
		/// <param name="logMessage"></param>
		/// <param name="level"></param>
		public static void WriteLineLog(string logMessage, LogLevel level = LogLevel.Normal)
		{
			// logMessage must not be null, since EndsWith is called on it; only a trailing CRLF
			// counts, so a message ending in a bare LF still gets CRLF added.
			if (!logMessage.EndsWith("\r\n"))
			{
				logMessage += "\r\n";
			}
			WriteLog(logMessage, level);
		}
	}
}

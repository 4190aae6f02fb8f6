using System;

namespace MelroLor.SharedObjects.Diag.Update
{
	/// <summary>
	/// Writes log messages to multiple receivers.
	/// </summary>
	/// <seealso cref="MelroLor.SharedObjects.Diag.Update.Log.UpdateLogEvent"/>
	public static class Log
	{
		/// <summary>
		/// Occurs when there was a notification message generated for logging.
		/// </summary>
		public static event EventHandler<LogEventArgs> UpdateLogEvent;

		/// <summary>
		/// Raises the <see cref="MelroLor.SharedObjects.Diag.Update.Log.UpdateLogEvent"/>.
		/// </summary>
		/// <param name="message">
		/// A string to record in the log.
		/// </param>
		private static void OnEvent(string message)
		{
			if (UpdateLogEvent != null)
			{
				UpdateLogEvent(null, new LogEventArgs(message));
			}
		}

		/// <summary>
		/// Writes formatted log text to the subscribed receivers.
		/// </summary>
		/// <param name="format">
		/// A string to record in the log. You can include formatting items as well. This follows the same
		/// rules as the <c>format</c> parameter in <see cref="System.Console.WriteLine(string, object[])"/>.
		/// </param>
		/// <param name="args">
		/// You can include argument values to use with the formatting items in the <c>format</c> parameter.
		/// </param>
		public static void Write(string format, params System.Object[] args)
		{
			String message = String.Format(format, args);
			OnEvent(message);

			if (Console)
			{
				System.Console.WriteLine(message);
			}

#if DEBUG
			if (Debug)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Recorded log");
			}
#endif
		}

		/// <summary>
		/// A value indicating whether the log should log to the console.
		/// </summary>
		/// <value>
		/// <c>true</c> when logs should be written to the console; otherwise, <c>false</c>.
		/// </value>
		public static bool Console { get; set; }

		/// <summary>
		/// A value indicating wether the log should message box in debugging build.
		/// </summary>
		/// <value>
		/// <c>true</c> when logs should be shown in message box; otherwise, <c>false</c>.
		/// </value>
		public static bool Debug { get; set; }

		/// <summary>
		/// Gets the updater prefix for the log message. This is <c>[Update] </c>.
		/// </summary>
		/// <value>
		/// A string to use as the prefix for the log message, <c>[Update] </c> including the trailing space
		/// character.
		/// </value>
		public static string Prefix { get; set; } = "[Update] ";
	}

	/// <summary>
	/// Provides data for the <see cref="MelroLor.SharedObjects.Diag.Update.Log"/> event.
	/// </summary>
	public class LogEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MelroLor.SharedObjects.Diag.Update.LogEventArgs"/> class.
		/// </summary>
		/// <param name="message">
		/// Contains the message that will logged.
		/// </param>
		public LogEventArgs(string message)
		{
			this.Message = message;
			this.TimeStamp = DateTime.Now;
		}

		/// <summary>
		/// Gets the time the message was logged.
		/// </summary>
		/// <value>
		/// A <c>DateTime</c> object containing the time the message was logged.
		/// </value>
		public DateTime TimeStamp { get; private set; }

		/// <summary>
		/// Gets the message that was logged.
		/// </summary>
		/// <value>
		/// A <c>string</c> containing the message.
		/// </value>
		public string Message { get; private set; }
	}
}

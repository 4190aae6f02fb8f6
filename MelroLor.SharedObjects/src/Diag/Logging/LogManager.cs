/*
 * Appends a titled, timestamped entry to a per-day text file in an UpdateLog folder under the
 * application's base directory. The folder and the file are created when missing, and any
 * exception is swallowed, so logging never throws to the caller.
 */
using System;
using System.IO;

namespace MelroLor.SharedObjects.Diag.Logging
{
	public static class LogManager
	{
		public static void WriteToUpdateLog(string msg, string title)
		{
			try
			{
				if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLog\\") == false)
				{
					Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLog\\");
				}

				// Day, month and year are joined without padding, so the name's length varies with
				// the date.
				string fileName = "UpdateLog" + DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString() + ".txt";
				// OpenOrCreate followed by an immediate close makes sure the file exists before it
				// is reopened in Append mode.
				FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLog\\" + fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
				StreamWriter strwr = new StreamWriter(fs);
				strwr.Close();
				fs.Close();
				FileStream fs1 = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLog\\" + fileName, FileMode.Append, FileAccess.Write);
				StreamWriter s1 = new StreamWriter(fs1);
				s1.Write("Subject: " + title + "\r\n");
				s1.Write("Message Detail: " + msg + "\r\n");
				s1.Write("Message Date: " + DateTime.Now.ToString() + "\r\n");
				s1.Write("*************************************************\r\n");
				s1.Close();
				fs1.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}

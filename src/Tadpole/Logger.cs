/*
 * The program's one log: each writeString call appends a time-stamped line to tadpole.log beside
 * the program. Worker threads call it too, so writes are serialised by a lock.
 */
using System;
using System.IO;

namespace Tadpole{
	public class Logger{

		private static readonly Logger instance = new Logger();
		private readonly object sync = new object();
		private readonly string logPath;

		private Logger(){
			logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tadpole.log");
		}

		public static Logger GetInstance(){
			return instance;
		}

		/// <summary>
		/// Appends "yyyy-MM-dd HH:mm:ss text".
		/// </summary>
		public void writeString(string text){
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine;
			lock (sync){
				File.AppendAllText(logPath, line);
			}
		}
	}
}

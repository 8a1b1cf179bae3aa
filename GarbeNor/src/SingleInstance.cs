using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace GarbeNor
{
	/// <summary>
	/// Process-wide mutex used to detect an already running instance of the entry assembly.
	/// </summary>
	public class SingleInstance
	{

		private static Mutex _Mutex = null;
		public static Mutex Mutex {
			get {
				return _Mutex;
			}
			set {
				_Mutex = value;
			}
		}

		// Under Mono a named mutex is seen by its own process only; a lock on a file is seen by all.
		private static FileStream _Lock = null;

		//创建互斥体
		public static bool CreateMutex()
		{
			bool created = false;
			try {
				// Mutex name is the entry assembly's full name; created is false when another
				// process already holds it, or when construction throws.
				Mutex = new Mutex(true, Assembly.GetEntryAssembly().FullName, out created);
				if (created && Environment.OSVersion.Platform == PlatformID.Unix) {
					created = false;
					_Lock = new FileStream(Path.Combine(Path.GetTempPath(), Assembly.GetEntryAssembly().FullName), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
					_Lock.Lock(0, 1);
					created = true;
				}
			} catch (Exception ex) {
			}

			return created;
		}
		//释放互斥体
		public static void ReleaseMutex()
		{
			try {
				if ((Mutex != null))
					Mutex.Close();
				if ((_Lock != null))
					_Lock.Close();
			} catch (Exception ex) {
			}
		}

	}
}

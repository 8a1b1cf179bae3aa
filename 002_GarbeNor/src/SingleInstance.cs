using System;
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

		//创建互斥体
		public static bool CreateMutex()
		{
			bool created = false;
			try {
				// Mutex name is the entry assembly's full name; created is false when another
				// process already holds it, or when construction throws.
				Mutex = new Mutex(true, Assembly.GetEntryAssembly().FullName, out created);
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
			} catch (Exception ex) {
			}
		}

	}
}

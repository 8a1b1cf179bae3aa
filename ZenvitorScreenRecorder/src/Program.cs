using System;
using System.Windows.Forms;
using GarbeNor;

namespace Zenvitor.ScreenRecorder
{
	static class Program
	{
		/// <summary>
		/// One instance at a time: a second start returns at once.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			log4net.GlobalContext.Properties["LogDir"] = AppConfig.UserAppDataPath;
			log4net.Config.XmlConfigurator.Configure();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (!SingleInstance.CreateMutex())
			{
				return;
			}
			LangProcessor.Initilize();
			RegisterMgr.Initialize();
			RecordEnv.InitRecorder();
			// The YouTube uploads go to its stand-in on this machine (stubs/YouTubeStandIn.cs).
			Zenvitor.Net.Upload.YouTubeStandIn.TryStart(Zenvitor.Net.Upload.Credential.YouTube.Server, System.IO.Path.Combine(AppConfig.UserAppDataPath, "YouTube"));
			RecorderMainForm form = RecorderMainForm.Instance;
			ScheduleTaskProcessor.Initialize();
			Application.Run(form);
			RecordEnv.UninitRecorder();
			SingleInstance.ReleaseMutex();
		}
	}
}

// Namespaces that files import but that hold nothing this program uses. They are declared empty
// so that those using lines compile.
namespace Zenvitor.CommUtilities.Win { }
namespace Zenvitor.CommUtilities.VisualStyle { }
namespace Zenvitor.CommUtilities.SystemUtilities { }
namespace Zenvitor.CommUtilities.Log { }
namespace Zenvitor.CommUtilities.Forms { }
namespace Zenvitor.Common.Utility { }
namespace Zenvitor.Common.UI { }
namespace Zenvitor.WinApi.Share { }
namespace ZenvitorWinApi { }
namespace Zenvitor.Net.Data { }
namespace Zenvitor.ScreenCaptureImage.Formats { }
namespace ScreenCaptureImage.Image.Process { }
namespace Zenvitor.ScreenCaptureUploader.Upload { }
namespace ScreenCaptureUploader { }
namespace ScreenCaptureImage.Image.Process { }
namespace GarbeNor.Processor { }
namespace Zenvitor.ScreenRecorder.Core { }
namespace Zenvitor.ScreenRecorder.Tools { }
namespace Zenvitor.ScreenRecorder.Views { }
namespace Zenvitor.ScreenRecorder.Processors { }
namespace Zenvitor.ScreenRecorder.Processor { }
namespace Zenvitor.ScreenRecorder.Recording { }
namespace Zenvitor.ScreenRecorder.ScheduleTask { }
namespace Zenvitor.ScreenRecorder.Share { }
namespace Zenvitor.ScreenRecorder.Channel { }
namespace Zenvitor.ScreenRecorder.RegistrationInfo { }

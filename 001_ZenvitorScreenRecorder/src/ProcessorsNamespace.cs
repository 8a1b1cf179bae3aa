// The Forms/ files import this namespace; its classes (Processors/) are the second copies left out
// of the build, whose root copies are in Zenvitor.ScreenRecorder.
namespace Zenvitor.ScreenRecorder.Processors
{
}

using System.Drawing;

namespace GarbeNor.My.Resources
{
	/// <summary>
	/// The share-site icons ShareTo reads; every name is served by one blank placeholder image.
	/// </summary>
	internal static class Resources
	{
		private static Bitmap Blank()
		{
			using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("GarbeNor.blank.png"))
				return new Bitmap(stream);
		}

		internal static Bitmap facebook => Blank();
		internal static Bitmap twitter => Blank();
		internal static Bitmap google => Blank();
		internal static Bitmap tumblr => Blank();
		internal static Bitmap myspace => Blank();
		internal static Bitmap stumbleupon => Blank();
		internal static Bitmap linkedin => Blank();
		internal static Bitmap pinterest => Blank();
		internal static Bitmap digg => Blank();
		internal static Bitmap bebo => Blank();
	}
}

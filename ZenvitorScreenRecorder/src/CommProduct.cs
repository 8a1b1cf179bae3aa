namespace Zenvitor.CommUtilities
{
    /// <summary>
    /// The maker's products: display names and web addresses (plain data). The site of a
    /// language follows the support addresses of Url.cs: zenvitor.com for English,
    /// zenvitor.{code} for the others, with the few exceptions listed in Site.
    /// </summary>
    public static class CommProduct
    {
        public enum enumProductID
        {
            SPI_PRO_SCREEN_RECORDER_ID
        }

        public class CommProductInfo
        {
            public string ProductUrl { get; set; }
            public string StoreUrl { get; set; }
        }

        public class Product
        {
            private readonly string name;
            private readonly string page;

            internal Product(string name, string page)
            {
                this.name = name;
                this.page = page;
            }

            public string Name(string lang) { return name; }
            public string UrlHome(string lang) { return Site(lang) + page + "/"; }
            public string UrlPurchase(string lang) { return Site(lang) + "store/" + page + "/"; }
            public string UrlForum(string lang) { return Site(lang) + "forum/"; }
        }

        public static readonly Product ScreenRecordingSuite = new Product("Screen Recording Suite", "screen-recording-suite");
        public static readonly Product FreeScreenRecorder = new Product("Free Screen Recorder", "free-screen-recorder");
        public static readonly Product ScreenRecorderPro = new Product("Screen Recorder Pro", "screen-recorder-pro");
        public static readonly Product VideoDownloadCapture = new Product("Video Download Capture", "video-download-capture");
        public static readonly Product ZenvitorPhoneManager = new Product("Phone Manager", "phone-manager");
        public static readonly Product OnlineVideoConverter = new Product("Online Video Converter", "online-video-converter");
        public static readonly Product FreeAudioRecorder = new Product("Free Audio Recorder", "free-audio-recorder");
        public static readonly Product VideoEditor = new Product("Video Editor", "video-editor");
        public static readonly Product ScreenCapturePro = new Product("Screen Capture Pro", "screen-capture-pro");

        public static CommProductInfo GetProductInfo(enumProductID id, string lang)
        {
            return new CommProductInfo { ProductUrl = ScreenRecorderPro.UrlHome(lang), StoreUrl = ScreenRecorderPro.UrlPurchase(lang) };
        }

        private static string Site(string lang)
        {
            string code = Lang.GetLangCode(lang);
            switch (code)
            {
                case "en":
                    return "http://www.zenvitor.com/";
                case "pt":
                    return "http://www.zenvitor.com.br/";
                case "tr":
                    return "http://www.zenvitor-tr.com/";
                case "hk":
                    return "http://www.zenvitor.cn/";
                case "ja":
                    return "http://www.zenvitor.jp/";
                default:
                    return string.Format("http://www.zenvitor.{0}/", code);
            }
        }
    }
}

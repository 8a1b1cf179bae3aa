/*
 * Builds the web addresses the recorder opens, choosing each by edition and interface language,
 * and recomputes every one on each read from App flags and AppConfig. Home page, purchase, support
 * and forum return the single BrinotixUrl when IsTelvevioVersion is set. Otherwise the product
 * pages come from the CommProduct entry for the suite, free or Pro edition, and support and the
 * YouTube help page are chosen from a language code. Addresses for the other products depend on
 * language alone.
 */
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    static class Url
    {
        /// <summary>
        /// The one address returned in place of every edition-specific site link when
        /// IsTelvevioVersion is set.
        /// </summary>
        private static readonly string BrinotixUrl = "http://www.brinotix.com/";

        /// <summary>
        /// 官网首页
        /// </summary>
        public static string HomePage
        {
            get
            {
                // This test comes before the edition tests, so a Telvevio build gets the one fixed
                // address whether it is also suite, free or Pro.
                if (App.IsTelvevioVersion)
                    return Url.BrinotixUrl;
                
                // Suite is tested before free, so a build flagged as both gets the suite page; Pro
                // is the fallback when neither flag is set.
                if (App.IsSuiteVersion)
                    return Zenvitor.CommUtilities.CommProduct.ScreenRecordingSuite.UrlHome(AppConfig.AppLanguage);
                else if (App.IsFreeVersion)
                    return Zenvitor.CommUtilities.CommProduct.FreeScreenRecorder.UrlHome(AppConfig.AppLanguage);
                else
                    return Zenvitor.CommUtilities.CommProduct.ScreenRecorderPro.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 官网购买
        /// </summary>
        public static string Purchase
        {
            get
            {
                if (App.IsTelvevioVersion)
                    return Url.BrinotixUrl;

                string purchaseUrl;

                if (App.IsSuiteVersion)
                    purchaseUrl = Zenvitor.CommUtilities.CommProduct.ScreenRecordingSuite.UrlPurchase(AppConfig.AppLanguage);
                else if (App.IsFreeVersion)
                    purchaseUrl = Zenvitor.CommUtilities.CommProduct.FreeScreenRecorder.UrlPurchase(AppConfig.AppLanguage);
                else
                    purchaseUrl = Zenvitor.CommUtilities.CommProduct.ScreenRecorderPro.UrlPurchase(AppConfig.AppLanguage);
                
                // Both branches end the query with v and the short version; a non-empty AppType is
                // inserted verbatim before it as its own query part. Example: with AppType empty
                // and ShortVersion 5.0 the result is the purchase page plus ?v=5.0; with AppType
                // x=1 it is ?x=1&v=5.0.
                if (string.IsNullOrEmpty(AppConfig.AppType))
                    return string.Format("{0}?v={1}", purchaseUrl, App.ShortVersion);
                else
                    return string.Format("{0}?{1}&v={2}", purchaseUrl, AppConfig.AppType, App.ShortVersion);
            }
        }

        /// <summary>
        /// 客服网站
        /// </summary>
        public static string Support
        {
            get
            {
                if (App.IsTelvevioVersion)
                    return Url.BrinotixUrl;

                // Support ignores the edition and depends only on the code returned by
                // Lang.GetLangCode.
                var lang = Lang.GetLangCode(AppConfig.AppLanguage);

                // Codes whose site does not use the code as its domain suffix are listed
                // explicitly, with ja and jp sharing one site.
                switch (lang)
                { 
                    case "pt":
                        return "http://www.zenvitor.com.br/support/";
                    case "tr":
                        return "http://www.zenvitor-tr.com/support/";
                    case "en":
                        return "http://www.zenvitor.com/support/";
                    case "hk":
                        return "http://www.zenvitor.cn/support/";
                    case "ja":
                    case "jp":
                        return string.Format("http://www.zenvitor.jp/support/", lang);
                    default:
                        // Any other code becomes the domain suffix itself, so de gives the support
                        // page on the .de domain.
                        return string.Format("http://www.zenvitor.{0}/support/", lang);
                }
            }
        }

        /// <summary>
        /// 社区
        /// </summary>
        public static string Forum
        {
            get
            {
                if (App.IsTelvevioVersion)
                    return Url.BrinotixUrl;

                if (App.IsSuiteVersion)
                    return Zenvitor.CommUtilities.CommProduct.ScreenRecordingSuite.UrlForum(AppConfig.AppLanguage);
                else if (App.IsFreeVersion)
                    return Zenvitor.CommUtilities.CommProduct.FreeScreenRecorder.UrlForum(AppConfig.AppLanguage);
                else
                    return Zenvitor.CommUtilities.CommProduct.ScreenRecorderPro.UrlForum(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 视频下载神器
        /// </summary>
        public static string VideoDownloadCapture
        {
            get
            {
                // The sister-product addresses depend only on language, and the Telvevio edition
                // does not override them.
                return Zenvitor.CommUtilities.CommProduct.VideoDownloadCapture.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 手机管理大师
        /// </summary>
        public static string PhoneManager
        {
            get
            {
                return Zenvitor.CommUtilities.CommProduct.ZenvitorPhoneManager.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 视频转换专家
        /// </summary>
        public static string OnlineVideoConverter
        {
            get
            {
                return Zenvitor.CommUtilities.CommProduct.OnlineVideoConverter.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 免费录音机
        /// </summary>
        public static string FreeAudioRecorder
        {
            get
            {
                return Zenvitor.CommUtilities.CommProduct.FreeAudioRecorder.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 视频编辑器
        /// </summary>
        public static string VideoEditor
        {
            get
            {
                return Zenvitor.CommUtilities.CommProduct.VideoEditor.UrlHome(AppConfig.AppLanguage);
            }
        }

        /// <summary>
        /// 截图软件
        /// </summary>
        public static string ScreenCapturePro
        {
            get
            {
                return Zenvitor.CommUtilities.CommProduct.ScreenCapturePro.UrlHome(AppConfig.AppLanguage);
            }
        }

        public static string YoutubeAudioHelp
        {
            get
            {
                // The code chooses the hl parameter of the help article; only the listed codes
                // reach the article at all.
                var lang = Zenvitor.CommUtilities.Lang.GetLangCode(AppConfig.AppLanguage);
                switch (lang)
                {
                    // Codes that differ from the help site's language tags are translated one by
                    // one: jp to ja, hk to simplified Chinese, tw to traditional Chinese, se to sv
                    // and gr to el.
                    case "jp":
                        return "https://support.google.com/youtube/answer/1696878?topic=2888648&hl=ja";
                    case "hk":
                        return "https://support.google.com/youtube/answer/1696878?topic=2888648&hl=zh-Hans";
                    case "tw":
                        return "https://support.google.com/youtube/answer/1696878?topic=2888648&hl=zh-Hant";
                    case "se":
                        return "https://support.google.com/youtube/answer/1696878?topic=2888648&hl=sv";
                    case "gr":
                        return "https://support.google.com/youtube/answer/1696878?topic=2888648&hl=el";
                    // These codes are passed through unchanged as hl, so de gives hl=de.
                    case "fr":
                    case "de":
                    case "it":
                    case "es":
                    case "pt":
                    case "nl":
                    case "tr":
                    case "hu":
                    case "fi":
                    case "cz":
                    case "pl":
                    case "no":
                    case "dk":
                        return string.Format("https://support.google.com/youtube/answer/1696878?topic=2888648&hl={0}", lang);
                    // Any unlisted code, en included, falls back to the product's own page about
                    // uploading audio to YouTube.
                    default:
                        return "http://www.zenvitor.com/upload-audio-to-youtube.html";
                }
            }
        }
    }
}

/*
 * Builds store and product page addresses from the product info of the pro screen recorder in the
 * configured language. That info is fetched again on every CommInfo access.
 */
using Zenvitor.CommUtilities;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 录制云端相关接口
    /// </summary>
    public static class RecCloud
    {
        public static CommProduct.CommProductInfo CommInfo
        {
            get
            {
                return CommProduct.GetProductInfo(CommProduct.enumProductID.SPI_PRO_SCREEN_RECORDER_ID, AppConfig.AppLanguage);
            }
        } 

        public static string Upload
        {
            get
            {
                // Upload and Manage both yield the product page followed by "user"; if ProductUrl
                // is empty, the result is just "user".
                return ProductPageWidthSlash + "user";
            }
        }

        public static string Manage
        {
            get
            {
                return ProductPageWidthSlash + "user";
            }
        }

        public static string PurchaseWithLogin
        {
            get
            {
                return AddVersionAppType(CommInfo.StoreUrl);
            }
        }

        private static string AddVersionAppType(string str)
        {
            // Null or empty addresses come back unchanged, without parameters.
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            var type = "screen-recorder-pro";

            // Appends with & when the address already has a query and with ? otherwise. For
            // example, a store address without a query gains ?apptype=screen-recorder-pro&v=
            // followed by App.ShortVersion.
            if (str.Contains("?"))
            {
                return string.Format("{0}&apptype={1}&v={2}", str, type, App.ShortVersion);
            }

            return string.Format("{0}?apptype={1}&v={2}", str, type, App.ShortVersion);
        }

        private static string ProductPageWidthSlash
        {
            get
            {
                var url = CommInfo.ProductUrl;

                if (string.IsNullOrEmpty(url))
                {
                    return "";
                }

                if (!url.EndsWith("/"))
                {
                    url += "/";
                }

                return url;
            }

        }
    }
}

/*
 * Keeps one License object for the process and answers registration questions from it: whether the
 * app is registered, how many trial days are left, and which email to show or send. Initialize
 * must run first, because every other member reads the license field and fails while it is null.
 * The nested LicenseComparor is the check that License calls to compare an email with a code, and
 * it caches one computed code per email.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Forms;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    static class RegisterMgr
    {
        public static int MaxTrialDays
        {
            get { return 3; }
        }

        public static bool OnlyLicenseCode
        {
            get
            {
                // For these app types, Register checks the code alone and ignores the email.
                return AppConfig.AppType == "shart" || AppConfig.AppType.StartsWith("vol");
            }
        }

        public static bool IsRegistered
        {
            get
            {
                bool ret = license.State == enumLicenseState.lsGenuine;
                // Online builds with no genuine licence file fall back to verifying the built-in
                // public credentials, so they can still report registered.
                if (App.IsOnlineVersion && !ret)
                {
                    ret = enumLicenseState.lsGenuine == license.Verify("public-online@recorder.example", "PUBLIC_LICENSE_CODE");
                }

                return ret;
            }
        }
        /// <summary>
        /// The licence file alone, without the online public licence.
        /// </summary>
        public static bool IsLicenseRegistered
        {
            get { return license.State == enumLicenseState.lsGenuine; }
        }

        /// <summary>
        /// Shows the trial reminder modally, as AppMainForm.CheckLicense does.
        /// </summary>
        public static void WarnTrial(Form owner)
        {
            using (TrialReminderForm frmNotRegistered = new TrialReminderForm())
            {
                frmNotRegistered.StartPosition = FormStartPosition.CenterParent;
                frmNotRegistered.ShowDialog(owner);
            }
        }

        public static bool UsingPublicLicense
        {
            get
            {
                return IsRegistered && license.IsPublicLicense(license.RegisteredEmail);
            }
        }

        private static ILog log = LogManager.GetLogger(typeof(RegisterMgr));

        private static License license = null;
        public static void Initialize()
        {
            // The giveaway app type always uses the common application-data location. For other
            // types, UsingCommonAppData picks AppConfig.ProgramDataDir, and otherwise the current
            // directory is used.
            if (AppConfig.AppType == "v2giveaway")
            {
                 license = new License(App.LicenseVerifyName, AppConfig.AppType, enumLicenseLocation.llCommonAppData, new LicenseComparor());
            }
            else if (App.UsingCommonAppData)
            {
                license = new License(App.LicenseVerifyName, AppConfig.AppType, AppConfig.ProgramDataDir, new LicenseComparor());
            }
            else
            {
                license = new License(App.LicenseVerifyName, AppConfig.AppType, enumLicenseLocation.llCurrentDir, new LicenseComparor());
            }
            license.Verify();
        }
        public static bool Register(string emailAddress, string licenseCode)
        {
            if (string.IsNullOrEmpty(licenseCode))
                return false;
            if (OnlyLicenseCode)
            {
                return enumLicenseState.lsGenuine == license.Verify(licenseCode);
            }
            else
            {
                if (string.IsNullOrEmpty(emailAddress))
                    return false;
                // The public email is refused here so it cannot be registered like a personal
                // licence; it is only used by the online fallback in IsRegistered.
                if (license.IsPublicLicense(emailAddress))
                    return false;
                bool ret = enumLicenseState.lsGenuine == license.Verify(emailAddress, licenseCode);
                if (ret)
                {
                    log.InfoFormat("Registered: {0}.", emailAddress);
                }
                return ret;
            }
        }

        public static int GetTrialDaysLeft()
        {
            if (!IsRegistered)
            {
                return license.GetDaysLeft(MaxTrialDays);
            }
            else
                return 9999;
        }

        public static string GetRegisteredEmail()
        {
            return license.RegisteredEmail;
        }

        public static string GetRegisteredEmailShownOnUI()
        {
            string registeredEmail = RegisterMgr.GetRegisteredEmail();
            if (license.IsPublicLicense(registeredEmail) || registeredEmail == "giveaway@recorder.example")
            {
                // Public and giveaway emails are shared by many users, so the Windows user name is
                // shown in their place.
                return Environment.UserName;
            }
            return registeredEmail;
        }
        public static string GetReisteredEmailFeedBack()
        {
            string registeredEmail = RegisterMgr.GetRegisteredEmail();
            if (license.IsPublicLicense(registeredEmail) || registeredEmail == "giveaway@recorder.example")
            {
                //向服务器发送反馈时，Email为该字段则作特殊处理。
                return "";
            }
            return registeredEmail;
        }


        //used by license class
        private class LicenseComparor : License.ILicenseCompare
        {
            /// <summary>
            /// Gains one entry per distinct email and is never cleared, so repeated checks of the
            /// same email skip the hashing.
            /// </summary>
            private Dictionary<string, string> knownCodes = new Dictionary<string, string>();

            public bool Compare(string strEmail, string strCode)
            {
                if (string.IsNullOrEmpty(strEmail) || string.IsNullOrEmpty(strCode))
                    return false;

                string myCode = "";
                if (knownCodes.ContainsKey(strEmail))
                {
                    myCode = knownCodes[strEmail];
                }
                else
                {
                    myCode = CalcCodeForEmail(strEmail);
                    knownCodes.Add(strEmail, myCode);
                }

                return myCode == strCode;
            }

            /// <summary>
            /// Derives the expected code for an email by layering MD5 hashes. The email is mixed
            /// with fixed strings and its own hash, and the characters at positions 21 and 24 of
            /// that mix are hashed as well. The hashes are then combined and hashed again, with
            /// zeros stripped from every hash before use.
            /// </summary>
            private static string CalcCodeForEmail(string email)
            {
                try
                {
                    string strFirstPart = "SALT_PART_1" + email + "SALT_PART_2" + MD5(email).Replace("0", "")
                        + "SALT_PART_3" + email + "SALT_PART_4";
                    string strSecondPart = "SALT_PART_5" + email + "SALT_PART_6" + email + "SALT_PART_7" + MD5(email).Replace("0", "") + "SALT_PART_8";

                    string X = strFirstPart.Substring(21, 1);
                    string Y = strFirstPart.Substring(24, 1);

                    string strMD51 = MD5(X, 32).Replace("0", "");
                    string strMD52 = MD5(Y, 32).Replace("0", "");

                    string strPart = strFirstPart + strMD51 + strFirstPart + strMD52 + strFirstPart;

                    string strMD53 = MD5(strSecondPart, 32).Replace("0", "");
                    string strMD54 = MD5(strPart, 32).Replace("0", "");

                    string strMiddlePart = MD5(strMD53 + strMD54, 32).Replace("0", "");

                    // Keeps the 22 characters from index 3 plus the last 3, which is 25 in all; if
                    // zero stripping left strMiddlePart shorter than 25, Substring throws and the
                    // catch below takes over.
                    string strMD5 = strMiddlePart.Substring(3, 22) + strMiddlePart.Substring(strMiddlePart.Length - 3);
                    string strSequenceCode = "";
                    int i = 0;
                    for (i = 0; i <= strMD5.Length - 1; i++)
                    {
                        // Each character becomes the decimal value of its byte, so 'a' adds "97"
                        // and '5' adds "53", which leaves a string made only of digits.
                        strSequenceCode = strSequenceCode + System.Text.Encoding.Default.GetBytes(strMD5.Substring(i, 1))[0];
                    }

                    strSequenceCode = strSequenceCode + strSequenceCode;
                    // Doubling the digit string and taking 20 characters from index 2 gives a code
                    // of exactly 20 digits.
                    string version = strSequenceCode.Substring(2, 20);

                    return version;
                }
                catch (Exception ex)
                {
                    // The exception text becomes the expected code, so Compare returns false
                    // unless the submitted code equals that text.
                    return ex.ToString();
                }
            }

            private static string MD5(string strSource, short Code = 32)
            {
                // ASCIIEncoding turns any non-ASCII character into '?', so emails that differ only
                // in such characters hash the same.
                byte[] b = (new System.Text.ASCIIEncoding()).GetBytes(strSource);
                byte[] bMD5 = ((System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5")).ComputeHash(b);

                int i = 0;
                string strResult = "";
                for (i = 0; i <= 15; i++)
                {
                    // The {0:X} format has no zero padding, so a byte 0x0A adds just "a", and the
                    // result is 16 to 32 characters long rather than a fixed 32.
                    strResult = strResult + string.Format("{0:X}", bMD5[i]).ToLower();
                }
                return strResult;
            }
        }
    }


}

/*
 * Wraps the native passport singleton behind static gates, so account features run only when no
 * registered license is present. Initialize decides the shared _useAccount flag. Until Initialize
 * is called, or when it decides false, every status property returns false or an empty string and
 * every Display method does nothing. When accounts are used, InitPassport hooks passport events
 * that refresh account info or re-raise the expiry warning. SubscribePassportMessage forwards
 * pushed message counts to NewMessage.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Collections.Generic;
using Zenvitor.CommUtilities;
using Zenvitor.CommUtilities.Native.Passport;

namespace Zenvitor.ScreenRecorder
{
    public static class Account
    {
        /// <summary>
        /// Written only by Initialize and read by every gated member below, so it is false until
        /// Initialize runs.
        /// </summary>
        private static bool _useAccount = false;   // 如果授权文件存在，就不初始化帐号，不出现充值界面。

        public static bool UseAccount
        {
            get { return _useAccount; }
        }

        public static bool IsActived
        {
            get
            {
                if (_useAccount)
                {
                    return Passport.Instance.IsActive;
                }

                return false;
            }
        }

        public static bool LeftDaysNeedBuy
        {
            get
            {
                if (!_useAccount)
                {
                    return false;
                }

                // Renewal warning thresholds depend on the license type: PRO warns at 7 or fewer
                // remaining days, MULTI_PRO at 10 and ENTERPRISE at 15. For example, a PRO
                // passport with 7 days left gives true and with 8 gives false, and any other type
                // never warns.
                switch (Passport.Instance.PassportLicenseType)
                {
                    case PassportInfo.PassportLicenseType.PASSPORT_PRO:
                        return Passport.Instance.RemainDays <= 7;
                    case PassportInfo.PassportLicenseType.PASSPORT_MULTI_PRO:
                        return Passport.Instance.RemainDays <= 10;
                    case PassportInfo.PassportLicenseType.PASSPORT_ENTERPRISE:
                        return Passport.Instance.RemainDays <= 15;
                    default:
                        return false;
                }
            }
        }

        public static bool IsLogged
        {
            get
            {
                if (_useAccount)
                {
                    return Passport.Instance.IsLogin;
                }

                return false;
            }
        }

        public static bool IsTrial
        {
            get
            {
                if (_useAccount)
                {
                    return Passport.Instance.IsActive;
                }

                return false;
            }
        }

        public static bool IsExpired
        {
            get
            {
                if (_useAccount)
                {
                    return Passport.Instance.IsActive;
                }

                return false;
            }
        }


        public static string Email
        {
            get
            {
                // Returns an empty string, not null, when accounts are off.
                if (!_useAccount)
                {
                    return "";
                }

                // 未登录，避免试用到期弹出错误信息，传默认邮箱
                if (Passport.Instance.IsActive && string.IsNullOrEmpty(Passport.Instance.Email))
                {
                    // When the passport is active but has no email, a fixed placeholder address is
                    // returned instead of the empty value.
                    return "no_email_user@vendor.example";
                }

                return Passport.Instance.Email;
            }
        }


        private static ILog log = LogManager.GetLogger(typeof(Account));

        public delegate void NewMessageEventHandler(int newMessageCount);
        /// <summary>
        /// Both events start with an empty delegate, so they can be raised without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public static event NewMessageEventHandler NewMessage = delegate { };
        public static event EventHandler PassportWillExpire = delegate { };




        public static void Initialize(Form parentForm)
        {
            // Accounts are used only when neither RegisterMgr.IsLicenseRegistered nor
            // RegisterMgr.OnlyLicenseCode is true. Calling Initialize again re-evaluates the flag
            // and, if it is true, hooks the passport events a second time.
            _useAccount = !RegisterMgr.IsLicenseRegistered && !RegisterMgr.OnlyLicenseCode;

            if (_useAccount)
            {
                log.Info("Using account.");
                InitPassport(parentForm);
            }
        }

        #region 搭建Native桥梁

        public static void InitLimites()
        {
            // Builds the localized limit texts handed to the passport. The video power version
            // gets three entries and other versions get a fourth, WhatFunction1. No _useAccount
            // check is made.
            List<string> allLimits = new List<string>();

            if(App.IsVideoPowerVersion)
            {
                allLimits = new List<string>() 
                        { 
                            Lang.Get("RegisterLimits1", false, false), 
                            Lang.Get("RegisterLimits2", false, false), 
                            Lang.Get("WhatFunction", false, false)  
                        };
            }
            else
            {
                allLimits = new List<string>() 
                        { 
                            Lang.Get("RegisterLimits1", false, false), 
                            Lang.Get("RegisterLimits2", false, false), 
                            Lang.Get("WhatFunction", false, false), 
                            Lang.Get("WhatFunction1", false, false)  
                        };
            }


            Passport.Instance.InitLimited(allLimits);
        }

        public static void SubscribePassportMessage()
        {
            // Each call adds another handler, so calling this twice forwards every message count
            // to NewMessage twice. It runs regardless of _useAccount.
            Passport.OnPassportMessageAvaliable += (sender, newMessageCount) =>
                {
                    log.InfoFormat("OnPushedMessageAvaliable: {0}.", newMessageCount);
                    NewMessage(newMessageCount);
                };

        }

        public static void Display(int type = 0)
        {
            if (_useAccount)
            {
                Passport.Instance.ShowAccountWindow(false);
            }
        }

        public static void DisplayActivate()
        {
            if (_useAccount)
            {
                Passport.Instance.ShowActiveWindow();
            }
        }

        public static void DisplayMessageCenter(Control caller)
        {
            if (_useAccount)
            {
                Passport.Instance.DisplayPassportMessage();
            }

        }


        public static void DisplayLimited()
        {
            if (_useAccount)
            {
                Passport.Instance.ShowLimitedWindow(true);
            }
        }
        

        /// <summary>
        /// 如果成功显示充值
        /// </summary>
        public static bool DisplayPurchase()
        {
            // Returns true only when accounts are used and the purchase window was requested, so
            // false tells the caller that nothing was shown.
            if (_useAccount)
            {
                Passport.Instance.ShowInternalPurchaseWindow();
                return true;
            }

            return false;
        }



        private static void InitPassport(Form parentForm)
        {
            // Re-raises the passport expiry warning as PassportWillExpire with a null sender and
            // empty args; the remaining day count is not passed on.
            Passport.Instance.OnPassportAccountWillExpire += delegate(Passport sender, int remainDays)
            {
                log.Info("Passport will expire.");
                PassportWillExpire(null, EventArgs.Empty);
            };
     
            // 激活、登录状态改变时刷新帐户信息
            Passport.Instance.OnPassportActivatedStatusChanged += delegate(Passport sender1, EventArgs e1)
                {
                    Passport.Instance.RefreshPassportInfo();
                };

            Passport.Instance.OnPassportLoginedStatusChanged += delegate(Passport sender2, EventArgs e2)
            {
                Passport.Instance.RefreshPassportInfo();
            };

        }

        #endregion

    }
}

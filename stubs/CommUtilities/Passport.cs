// Stand-in for the online account (passport) service client (Zenvitor.CommUtilities.Native.Passport):
// there is no account service here, so it stays signed out and inactive and opens no window.
using System;
using System.Collections.Generic;

namespace Zenvitor.CommUtilities.Native.Passport
{
    public class PassportInfo
    {
        public enum PassportLicenseType
        {
            PASSPORT_NONE,
            PASSPORT_PRO,
            PASSPORT_MULTI_PRO,
            PASSPORT_ENTERPRISE
        }
    }

    public class Passport
    {
        public delegate void PassportMessageEventHandler(object sender, int count);
        public delegate void PassportWillExpireEventHandler(Passport sender, int remainDays);
        public delegate void PassportStatusEventHandler(Passport sender, EventArgs e);

        public static readonly Passport Instance = new Passport();

        public static event PassportMessageEventHandler OnPassportMessageAvaliable;
        public event PassportWillExpireEventHandler OnPassportAccountWillExpire;
        public event PassportStatusEventHandler OnPassportActivatedStatusChanged;
        public event PassportStatusEventHandler OnPassportLoginedStatusChanged;

        public bool IsActive { get { return false; } }
        public bool IsLogin { get { return false; } }
        public string Email { get { return ""; } }
        public int RemainDays { get { return 0; } }
        public PassportInfo.PassportLicenseType PassportLicenseType { get { return PassportInfo.PassportLicenseType.PASSPORT_NONE; } }

        public void InitLimited(List<string> allLimits) { }
        public void RefreshPassportInfo() { }
        public void ShowAccountWindow(bool modal) { }
        public void ShowActiveWindow() { }
        public void DisplayPassportMessage() { }
        public void ShowLimitedWindow(bool modal) { }
        public void ShowInternalPurchaseWindow() { }
    }
}

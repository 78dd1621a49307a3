/*
 * Holds plain argument objects for launching diagnostics, UI host details and test run settings,
 * along with a record naming one diagnostic test and enums that list hardware categories, network
 * interface kinds and storage test kinds.
 */
using System;

namespace Torritix.Common.DiagWrapper.Helper
{
    public class UiArgs
    {
        /// <summary>
        /// nint is pointer-sized, so these fields are 32 bits in a 32-bit process and 64 bits in a
        /// 64-bit one.
        /// </summary>
        public nint AppProcessId;
        public nint AppParentHWND;
        /// <summary>
        /// Defaults to "En-us" when the caller sets no language.
        /// </summary>
        public String AppLangToken = "En-us";
    }


    public  class TestArgs
    {
        public int Iteration;
        public int Timeout;
    }

    public class DIAGNOSTIC_INFO
    {
       
        public String DiagTestName;
        public String DiagId;
        public int SubTestId;
        public String REKey;
        public bool IsInteractive;
        public String DiagTestKey;

        /// <summary>
        /// Copies each argument as is, with no validation, so null strings stay null.
        /// </summary>
        public DIAGNOSTIC_INFO(string diagTestName, string diagId, int subTestId, string rEKey, bool isInteractive, string diagTestKey)
        {
            DiagTestName = diagTestName;
            DiagId = diagId;
            SubTestId = subTestId;
            REKey = rEKey;
            IsInteractive = isInteractive;
            DiagTestKey = diagTestKey;
        }
    }

    public enum COMMODITY_TYPE
    {
        /// <summary>
        /// Ordinals run from BATTERY as 0 through PROXIMITYSENSOR as 31, in the order listed.
        /// </summary>
        BATTERY,BLUETOOTH,CABLE,CAMERA,CHARGER,CPU,DISPLAY, DIGITIZER, DOCK, FAN, FINGERPRINT,KEYBOARD,MEMORY,MICROPHONE,MOUSE,NETWORKLAN,NETWORKWLAN,NETWORKWWAN,PCIE,PCIEUSBSTATUS,STORAGE,SPEAKER,TOUCHPAD,TOUCHSCREEN,USB,VIDEOADAPTER,VIDEOPORT, LIDSENSOR, ACCELEROMETER, LED, OPTICALDRIVE, PROXIMITYSENSOR
    }

    public enum NETWORKINTERFACE
    {
        UNKNOWN,LAN,WLAN,WWAN
    }

    public enum STORAGETEST
    {
        UNKNOWN,SHORT,LONG,RAID,UFS
    }

    public delegate void Funct(int n);
}

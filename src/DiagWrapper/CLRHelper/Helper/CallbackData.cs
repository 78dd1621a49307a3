/*
 * Defines the payload passed to a RunTestCallback delegate and enums whose names match its integer
 * fields: message kind, overall versus subtest, severity, message format and status code.
 * CallbackData has only public fields and no logic, so the enums and the int fields are linked by
 * naming alone, and a receiver would cast, as in (STATUSCODE)cbd.StatusCode.
 */
using System;

namespace Torritix.Common.DiagWrapper.Helper
{
    // Delegate for the progress callback function
    public delegate void RunTestCallback(CallbackData cbd);

    //Enum CallbackMsgType
    public enum MESSAGE_TYPE
    {
        /// <summary>
        /// Members take default ordinals 0, 1 and 2; an integer MessageType of 1 casts to
        /// MESSAGE_TYPE_Testlog.
        /// </summary>
        MESSAGE_TYPE_Testprogress, MESSAGE_TYPE_Testlog, MESSAGE_TYPE_Testresult
    }//End of enum CallbackMsgType

    //Enum CallbackTestType
    public enum TEST_TYPE
    {
        TEST_TYPE_Overall, TEST_TYPE_Subtest
    }//End of enum CallbackTestType

    //Enum CallbackMsgSeverity
    public enum MESSAGESEVERITY
    {
        MESSAGESEVERITY_Info, MESSAGESEVERITY_Warn, MESSAGESEVERITY_Error, MESSAGESEVERITY_Fatal, MESSAGESEVERITY_Critical
    }//End of enum CallbackMsgSeverity

    //Enum CallbackMsgFormat
    public enum MESSAGEFORMAT
    {
        MESSAGEFORMAT_PlainText, MESSAGEFORMAT_Json, MESSAGEFORMAT_Xml
    }//End of enum CallbackMsgFormat

    //Enum CallbackStatusCode
    public enum STATUSCODE
    {
        /// <summary>
        /// No explicit values are given, so Pass is 0 and each later member is one more, making
        /// NotReported 37; inserting or reordering members shifts every number after that point.
        /// </summary>
        STATUSCODE_Pass,
        STATUSCODE_Fail,
        STATUSCODE_Cancel,
        STATUSCODE_Pending,
        STATUSCODE_Running,
        STATUSCODE_Warning,
        STATUSCODE_NoDevice,
        STATUSCODE_LicenseAuthenticationFailed,
        STATUSCODE_UnknownError,
        STATUSCODE_TestNotStarted,
        STATUSCODE_InternalError,
        STATUSCODE_DeviceBusy,
        STATUSCODE_InsufficientPrivilege,
        STATUSCODE_NotSupported,
        STATUSCODE_CannotRun,
        STATUSCODE_BadParams,
        STATUSCODE_NoMedia,
        STATUSCODE_ExecFailed,
        STATUSCODE_ModuleFailedToStart,
        STATUSCODE_MaxTimeExceeded,
        STATUSCODE_ExitedAbnormally,
        STATUSCODE_IncorrectMedia,
        STATUSCODE_NoCable,
        STATUSCODE_NoConnection,
        STATUSCODE_DeviceNotTestable,
        STATUSCODE_DeviceDisabled,
        STATUSCODE_Misconfigured,
        STATUSCODE_DeviceTestingBlocked,
        STATUSCODE_Nodialtone,
        STATUSCODE_NoSignal,
        STATUSCODE_LowSignalStrength,
        STATUSCODE_Indeterminate,
        STATUSCODE_Testinghalted,
        STATUSCODE_DeviceAborted,
        STATUSCODE_TimedOut,
        STATUSCODE_NA,
        STATUSCODE_InitializationError,
        STATUSCODE_NotReported
    }//End of enum CallbackStatusCode

    public class CallbackData
    {
        /// <summary>
        /// These fields are typed as int rather than as the enums above, so the class itself does
        /// no range check, and an out-of-range value still casts to the enum without error.
        /// </summary>
        public int MessageType;
        public int TestType;
        public int TestId;
        public string TestName;
        public string DevId;
        public string DevFriendlyName;
        public string TestKey ;
        public int PercentageComplete;
        public int StatusCode;
        public string ErrorCode;
        public string ErrorCodeDesc;
        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue.
        /// </summary>
        public DateTime TestEndTime;
        public DateTime TestStartTime;
        public int MessageSeverity;
        public int MessageFormat;
        public String Message;
    }
}

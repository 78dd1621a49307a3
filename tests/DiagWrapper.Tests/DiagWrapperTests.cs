/*
 * Checks with xUnit facts how the helper types read raw codes: CallbackData integers passed
 * through a RunTestCallback cast to their enum members, DIAGNOSTIC_INFO keeps each constructor
 * argument, a new UiArgs starts in English, and both SensorData tables turn codes into text. The
 * facts share no state.
 */
using System;
using Torritix.Common.DiagWrapper.Helper;
using Xunit;

namespace Torritix.Common.DiagWrapper.Tests
{
    public class DiagWrapperTests
    {
        [Fact]
        public void CallbackCodesReadAsTheirEnumMembers()
        {
            CallbackData received = null;
            // The lambda only stores its argument, so the asserts read back the object passed in.
            RunTestCallback callback = cbd => received = cbd;

            callback(new CallbackData { MessageType = 2, TestType = 1, StatusCode = 7, MessageSeverity = 4, MessageFormat = 2, PercentageComplete = 100 });

            Assert.Equal(MESSAGE_TYPE.MESSAGE_TYPE_Testresult, (MESSAGE_TYPE)received.MessageType);
            Assert.Equal(TEST_TYPE.TEST_TYPE_Subtest, (TEST_TYPE)received.TestType);
            Assert.Equal(STATUSCODE.STATUSCODE_LicenseAuthenticationFailed, (STATUSCODE)received.StatusCode);
            Assert.Equal(MESSAGESEVERITY.MESSAGESEVERITY_Critical, (MESSAGESEVERITY)received.MessageSeverity);
            Assert.Equal(MESSAGEFORMAT.MESSAGEFORMAT_Xml, (MESSAGEFORMAT)received.MessageFormat);
            // These pin the member count and the NotReported code, so adding or renumbering
            // members fails here.
            Assert.Equal(37, (int)STATUSCODE.STATUSCODE_NotReported);
            Assert.Equal(38, Enum.GetValues<STATUSCODE>().Length);
        }

        [Fact]
        public void DiagnosticInfoKeepsEachArgumentAndUiArgsStartsInEnglish()
        {
            var info = new DIAGNOSTIC_INFO("Storage Short Test", "diag-7", 3, "RE-42", true, "storage.short");

            Assert.Equal("Storage Short Test", info.DiagTestName);
            Assert.Equal("diag-7", info.DiagId);
            Assert.Equal(3, info.SubTestId);
            Assert.Equal("RE-42", info.REKey);
            Assert.True(info.IsInteractive);
            Assert.Equal("storage.short", info.DiagTestKey);
            Assert.Equal("En-us", new UiArgs().AppLangToken);
        }

        [Fact]
        public void SensorCodesReadAsTheirText()
        {
            Assert.Equal("Access Denied", SensorData.SensorStateMapping[4]);
            // Code -1 reads as "Not Supported" in both tables.
            Assert.Equal("Not Supported", SensorData.SensorStateMapping[-1]);
            Assert.Equal("External", SensorData.ConnectionTypeMapping[2]);
            Assert.Equal("Not Supported", SensorData.ConnectionTypeMapping[-1]);
        }
    }
}

#:project ../src/DiagWrapper/DiagWrapper.csproj
using System;
using Torritix.Common.DiagWrapper.Helper;

// The caller describes a short storage test to run.
var info = new DIAGNOSTIC_INFO("Storage Short Test", "diag-1", 0, "RE-1", false, STORAGETEST.SHORT.ToString());
// Timeout is in seconds, as the printed line below shows.
var testArgs = new TestArgs { Iteration = 1, Timeout = 120 };
var uiArgs = new UiArgs { AppProcessId = Environment.ProcessId };
// AppLangToken is never set here, so this prints the UiArgs default, which the tests fix as
// "En-us".
Console.WriteLine($"{COMMODITY_TYPE.STORAGE}: {info.DiagTestName} ({info.DiagTestKey}), {testArgs.Iteration} iteration, {testArgs.Timeout}s timeout, language {uiArgs.AppLangToken}");

// The caller's progress callback; the wrapper's part calls it as the test runs.
RunTestCallback callback = cbd => Console.WriteLine(
    $"{(MESSAGE_TYPE)cbd.MessageType} {(TEST_TYPE)cbd.TestType} {(STATUSCODE)cbd.StatusCode} {cbd.PercentageComplete}% {(MESSAGESEVERITY)cbd.MessageSeverity}: {cbd.Message}");
// Codes travel as ints in CallbackData, so enum members are cast going in and cast back in the
// callback.
callback(new CallbackData { MessageType = (int)MESSAGE_TYPE.MESSAGE_TYPE_Testprogress, StatusCode = (int)STATUSCODE.STATUSCODE_Running, PercentageComplete = 50, TestName = info.DiagTestName, Message = "reading sectors" });
callback(new CallbackData { MessageType = (int)MESSAGE_TYPE.MESSAGE_TYPE_Testresult, StatusCode = (int)STATUSCODE.STATUSCODE_Pass, PercentageComplete = 100, TestName = info.DiagTestName, Message = "no errors found" });

// A sensor report, its codes read through the two tables.
var sensor = new SensorData { Name = "Accelerometer", State = SensorData.SensorStateMapping[0], ConnectionType = SensorData.ConnectionTypeMapping[-1] };
// Key -1 reads "Not Supported" in both tables.
Console.WriteLine($"Sensor {sensor.Name}: {sensor.State}, connection {sensor.ConnectionType}");

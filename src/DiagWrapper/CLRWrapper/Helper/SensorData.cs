/*
 * Describes a sensor with string fields, and provides static tables that turn integer
 * connection-type and sensor-state codes into the display strings stored in ConnectionType and
 * State.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Common.DiagWrapper.Helper
{
    public class SensorData
    {
        /// <summary>
        /// These static dictionaries are shared by every caller and can be modified; -1 maps to
        /// "Not Supported" in both tables.
        /// </summary>
        public static Dictionary<int, string> ConnectionTypeMapping = new Dictionary<int, string>() {
                        { 0, "Integrated" },
                        { 1, "Attached" },
                        { 2, "External" },
                        { -1,"Not Supported"}
                    };

        public static Dictionary<int, string> SensorStateMapping = new Dictionary<int, string>()
                    {
                        { 0, "Ready" },
                        { 1, "Not Available" },
                        { 2, "No Data" },
                        { 3, "Initializing" },
                        { 4, "Access Denied" },
                        { 5, "Error" },
                        { -1,"Not Supported" }
                    };

        public String Name;
        public String DeviceInstanceId;
        public String SensorType;
        /// <summary>
        /// Looking up an unmapped code such as 6 with the indexer throws KeyNotFoundException,
        /// whereas TryGetValue returns false.
        /// </summary>
        public String State;  // Ready, Not Available, No Data, Initializing, Access Denied, Error
        public string ConnectionType; // Integrated, Attached, External
        public string Manufacturer;
        public string Model;
        public string SerialNumber;
    }

}

/*
 * Holds a USB serial device's vendor and product ids, port and device names, and a checked flag,
 * all empty or false at start; ToString gives output such as "VID[A],PID[B]: COM3".
 */
using Newtonsoft.Json;
using NLog;
using System.IO.Ports;

namespace PipeStudio
{
    public class USB_Device_Infos
    {
        public string VID;
        public string PID;
        public string SerialPortName;
        public string DeviceName;
        public bool Checked;
        public USB_Device_Infos()
        {
            VID = "";
            PID = "";
            SerialPortName = "";
            DeviceName = "";
            Checked = false;
        }
        public override string ToString()
        {
            return "VID[" + VID + "],PID[" + PID + "]: " + SerialPortName;
        }
    }
}

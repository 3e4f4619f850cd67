// Stand-in for the WDT03 module and for the host's protocol library that talks to it: the module
// is plain state, and each protocol call works on the CIO's stand-in module.
using System;
using CSDeclaration;
using LANNOTRA;

namespace IOModule
{
    /// <summary>
    /// The module's state, set by whoever creates it.
    /// </summary>
    public class WDT03Device
    {
        // 0-4 volts, 5-7 temperatures, 8-10 fan rpm, 11-13 raw PWM duty 0..255.
        public float[] readings = new float[14];
        public byte[] eeprom = new byte[32];
        public bool eepromWritable;
        public int di;
        public int dout;
        public int watchdogTimeout;
        public byte address = 1;
        public int baudRate = 9600;
    }
}

namespace DIOProtocol
{
    /// <summary>
    /// Each call returns 0 on success; a failure changes nothing.
    /// </summary>
    public class DIOProtocol
    {
        private static short Reply(ref CmdDebug cmdDebug, bool ok, string reply)
        {
            cmdDebug.reply = ok ? reply : "no valid reply";
            EventCenter.Config(0, cmdDebug.command, cmdDebug.reply);
            return (short)(ok ? 0 : 1);
        }

        public static short GetWDT03Data(CIO io, ref CmdDebug cmdDebug, ref float[] val)
        {
            if (io.device == null)
                return Reply(ref cmdDebug, false, null);
            Array.Copy(io.device.readings, val, 14);
            return Reply(ref cmdDebug, true, string.Join(" ", val));
        }

        public static short SetWDT03PWMCycle(CIO io, ref CmdDebug cmdDebug, short ch, short duty)
        {
            bool ok = io.device != null && ch >= 0 && ch <= 2 && duty >= 0 && duty <= 255;
            if (ok)
                io.device.readings[11 + ch] = duty;
            return Reply(ref cmdDebug, ok, "PWM" + ch + "=" + duty);
        }

        public static short GetWDT03EEP(CIO io, ref CmdDebug cmdDebug, short addr, ref short value)
        {
            bool ok = io.device != null && addr >= 0 && addr < 32;
            if (ok)
                value = io.device.eeprom[addr];
            return Reply(ref cmdDebug, ok, value.ToString("X2"));
        }

        public static short SetWDT03EEP(CIO io, ref CmdDebug cmdDebug, short addr, short value)
        {
            bool ok = io.device != null && io.device.eepromWritable && addr >= 0 && addr < 32 && value >= 0 && value <= 255;
            if (ok)
                io.device.eeprom[addr] = (byte)value;
            return Reply(ref cmdDebug, ok, "written");
        }

        public static short EnableWDT03EEP(CIO io, ref CmdDebug cmdDebug, bool enable)
        {
            if (io.device != null)
                io.device.eepromWritable = enable;
            return Reply(ref cmdDebug, io.device != null, enable ? "enabled" : "disabled");
        }
    }
}

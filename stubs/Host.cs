// Stand-in for the host program's libraries: the plug-in interface, the connection record, the
// event hub, the shared helpers and the files under the application's folder.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using IOModule;
using PropDeclaration;

namespace LANNOTRA
{
    public interface IPlugin
    {
        void Execute(CIO io, bool ifOffline);
    }

    /// <summary>
    /// The host's connection to one module.
    /// </summary>
    public class CIO
    {
        public ModuleProp module;
        public bool isRemote;
        public bool isOffline;
        public int slotLocate = -1;
        public int ifDebug;
        // The stand-in module on the line; null when no module answers.
        public WDT03Device device;
    }

    public class EventCenter
    {
        public delegate void ConfigEventHandler(int grade, string title, string message);
        public delegate void ExceptionHandler(string exceptionSource, string msg);
        public delegate void ProtocolChangedHandler(int protocol);

        public static event ConfigEventHandler doConfigEvent;
        public static event ExceptionHandler ExceptionEvent;
        public static event ProtocolChangedHandler ProtocolChangedEvent;

        public static string activeID;
        public static IntPtr activeHandle;

        public static void Raise(string exceptionSource, string msg)
        {
            Console.Error.WriteLine(exceptionSource + ": " + msg);
            if (ExceptionEvent != null)
                ExceptionEvent(exceptionSource, msg);
        }

        public static void Config(int grade, string title, string message)
        {
            if (doConfigEvent != null)
                doConfigEvent(grade, title, message);
        }

        public static void ActivatedEvent(string id, IntPtr handle)
        {
            activeID = id;
            activeHandle = handle;
        }
    }
}

namespace PropDeclaration
{
    /// <summary>
    /// What the host knows of one module.
    /// </summary>
    public class ModuleProp
    {
        public string ID;
        public string Firmware;
        public short aiCh;
        public short doCh;
        public short diCh;
        public bool ru87K;
        public byte address = 1;
        public int baudRate = 9600;
    }
}

namespace CSDeclaration
{
    public class CmdDebug
    {
        public string command;
        public string reply;

        public CmdDebug(string command)
        {
            this.command = command;
        }
    }
}

namespace Common
{
    public class Var
    {
        public enum myCommand { SET_SETTINGS };

        public static string communicationConfigInfo = "The module does not answer. Check its address, baud rate and cable.";
        public static string communicationConfigError = "The configuration was not written.";
        public static string possibleInitConfigInfo = "Check that the module is not in INIT mode.";
    }
}

namespace ModbusProtocol
{
    // Holds no type that the plug-in uses; the namespace is imported by frmWDT03.cs.
    public class ModbusProtocol { }
}

namespace XPreset
{
    // Holds no type that the plug-in uses; the namespace is imported by frmWDT03.cs.
    public class XPreset { }
}

namespace Utility
{
    public class Utility
    {
        public static string UseLanguage = "English";

        public static int ToFirmware(string firmware)
        {
            int value;
            return int.TryParse(firmware, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static string Float2Str(float value, int intDigits, int decimals)
        {
            return value.ToString(new string('0', intDigits) + "." + new string('0', decimals), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Log and language files under the application's folder.
    /// </summary>
    public class Document
    {
        private static string PathOf(params string[] parts)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(parts));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        public static void TLog(string id, string text)
        {
            File.AppendAllText(PathOf("Log", id + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }

        public static void SaveUILanguage(string id, string language, ArrayList names, ArrayList texts, bool overwrite)
        {
            string path = PathOf("Language", language, id + ".txt");
            if (File.Exists(path) && !overwrite)
                return;
            string[] lines = new string[names.Count];
            for (int i = 0; i < names.Count; i++)
                lines[i] = names[i] + "=" + texts[i];
            File.WriteAllLines(path, lines);
        }

        public static bool LoadLanguage(string id, string language, ref ArrayList names, ref ArrayList texts)
        {
            string path = PathOf("Language", language, id + ".txt");
            if (!File.Exists(path))
                return false;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                {
                    names.Add(line.Substring(0, i));
                    texts.Add(line.Substring(i + 1));
                }
            }
            return true;
        }
    }
}

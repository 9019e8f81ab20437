/*
 * Hosts one API instance per configured session inside a Windows service. OnStart moves to the
 * executable's folder, opens a daily log file and reads global timing and listening settings from
 * BackOfficeAPISettings.xml. Then, for each Session element, it copies the global settings,
 * applies that element's overrides, and creates, registers and initializes an API. Instances holds
 * every created API by session ID, and OnStop walks it to stop each one while a background thread
 * kills the process if stopping takes over eight seconds. StartService runs the same startup path
 * without the service control manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Pelbetor.BackOffice.API;
using TradingPlatformCommons;

namespace BackOfficeAPI
{
    public class Service1 : ServiceBase
    {

        /// <summary>
        /// Keyed by session ID; it is filled only by OnStart and read by OnStop, so two sessions
        /// with the same ID make Add throw.
        /// </summary>
        private Dictionary<String, API> Instances;

        public Service1()
        {
            InitializeComponent();
            Instances = new Dictionary<string, API>();
        }

        /// <summary>
        /// Lets a caller run the startup sequence directly, for example from a console host;
        /// OnStart never reads args, so passing null is harmless.
        /// </summary>
        public void StartService()
        {
            OnStart(null);
        }

        protected override void OnStart(string[] args)
        {

            // Moves the working directory to the executable's folder so the relative settings file
            // name, loaded twice below, and a relative Log_Path resolve there rather than wherever
            // the process was started.
            Directory.SetCurrentDirectory(
                Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));

            var tempSetting = new XmlSetting("BackOfficeAPISettings.xml");

            // Enum.Parse needs an exact LogLevel member name; any other value throws here, outside
            // every try block, and aborts OnStart before logging is set up.
            var logLevel = (LogLevel)Enum.Parse(typeof(LogLevel), tempSetting["LogLevel"]);


            var logPath = tempSetting["Log_Path"];
            // CreateDirectory does nothing if the folder already exists, so restarts reuse it.
            Directory.CreateDirectory(logPath);

            // The file name carries the start day as ddMMyyyy and is opened in Append mode, so
            // several starts on one day share a file; the name is chosen once, so a run spanning
            // midnight keeps writing to the first day's file.
            var myWriter = new StreamWriter(new FileStream(logPath + "/logs" + DateTime.Now.ToString("ddMMyyyy") + ".txt", FileMode.Append), Encoding.UTF8);
            // Goes straight to the writer rather than through LanverelUtility.Log, as the first
            // line of each start.
            myWriter.WriteLine("started in directory: " + Directory.GetCurrentDirectory());
            LanverelUtility.AddLogger(myWriter, logLevel, true, false);
            LanverelUtility.FlushLogWithInterval(10000);
            LanverelUtility.Log("Starting BackOffice API...", LogLevel.DEBUG);
            LanverelUtility.Log("Reading global settings...", LogLevel.DEBUG);

            // Each global key is read in its own try block, so a missing or non-numeric value only
            // logs a message and leaves that field at the SessionSetting default, without
            // affecting the other keys.
            var globalSetting = new SessionSetting();

            try
            {
                globalSetting.NoHeartbeatTimeoutMilliseconds = int.Parse(tempSetting["NoHeartbeatTimeoutMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded NoHeartbeatTimeoutMilliseconds = " + globalSetting.NoHeartbeatTimeoutMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] NoHeartbeatTimeoutMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.SendTimeoutMilliseconds = int.Parse(tempSetting["SendTimeoutMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded SendTimeoutMilliseconds = " + globalSetting.SendTimeoutMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] SendTimeoutMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.SendHeartbeatMilliseconds = int.Parse(tempSetting["SendHeartbeatMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded SendHeartbeatMilliseconds = " + globalSetting.SendHeartbeatMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] SendHeartbeatMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.BackOfficeSocketHeartbeatMilliseconds = int.Parse(tempSetting["BackOfficeSocketHeartbeatMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded BackOfficeSocketHeartbeatMilliseconds = " + globalSetting.BackOfficeSocketHeartbeatMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] BackOfficeSocketHeartbeatMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.BackOfficeReconnectMilliseconds = int.Parse(tempSetting["BackOfficeReconnectMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded BackOfficeReconnectMilliseconds = " + globalSetting.BackOfficeReconnectMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] BackOfficeReconnectMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.NoHeartbeatTimeoutMilliseconds = int.Parse(tempSetting["NoHeartbeatTimeoutMilliseconds"]);
                LanverelUtility.Log("[global settings] loaded NoHeartbeatTimeoutMilliseconds = " + globalSetting.NoHeartbeatTimeoutMilliseconds, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] NoHeartbeatTimeoutMilliseconds is not found", LogLevel.INFO);
            }

            try
            {
                globalSetting.Listening_IP = tempSetting["Listening_IP"];
                LanverelUtility.Log("[global settings] loaded Listening_IP = " + globalSetting.Listening_IP, LogLevel.INFO);
            }
            catch
            {
                LanverelUtility.Log("[global settings] Listening_IP is not found", LogLevel.INFO);
            }

            // Unlike the other keys, a missing or invalid global Listening_Port is dropped
            // silently, with no log line.
            try
            {
                globalSetting.Listening_Port = int.Parse(tempSetting["Listening_Port"]);
            }
            catch
            {
            }

            // Rereads the same file as XML; the root must have a Sessions child, because Element
            // returns null otherwise and the Elements call on it throws. No Session elements means
            // no API instances are created.
            var xs = XDocument.Load("BackOfficeAPISettings.xml").Root.Element("Sessions").Elements("Session");

            foreach (var x in xs)
            {
                LanverelUtility.Log("Reading session settings...", LogLevel.DEBUG);
                // Each session starts from GetCopy of the global settings, and only the fields
                // present in its own element replace them.
                var sessionSetting = globalSetting.GetCopy();

                // A missing child element makes Element return null, so reading Value throws
                // NullReferenceException and the catch keeps the global value; a present but
                // non-numeric value reaches the same catch through int.Parse.
                try
                {
                    sessionSetting.Listening_IP = x.Element("Listening_IP").Value;
                    LanverelUtility.Log("[session settings] loaded and will override the global setting, Listening_IP = " + sessionSetting.Listening_IP, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] Listening_IP is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.Listening_Port = int.Parse(x.Element("Listening_Port").Value);
                    LanverelUtility.Log("[session settings] loaded and will override the global setting, Listening_Port = " + sessionSetting.Listening_Port, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] Listening_Port is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.NoHeartbeatTimeoutMilliseconds = int.Parse(x.Element("NoHeartbeatTimeoutMilliseconds").Value);
                    // The ID logged here is whatever GetCopy produced; none of these elements sets
                    // it.
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", loaded and will override the global setting, NoHeartbeatTimeoutMilliseconds = " + sessionSetting.NoHeartbeatTimeoutMilliseconds, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", NoHeartbeatTimeoutMilliseconds is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.SendTimeoutMilliseconds = int.Parse(x.Element("SendTimeoutMilliseconds").Value);
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", loaded and will override the global setting, SendTimeoutMilliseconds = " + sessionSetting.SendTimeoutMilliseconds, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", SendTimeoutMilliseconds is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.SendHeartbeatMilliseconds = int.Parse(x.Element("SendHeartbeatMilliseconds").Value);
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", loaded and will override the global setting, SendHeartbeatMilliseconds = " + sessionSetting.SendHeartbeatMilliseconds, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", SendHeartbeatMilliseconds is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.BackOfficeSocketHeartbeatMilliseconds = int.Parse(x.Element("BackOfficeSocketHeartbeatMilliseconds").Value);
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", loaded and will override the global setting, BackOfficeSocketHeartbeatMilliseconds = " + sessionSetting.BackOfficeSocketHeartbeatMilliseconds, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", BackOfficeSocketHeartbeatMilliseconds is not found, will use global setting", LogLevel.INFO);
                }

                try
                {
                    sessionSetting.BackOfficeReconnectMilliseconds = int.Parse(x.Element("BackOfficeReconnectMilliseconds").Value);
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", loaded and will override the global setting, BackOfficeReconnectMilliseconds = " + sessionSetting.BackOfficeReconnectMilliseconds, LogLevel.INFO);
                }
                catch
                {
                    LanverelUtility.Log("[session settings] id = " + sessionSetting.ID + ", BackOfficeReconnectMilliseconds is not found, will use global setting", LogLevel.INFO);
                }

                // Registering before Initialize means an ID already in Instances makes Add throw
                // before that instance is initialized; any exception here escapes OnStart and
                // leaves later sessions uncreated.
                var instance = new API(sessionSetting);
                Instances.Add(sessionSetting.ID, instance);
                instance.Initialize();

            }

        }


        protected override void OnStop()
        {
            LanverelUtility.Log("Stopping the service. 8 seconds buffer time given...", LogLevel.INFO);

            // Started before any Stop call so the eight-second limit also covers instances that
            // hang while stopping; as a background thread it does not itself keep the process
            // alive if stopping finishes first.
            new Thread(() =>
            {
                Thread.Sleep(8000);
                LanverelUtility.Log("8 seconds buffer time reached, force kill the service process.", LogLevel.INFO);
                // Flushes so pending log output is written before Kill ends the process abruptly.
                LanverelUtility.FlushLog();
                Process.GetCurrentProcess().Kill();
            })
            { IsBackground = true }.Start();

            // Instances are stopped one after another on this thread, in dictionary enumeration
            // order, each with the same reason text.
            foreach (var instance in Instances.Values)
            {
                instance.Stop("Service Stopped");
            }

            LanverelUtility.Log("Service stopped.", LogLevel.INFO);
            // Final flush so the closing lines reach the log file before the process ends.
            LanverelUtility.FlushLog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}

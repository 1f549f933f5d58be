using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HeightFlightControl.Tools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HeightFlightControl.Tests
{
    /// <summary>
    /// Base of the tests: keeps the settings file as it was, shows MainForm (so its Load runs) and
    /// reaches its private members the way the program's own events do.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private readonly string savedConfig = File.ReadAllText(ConfigPath);

        public virtual void Dispose()
        {
            File.WriteAllText(ConfigPath, savedConfig);
        }

        protected static MainForm ShowForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Shows MainForm with the radar saved and subscribes its SerialDataReceived to the
        /// protocol, as but_COM_Click does.
        /// </summary>
        protected static MainForm ShowConnected(string radar, Protocol.IProtocol protocol)
        {
            NanoradarLib.ConfigXML.SetKeyValue("RadarName", radar);
            MainForm form = ShowForm();
            protocol.DataReceived += (DataReceivedEventHandler)Delegate.CreateDelegate(typeof(DataReceivedEventHandler), form, "SerialDataReceived");
            return form;
        }
    }
}

// Stand-in for the Crestron control processor's SIMPL+ runtime, the host that loads the module.
// It is not Crestron's code: written from the calls of src/ha41.umc.cs, it holds only the members
// the module uses and the few the host's side needs to drive its inputs and read its output.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// This stub has no Enter, Leave or TryEnter and locks nothing, unlike Crestron's
    /// CCriticalSection.
    /// </summary>
    public class CCriticalSection
    {
    }

    public class CEvent
    {
        private readonly AutoResetEvent handle = new AutoResetEvent(false);

        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        private readonly Mutex mutex = new Mutex();

        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    public abstract class SplusObject
    {
        // Public so that the host can reach the inputs and outputs the module registers.
        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public SplusStructureBase NVRAM;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
        {
        }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected void ObjectCatchHandler(Exception e) { Console.Error.WriteLine(e); }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        protected void MakeString(CrestronString target, string format, params object[] values)
        {
            target.Text = string.Format(format, values);
        }
    }

    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int id, bool flag1, bool flag2) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }
        public void PopulateCustomAttributeList(bool flag) { }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    // A SIMPL+ STRING: it holds at most the length it was made with, and a longer text keeps its first characters.
    public class CrestronString
    {
        private readonly int length;
        private string text = "";

        public CrestronString(CrestronStringEncoding encoding, int length, SplusObject owner) { this.length = length; }

        internal string Text
        {
            set { text = value.Length > length ? value.Substring(0, length) : value; }
        }

        public override string ToString() { return text; }
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool flag) { this.handler = handler; }

        // Runs each handler at once, in the caller's thread, with a new SignalEventArgs.
        internal static void RunAll(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (var wrapper in handlers)
                wrapper.handler(new SignalEventArgs());
        }
    }

    public class DigitalInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint join, SplusObject owner) { }

        public void Push() { InputChangeHandlerWrapper.RunAll(OnDigitalPush); }
    }

    public class AnalogInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint join, SplusObject owner) { }

        public ushort UshortValue { get; private set; }

        public void SetValue(ushort value)
        {
            UshortValue = value;
            InputChangeHandlerWrapper.RunAll(OnAnalogChange);
        }
    }

    public class StringOutput
    {
        public StringOutput(uint join, SplusObject owner) { }

        // Whoever listens on the output: on a real system, the serial line to the multiviewer.
        public event Action<string> Sent;

        public void UpdateValue(string value) { Sent?.Invoke(value); }
    }

    public class SocketInfo
    {
        public bool ResolveHostName;

        /// <summary>
        /// Both arguments are ignored here, where Crestron's SocketInfo is tied to its owner.
        /// </summary>
        public SocketInfo(int count, SplusObject owner) { }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName;
    }
}

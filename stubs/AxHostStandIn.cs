// Stand-in for ActiveX hosting on Mono, where AxHost cannot create a control (no COM) and many of
// its members throw. It creates the control stand-in named by the CLSID, hands it out through
// GetOcx, shows its window filling the host, and connects event sinks to it.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace GarleVia
{
    public class AxHostStandIn : AxHost
    {
        private readonly Control ocx;

        /// <summary>Creates the control at once, so that a form's Load can use it.</summary>
        protected AxHostStandIn(string clsid) : base(clsid)
        {
            Guid id = new Guid(clsid);
            // Unlike AxHost, which creates the COM class registered under the CLSID, this searches
            // its own assembly for a non-imported Control type that carries a matching
            // GuidAttribute. If several types match, each is created and the last one found is
            // kept. If none matches, a COMException is thrown.
            foreach (Type type in typeof(AxHostStandIn).Assembly.GetTypes())
                if (!type.IsImport && typeof(Control).IsAssignableFrom(type) && type.GUID == id
                    && type.IsDefined(typeof(GuidAttribute), false))
                    ocx = (Control)Activator.CreateInstance(type);
            if (ocx == null) throw new COMException("Class not registered: " + clsid);
            ocx.Dock = DockStyle.Fill;
            Controls.Add(ocx);
            AttachInterfaces();
            CreateSink();
        }

        /// <summary>The control's own object.</summary>
        public new object GetOcx()
        {
            return ocx;
        }

        /// <summary>Advises an event sink at the control's connection point, as COM does.</summary>
        public new class ConnectionPointCookie
        {
            private readonly IConnectionPoint point;
            private readonly int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
                point.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                point.Unadvise(cookie);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DetachSink();
                ocx.Dispose();
            }
            base.Dispose(disposing);
        }

        // Mono's AxHost throws in the members below (or skips Control's work); each runs Control's
        // own implementation.
        private static readonly Action<Control> createHandle = (Action<Control>)ControlMethod("CreateHandle", typeof(Action<Control>));
        private static readonly Action<Control, EventArgs> onHandleCreated = (Action<Control, EventArgs>)ControlMethod("OnHandleCreated", typeof(Action<Control, EventArgs>), typeof(EventArgs));
        private static readonly Action<Control, EventArgs> onLostFocus = (Action<Control, EventArgs>)ControlMethod("OnLostFocus", typeof(Action<Control, EventArgs>), typeof(EventArgs));
        private static readonly Action<Control, bool> setVisibleCore = (Action<Control, bool>)ControlMethod("SetVisibleCore", typeof(Action<Control, bool>), typeof(bool));
        private static readonly Func<Control, char, bool> isInputChar = (Func<Control, char, bool>)ControlMethod("IsInputChar", typeof(Func<Control, char, bool>), typeof(char));
        private static readonly Func<Control, char, bool> processMnemonic = (Func<Control, char, bool>)ControlMethod("ProcessMnemonic", typeof(Func<Control, char, bool>), typeof(char));
        private static readonly PreProcess preProcessMessage = (PreProcess)ControlMethod("PreProcessMessage", typeof(PreProcess), typeof(Message).MakeByRefType());
        private static readonly Process wndProc = (Process)ControlMethod("WndProc", typeof(Process), typeof(Message).MakeByRefType());

        private static readonly Func<Control, System.Drawing.Rectangle, System.Drawing.SizeF, BoundsSpecified, System.Drawing.Rectangle> getScaledBounds = (Func<Control, System.Drawing.Rectangle, System.Drawing.SizeF, BoundsSpecified, System.Drawing.Rectangle>)ControlMethod("GetScaledBounds", typeof(Func<Control, System.Drawing.Rectangle, System.Drawing.SizeF, BoundsSpecified, System.Drawing.Rectangle>), typeof(System.Drawing.Rectangle), typeof(System.Drawing.SizeF), typeof(BoundsSpecified));

        private delegate bool PreProcess(Control control, ref Message msg);

        private delegate void Process(Control control, ref Message m);

        /// <summary>A delegate calling Control's method without virtual dispatch (a base call).</summary>
        private static Delegate ControlMethod(string name, Type delegateType, params Type[] parameters)
        {
            MethodInfo method = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
            Type[] all = new Type[parameters.Length + 1];
            all[0] = typeof(Control);
            parameters.CopyTo(all, 1);
            DynamicMethod call = new DynamicMethod("Control_" + name, method.ReturnType, all, typeof(AxHostStandIn), true);
            ILGenerator il = call.GetILGenerator();
            for (int i = 0; i < all.Length; i++) il.Emit(OpCodes.Ldarg, i);
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return call.CreateDelegate(delegateType);
        }

        /// <summary>
        /// Each override from here on skips AxHost's handling and runs Control's own body through a
        /// delegate built by ControlMethod. That delegate's non-virtual call does not dispatch back
        /// into these overrides, so it does not recurse.
        /// </summary>
        protected override void CreateHandle()
        {
            createHandle(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            onHandleCreated(this, e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            onLostFocus(this, e);
        }

        protected override void SetVisibleCore(bool value)
        {
            setVisibleCore(this, value);
        }

        protected override bool IsInputChar(char charCode)
        {
            return isInputChar(this, charCode);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            return processMnemonic(this, charCode);
        }

        /// <summary>Mono's AxHost hands every message to DefWndProc only, so sizes never update.</summary>
        protected override void WndProc(ref Message m)
        {
            wndProc(this, ref m);
        }

        protected override System.Drawing.Rectangle GetScaledBounds(System.Drawing.Rectangle bounds, System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            return getScaledBounds(this, bounds, factor, specified);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return preProcessMessage(this, ref msg);
        }
    }
}

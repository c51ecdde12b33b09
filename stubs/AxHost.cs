// Stand-in for System.Windows.Forms.AxHost (ActiveX hosting). Mono's AxHost throws when its
// window is created and from ConnectionPointCookie, so this class, compiled into the same
// assembly as 001's wrapper, takes its place (warning CS0436). It holds only what 001 and
// Form1.8.cs use. EndInit does what COM activation does: it creates the class of this assembly
// whose [Guid] is the clsid, hosts it when it is a Control, then attaches interfaces and sink.
// Focus given to the host passes on to the hosted control, as with a real ActiveX host.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace System.Windows.Forms
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object ocx;

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind { MethodInvoke, PropertyGet, PropertySet }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string val;
            public ClsidAttribute(string clsid) { val = clsid; }
            public string Value { get { return val; } }
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("Il controllo ActiveX non è attivo: " + kind + " " + name) { }
        }

        /// <summary>Persisted control state; the stand-in keeps none.</summary>
        [Serializable]
        public class State { }

        public State OcxState { get; set; }

        /// <summary>Advises a sink on the source's connection point for the events interface.</summary>
        public class ConnectionPointCookie
        {
            private IConnectionPoint point;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
                point.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                if (point == null) return;
                point.Unadvise(cookie);
                point = null;
            }
        }

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d) { }

        public object GetOcx() { return ocx; }

        protected virtual void AttachInterfaces() { }
        protected virtual void CreateSink() { }
        protected virtual void DetachSink() { }

        public void BeginInit() { }

        public void EndInit()
        {
            if (ocx != null) return;
            Type t = GetType().Assembly.GetTypes().FirstOrDefault(c => c.IsClass && !c.IsImport
                && c.IsDefined(typeof(GuidAttribute), false) && c.GUID == clsid);
            if (t == null) return;
            ocx = Activator.CreateInstance(t);
            Control c2 = ocx as Control;
            if (c2 != null)
            {
                c2.Dock = DockStyle.Fill;
                Controls.Add(c2);
            }
            AttachInterfaces();
            CreateSink();
        }

        /// <summary>As an ActiveX host does, the focus passes on to the hosted control.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control c = ocx as Control;
            if (c != null) c.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
            {
                DetachSink();
                ocx = null;
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for the control's COM connection point for __GridEntry. Its IConnectionPoint vtable is
// built by hand in unmanaged memory, so that it reaches the event provider as a real COM object
// and the provider's Marshal.ReleaseComObject works under Mono (DESIGN.md, fact 4).
namespace prjGridEntry.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keeps the advised sinks by cookie and raises events on every one of them in Advise order.
    /// </summary>
    public sealed class GridEntryConnectionPoint
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = typeof(UCOMIConnectionPoint).GUID;

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int CountMethod(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int GuidMethod(IntPtr self, out Guid iid);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PointerMethod(IntPtr self, out IntPtr pointer);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnadviseMethod(IntPtr self, int cookie);

        private readonly GridEntryControl container;
        private readonly SortedDictionary<int, __GridEntry> sinks = new SortedDictionary<int, __GridEntry>();
        private readonly Delegate[] methods;
        private readonly IntPtr pointer;
        private int lastCookie;
        private int references;

        internal GridEntryConnectionPoint(GridEntryControl container)
        {
            this.container = container;
            this.methods = new Delegate[]
            {
                new QueryInterfaceMethod(this.QueryInterface),
                new CountMethod(this.AddRef),
                new CountMethod(this.Release),
                new GuidMethod(this.GetConnectionInterface),
                new PointerMethod(this.GetConnectionPointContainer),
                new AdviseMethod(this.Advise),
                new UnadviseMethod(this.Unadvise),
                new PointerMethod(this.EnumConnections),
            };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * this.methods.Length);
            for (int slot = 0; slot < this.methods.Length; slot++)
            {
                Marshal.WriteIntPtr(vtable, slot * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(this.methods[slot]));
            }
            this.pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(this.pointer, vtable);
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Connections
        {
            get { return this.sinks.Count; }
        }

        /// <summary>COM references held on the connection point; 0 once every caller released it.</summary>
        public int References
        {
            get { return this.references; }
        }

        /// <summary>The connection point's COM pointer with one more reference, for FindConnectionPoint.</summary>
        internal IntPtr AddReference()
        {
            this.AddRef(this.pointer);
            return this.pointer;
        }

        internal void Raise(Action<__GridEntry> raiseEvent)
        {
            foreach (__GridEntry sink in this.sinks.Values.ToList())
            {
                raiseEvent(sink);
            }
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown && iid != IID_IConnectionPoint)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            this.AddRef(self);
            ppv = self;
            return 0;
        }

        private int AddRef(IntPtr self)
        {
            return ++this.references;
        }

        private int Release(IntPtr self)
        {
            return --this.references;
        }

        private int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = typeof(__GridEntry).GUID;
            return 0;
        }

        private int GetConnectionPointContainer(IntPtr self, out IntPtr container)
        {
            container = Marshal.GetComInterfaceForObject(this.container, typeof(GridEntryControl.IConnectionPointContainer));
            return 0;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            __GridEntry events = Marshal.GetObjectForIUnknown(sink) as __GridEntry;
            if (events == null)
            {
                cookie = 0;
                return CONNECT_E_CANNOTCONNECT;
            }
            cookie = ++this.lastCookie;
            this.sinks.Add(cookie, events);
            return 0;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return this.sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION;
        }

        /// <summary>
        /// Enumeration does nothing in this stub: it always answers E_NOTIMPL with a null pointer,
        /// whereas a connection point that enumerates hands back an IEnumConnections over its
        /// advised sinks.
        /// </summary>
        private int EnumConnections(IntPtr self, out IntPtr connections)
        {
            connections = IntPtr.Zero;
            return E_NOTIMPL;
        }
    }
}

// Stand-in for the COM class registration of prjGridEntry.GridEntry, which these machines lack:
// it makes new GridEntryClass() and new GridEntry() create a GridEntryControl under Mono.
namespace prjGridEntry.Stubs
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComRegistration
    {
        /// <summary>
        /// Mono asks ExtensibleClassFactory's private table, keyed by the type being created, before
        /// it calls CoCreateInstance; its public method only registers for the type whose static
        /// constructor calls it, so the callback goes into the table directly (DESIGN.md, fact 1).
        /// </summary>
        public static void Register()
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            Hashtable callbacks = (Hashtable)field.GetValue(null);
            lock (callbacks.SyncRoot)
            {
                callbacks[typeof(GridEntryClass)] = new ObjectCreationDelegate(
                    aggregator => Marshal.GetIUnknownForObject(new GridEntryControl()));
            }
        }

        /// <summary>The stand-in control behind a grid object that new GridEntryClass() made.</summary>
        public static GridEntryControl ControlOf(object grid)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(grid);
            try
            {
                return (GridEntryControl)Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}

// Stand-in for the runtime's COM event glue. On Windows the runtime creates one event provider per
// grid object, from the ComEventInterface attribute of __GridEntry_Event, when grid.add_X is called;
// Mono has none of that, so handlers are added through the __GridEntry_Event this returns.
namespace prjGridEntry.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public static class ComEventGlue
    {
        private static readonly ConditionalWeakTable<object, __GridEntry_Event> providers = new ConditionalWeakTable<object, __GridEntry_Event>();

        /// <summary>The event provider of a grid object, created on the first call for that object.</summary>
        public static __GridEntry_Event EventsOf(object grid)
        {
            lock (providers)
            {
                return providers.GetValue(grid, CreateProvider);
            }
        }

        private static __GridEntry_Event CreateProvider(object grid)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__GridEntry_Event), typeof(ComEventInterfaceAttribute));
            return (__GridEntry_Event)Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { grid }, null);
        }
    }
}

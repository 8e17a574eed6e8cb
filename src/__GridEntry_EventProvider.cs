/*
 * Exposes twenty events of a COM grid object as .NET-style add_/remove_ handler pairs, working
 * through one COM connection point. The constructor only stores the container. The first add call
 * runs Init, which looks up the connection point for a fixed interface id and creates the helper
 * list. Each add call then advises a new __GridEntry_SinkHelper that holds the cookie and one
 * delegate. Each remove call unadvises the first helper whose matching delegate equals the
 * handler, and it also releases the connection point when that helper was the only one, so the
 * next add starts from Init again. All these methods and Finalize lock on the instance itself, and
 * Dispose tears down every subscription through Finalize.
 */
#pragma warning disable 1591

namespace prjGridEntry
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Keeps three pieces of shared state: the container, a connection point that is null while
    /// nothing is subscribed, and a list with one helper per subscription. Every add_/remove_ pair
    /// differs from the others only in which delegate field of the helper it writes or compares.
    /// </summary>
    internal sealed class __GridEntry_EventProvider : __GridEntry_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one __GridEntry_SinkHelper per successful add call, in the order they were added.
        /// It is null before the first add, after the last helper is removed and after Finalize.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no connection is open; each add method tests it to decide whether to
        /// run Init. It is always set or cleared together with m_aEventSinkHelpers.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only from the add methods, under the instance lock, when m_ConnectionPoint is null.
        /// It finds the connection point on the stored container and starts an empty helper list,
        /// so both fields are non-null together when it returns.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Guid(byte[]) requires exactly 16 bytes, and this array has 16. The value has to
            // match an event interface that the container exposes, or the lookup below fails.
            System.Guid eventInterfaceId = new System.Guid(new byte[] {
                        83,
                        2,
                        204,
                        152,
                        254,
                        243,
                        12,
                        72,
                        170,
                        253,
                        182,
                        123,
                        180,
                        0,
                        43,
                        157});
            // pCP is written through the out parameter, and m_ConnectionPoint is assigned only
            // after the call returns. If the lookup throws, the field stays null and the next add
            // call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out pCP);
            m_ConnectionPoint = pCP;
            // A new list is created every time Init runs. Init runs again after the last removal
            // or after Finalize, because both of those set the list to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one SelChange handler. The connection is opened lazily, the handler is
        /// wrapped in a new helper, that helper is advised as a sink, and the helper is recorded so
        /// that a later remove_SelChange or Finalize can unadvise it by its cookie.
        /// </summary>
        public void add_SelChange(__GridEntry_SelChangeEventHandler handler)
        {
            // Locking on this makes every add, remove and Finalize call on one provider run one at
            // a time, so the null check, Init and the list update cannot interleave. Any outside
            // code that locks the same object also waits here.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means either that no handler was ever added or that the
                // last one was removed, so the state is rebuilt here before it is used.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // There is one helper per subscription. Adding three handlers, for any mix of
                // events, creates three helpers and three separate Advise connections.
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that identifies
                // this connection, and Unadvise later needs exactly that number. If Advise throws,
                // the helper never reaches the list and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper, which lets remove_SelChange
                // find the helper by checking this field alone.
                helper.m_SelChangeDelegate = handler;
                // The helper joins the list only after Advise has succeeded, so every entry in the
                // list has a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exit runs even when Init or Advise throws, so a failed subscription does not
                // leave the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one SelChange handler. It scans the helpers in insertion order, removes and
        /// unadvises the first one whose SelChange delegate equals the handler, and closes the
        /// connection point when that helper was the last entry.
        /// </summary>
        public void remove_SelChange(__GridEntry_SelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                // A null list, seen before any add and after a full teardown, gives count 0, and
                // the method then does nothing. count is read before any removal, so the test
                // further down compares against the size the list had before this call.
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers added for other events leave this field null and are skipped.
                        // Delegate.Equals compares target and method, so a new delegate made from
                        // the same method and object still matches. A handler that was added twice
                        // needs two remove calls, and a handler that was never added changes
                        // nothing.
                        if (((helper.m_SelChangeDelegate != null) 
                                    && (helper.m_SelChangeDelegate.Equals(handler) == true)))
                        {
                            // The entry is removed before Unadvise is called, and the loop always
                            // breaks right after. The index shift caused by RemoveAt therefore
                            // never affects a later iteration.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With helpers [A for Click, B for SelChange], count is 2, so removing
                            // B stops here and A stays advised. With one helper left, count is 1,
                            // execution falls through, and the connection point is released.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Releasing the runtime wrapper and setting both fields to null
                            // returns the provider to its state before Init, so the next add call
                            // looks up the connection point again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // The index advances only when nothing matched, because a match always
                        // leaves the loop through one of the breaks.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_SelChange, except that the handler goes into m_ScrollDelegate. Each
        /// Scroll subscription gets its own helper and its own cookie.
        /// </summary>
        public void add_Scroll(__GridEntry_ScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The lazy check here, as in every add method, means the first subscription of any
                // event opens the shared connection point for all of them.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Fails before the helper is stored if the connection point rejects the sink. The
                // lock is still released by the finally block.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScrollDelegate = handler;
                // After this, the list holds one more entry than before, and Finalize will
                // unadvise it even if remove_Scroll is never called.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_ScrollDelegate equals the handler. It follows the same
        /// rule as the other remove methods: the connection point is released only when that helper
        /// was the only entry in the list.
        /// </summary>
        public void remove_Scroll(__GridEntry_ScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                // count is 0 when the list is null, which skips the loop entirely and leaves
                // m_ConnectionPoint untouched.
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A helper that carries a different event's delegate has null here and
                        // cannot match, even if the same object handles both events.
                        if (((helper.m_ScrollDelegate != null) 
                                    && (helper.m_ScrollDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count still holds the size before RemoveAt, so a value of 1 means
                            // the list is now empty.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a RowColChange handler through a newly advised helper. Repeated calls with
        /// the same delegate create separate helpers, and each one needs its own remove.
        /// </summary>
        public void add_RowColChange(__GridEntry_RowColChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // The cookie returned here is stored on the helper just below, and both
                // remove_RowColChange and Finalize read it from there.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RowColChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for a RowColChange subscription to drop. For example, if [X for Scroll, Y for
        /// RowColChange] are stored, removing Y's handler checks X at index 0, moves on, then
        /// removes Y at index 1 and keeps the connection open because count was 2.
        /// </summary>
        public void remove_RowColChange(__GridEntry_RowColChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null test comes first, so Equals is never called on a missing
                        // delegate.
                        if (((helper.m_RowColChangeDelegate != null) 
                                    && (helper.m_RowColChangeDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // This step is reached only when the matched helper was the single
                            // entry, so no other helper is still advised on the connection point
                            // being released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a LeaveCell handler. The helper gets only m_LeaveCellDelegate, and the stored
        /// cookie ties it to this one Advise call.
        /// </summary>
        public void add_LeaveCell(__GridEntry_LeaveCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A provider emptied by remove or Finalize passes this test again and gets a new
                // connection point and list.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LeaveCellDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first helper registered for this LeaveCell handler and unadvises its cookie. A
        /// handler that is not found leaves the list and the connection unchanged.
        /// </summary>
        public void remove_LeaveCell(__GridEntry_LeaveCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_LeaveCellDelegate != null) 
                                    && (helper.m_LeaveCellDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie that was saved when the helper was added,
                            // which ends exactly that one connection.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an EnterCell handler in the same way as the other add methods. The lock covers
        /// the lazy Init, the Advise call and the list append, so they happen as one unit.
        /// </summary>
        public void add_EnterCell(__GridEntry_EnterCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // If this throws, no cookie is recorded and the list is unchanged, so there is
                // nothing that later needs to be unadvised.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnterCellDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one EnterCell subscription. If the list is null or holds no helper with this
        /// delegate, the call returns without any COM call.
        /// </summary>
        public void remove_EnterCell(__GridEntry_EnterCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the EnterCell field is compared, so a helper made for another event
                        // with the same method is not touched.
                        if (((helper.m_EnterCellDelegate != null) 
                                    && (helper.m_EnterCellDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseUp handler. The handler is stored in m_MouseUpDelegate on a new helper that
        /// is advised separately from any helpers already present.
        /// </summary>
        public void add_MouseUp(__GridEntry_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Every add call needs a fresh cookie, because the remove and Finalize paths
                // unadvise each helper one by one.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseUp helper whose delegate equals the handler. If that helper was
        /// the only entry in the list, the connection point is also released and both fields become
        /// null.
        /// </summary>
        public void remove_MouseUp(__GridEntry_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_MouseUpDelegate != null) 
                                    && (helper.m_MouseUpDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // More than one helper before removal means other subscriptions still
                            // use the connection point, so it stays open.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler through its own sink helper and cookie. Init runs first
        /// when no connection is open.
        /// </summary>
        public void add_MouseMove(__GridEntry_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This is the only delegate set on the helper, which remove_MouseMove relies on
                // when it searches the list.
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a MouseMove handler. It scans from index 0 and stops at the first match, so
        /// only one helper is removed per call.
        /// </summary>
        public void remove_MouseMove(__GridEntry_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_MouseMoveDelegate != null) 
                                    && (helper.m_MouseMoveDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // The connection point is released only after the last helper has been
                            // unadvised, so no other helper is still advised when this runs.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseDown handler. It opens the connection point if needed, then advises a new
        /// helper that holds only this delegate.
        /// </summary>
        public void add_MouseDown(__GridEntry_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                // The append happens inside the lock, so a concurrent remove cannot observe a
                // helper without its cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds and unadvises the first helper that holds this MouseDown handler. Matching uses
        /// Delegate.Equals, not reference identity.
        /// </summary>
        public void remove_MouseDown(__GridEntry_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_MouseDownDelegate != null) 
                                    && (helper.m_MouseDownDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // After this, remove calls for any event see a null list and do
                            // nothing until another add runs Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a KeyUp handler on a new helper. If Advise succeeds, the list grows by exactly
        /// one entry.
        /// </summary>
        public void add_KeyUp(__GridEntry_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 and is set by Advise. The helper keeps it so that
                // this exact connection can be unadvised later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes a KeyUp subscription. An unknown handler, an empty list or a null list all leave
        /// the provider unchanged.
        /// </summary>
        public void remove_KeyUp(__GridEntry_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers for other events keep this field null, so a mixed list is
                        // scanned safely past them.
                        if (((helper.m_KeyUpDelegate != null) 
                                    && (helper.m_KeyUpDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler following the same steps as add_SelChange: lock, lazy
        /// Init, new helper, Advise, store the cookie and delegate, then append.
        /// </summary>
        public void add_KeyPress(__GridEntry_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Each helper is advised separately, so adding N handlers creates N connections on
                // the source.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching KeyPress helper. The list and connection point are
        /// cleared only when that helper was the last entry.
        /// </summary>
        public void remove_KeyPress(__GridEntry_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_KeyPressDelegate != null) 
                                    && (helper.m_KeyPressDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Here count is the size before RemoveAt: a count of 3 leaves two
                            // helpers and stops, while a count of 1 leaves none and continues to
                            // the release.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a KeyDown handler. The first add after construction or after a teardown also runs
        /// Init, under the same lock.
        /// </summary>
        public void add_KeyDown(__GridEntry_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // If the connection point refuses the helper, the exception propagates to the
                // caller and the list keeps its previous contents.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyDown subscription by comparing m_KeyDownDelegate with the handler. It
        /// unadvises only the matched helper's cookie.
        /// </summary>
        public void remove_KeyDown(__GridEntry_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_KeyDownDelegate != null) 
                                    && (helper.m_KeyDownDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when count was 1, so this helper was the last user of
                            // the shared connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DblClick handler with its own helper and cookie. Other events' helpers in
        /// the list are not affected.
        /// </summary>
        public void add_DblClick(__GridEntry_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the DblClick field is filled in, which lets remove_DblClick find this
                // helper.
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first DblClick helper that equals the handler. If two identical handlers were
        /// added, one remains advised after this call.
        /// </summary>
        public void remove_DblClick(__GridEntry_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The && stops at a null field, so helpers added for other events never
                        // reach Equals.
                        if (((helper.m_DblClickDelegate != null) 
                                    && (helper.m_DblClickDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a Click handler. Like every add method, it stores the helper only after Advise
        /// has returned a cookie.
        /// </summary>
        public void add_Click(__GridEntry_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // The cookie from this call is the only way to end this subscription, through
                // remove_Click or Finalize.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes a Click subscription, closing the shared connection point only if no other
        /// helper remained.
        /// </summary>
        public void remove_Click(__GridEntry_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_ClickDelegate != null) 
                                    && (helper.m_ClickDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // The fields are nulled right after the release, so no method uses the
                            // released connection point again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a DownClick handler. The helper carries only m_DownClickDelegate, and its cookie
        /// comes from this Advise call.
        /// </summary>
        public void add_DownClick(__GridEntry_DownClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Adding the same handler twice advises twice and produces two cookies and two
                // list entries.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper holding this DownClick handler, unadvises it and removes it. A
        /// second matching helper stays in place.
        /// </summary>
        public void remove_DownClick(__GridEntry_DownClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_DownClickDelegate != null) 
                                    && (helper.m_DownClickDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // RemoveAt runs first, so even if Unadvise throws the helper is
                            // already out of the list, and the lock is still released by finally.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UpClick handler through a newly advised helper. The connection point is
        /// created on demand.
        /// </summary>
        public void add_UpClick(__GridEntry_UpClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This assignment comes after Advise and is stored alongside the cookie before the
                // helper is appended.
                helper.m_UpClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one UpClick handler. It returns immediately when the list is null or empty.
        /// </summary>
        public void remove_UpClick(__GridEntry_UpClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_UpClickDelegate != null) 
                                    && (helper.m_UpClickDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Only the matched helper's connection ends here. Helpers for other
                            // events keep receiving calls from the source.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a CmdButtonClick handler in the same way as the other add methods, with one helper
        /// and one cookie per call.
        /// </summary>
        public void add_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // A failure here leaves no partial entry, because the list append comes after this
                // call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CmdButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first CmdButtonClick helper whose delegate equals the handler. When it was
        /// the only helper, the connection point is released and the provider returns to its state
        /// before Init.
        /// </summary>
        public void remove_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching looks at this one field, so a helper is found only by the
                        // remove method of the event it was added for.
                        if (((helper.m_CmdButtonClickDelegate != null) 
                                    && (helper.m_CmdButtonClickDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a txtChange handler, opening the connection point if no connection is open.
        /// </summary>
        public void add_txtChange(__GridEntry_txtChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper stores this delegate under its txtChange field, which
                // remove_txtChange compares against.
                helper.m_txtChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises and removes the first txtChange helper matching the handler. With several
        /// helpers stored, the connection point stays open.
        /// </summary>
        public void remove_txtChange(__GridEntry_txtChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_txtChangeDelegate != null) 
                                    && (helper.m_txtChangeDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // Release happens only on the path where the list held a single helper
                            // before this call.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a txtValidate handler on a new helper. Each call adds one list entry and opens one
        /// advised connection.
        /// </summary>
        public void add_txtValidate(__GridEntry_txtValidateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // The returned cookie ties this helper to its connection, and the same cookie is
                // later passed to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_txtValidateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one txtValidate subscription. If nothing matches, the loop runs through all
        /// count entries and exits without changes.
        /// </summary>
        public void remove_txtValidate(__GridEntry_txtValidateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Two delegates made from the same instance method and target compare
                        // equal here, even when they are different objects.
                        if (((helper.m_txtValidateDelegate != null) 
                                    && (helper.m_txtValidateDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a txtKeyPress handler. The lock, lazy Init and append order match every other
        /// add method.
        /// </summary>
        public void add_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set, so the helper is found only by remove_txtKeyPress or
                // swept up by Finalize.
                helper.m_txtKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first txtKeyPress helper equal to the handler and unadvises it. The last
        /// removal also releases the connection point.
        /// </summary>
        public void remove_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_txtKeyPressDelegate != null) 
                                    && (helper.m_txtKeyPressDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count greater than 1 means other helpers remain, so the connection
                            // and the list are both kept.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a txtKeyDown handler through its own helper and cookie, running Init first
        /// when no connection is open.
        /// </summary>
        public void add_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // If this throws, the list is unchanged and the lock is released in finally.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_txtKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops one txtKeyDown subscription. A null or empty list returns at once, and an
        /// unmatched handler leaves every helper advised.
        /// </summary>
        public void remove_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index = 0;
                int count = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                if ((0 < count))
                {
                    do
                    {
                        __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_txtKeyDownDelegate != null) 
                                    && (helper.m_txtKeyDownDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // After the last helper goes, the connection point is released and
                            // both fields are nulled, and the next add of any event runs Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container and makes no COM call yet. The cast throws InvalidCastException
        /// when the object does not support the connection point container interface. A null
        /// container is accepted here and fails with a NullReferenceException only when Init calls
        /// FindConnectionPoint.
        /// </summary>
        public __GridEntry_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every helper still subscribed and releases the connection point, so that no
        /// sink stays advised. Nothing is done while no connection is open.
        /// </summary>
        public void Finalize()
        {
            // Takes the same instance lock as the add and remove methods, so a teardown cannot
            // interleave with a subscription change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init and every teardown set or clear m_ConnectionPoint and the list together, so
                // a non-null connection point means the list is non-null and its Count can be read
                // without a null check.
                if ((m_ConnectionPoint != null))
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        // This loop does not remove entries, so the indexes stay stable. Each
                        // helper's cookie is passed to Unadvise in the order the helpers were
                        // added.
                        do
                        {
                            __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(m_aEventSinkHelpers[index]));
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    // Afterwards the provider is back in its state before Init, and a later add
                    // call would run Init against the same stored container.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Delegates the whole teardown to Finalize, then GC.SuppressFinalize tells the runtime not
        /// to run a finalizer for this object. A second Dispose call does nothing more, because
        /// Finalize then finds m_ConnectionPoint null.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

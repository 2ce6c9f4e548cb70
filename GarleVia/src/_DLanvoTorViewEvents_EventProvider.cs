/*
 * Connects a COM object's connection-point events to .NET delegates. Each add_ method registers
 * one new sink helper with the source, then records on that helper the cookie it got back and the
 * delegate it was given. Each matching remove_ method finds the first equal helper, unregisters it
 * and drops it from the list. The constructor only keeps the container. Init looks the connection
 * point up on the first subscription, and it is released when the last helper of any event type is
 * removed, so the next add looks it up again. Every add and remove locks this instance while
 * reading or changing the shared list and connection point.
 */
namespace GarleVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _DLanvoTorViewEvents_EventProvider : _DLanvoTorViewEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument and only assigned there, so one provider always talks
        /// to the same source. Init asks it for the connection point of the events interface each
        /// time one is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful subscription, for every event type together, in the
        /// order they were added. Removal scans it from the front, so with duplicates the earliest
        /// entry goes first. It is null before the first add and after the last remove, and each
        /// remove_ method reads null as nothing subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Obtained lazily by Init. Null means Init must run before the next Advise. Whenever at
        /// least one helper is listed it is non-null, because helpers are listed only after Advise
        /// on it succeeded and it is nulled only when the list empties.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from the add_ methods, inside their lock, and only when m_ConnectionPoint is
        /// null. The container lookup is therefore repeated after every full release rather than
        /// done once at construction.
        /// </summary>
        private void Init()
        {
            // Receives the out value in a local, so the field is assigned only after the lookup
            // returns normally.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint RetVal = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes. The resulting IID is what
            // FindConnectionPoint matches against the source's outgoing interfaces.
            System.Guid eventsIid = new System.Guid(new byte[] { 0x8d, 0x55, 0x55, 0x05, 0x5f, 0x7d, 0xd2, 0x11, 0xa1, 0xc7, 0x00, 0x60, 0x08, 0xe3, 0x22, 0x9e });
            // The ComTypes signature returns void, so a failing result surfaces as an exception.
            // Both fields then stay as they were, and a later add_ call retries the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out RetVal);
            // Set before the list is created. After Init returns normally, both fields are
            // non-null together.
            this.m_ConnectionPoint = RetVal;
            // A fresh empty list. With a connection point held and no entries, this is the state
            // between Init and the first successful Advise.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Subscribes one Click handler. Under the lock it makes sure the connection point exists
        /// and advises a new sink helper with it. Only after Advise returns does it store the
        /// cookie and delegate on the helper and append the helper to the shared list. Every call
        /// advises a separate helper. Adding the same handler twice therefore yields two
        /// connections and two list entries, and each needs its own remove_Click.
        /// </summary>
        public void add_Click(_DLanvoTorViewEvents_ClickEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            // The lock on this instance serializes every add_ and remove_ method. The lazy Init,
            // the Advise and the append thus happen as one step relative to removals, which may
            // release the connection point.
            lock (this)
            {
                // True on first use and after the last subscription of any event was removed.
                // Either way Init looks the connection point up again before Advise needs it.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // A new helper per subscription, never shared, so its cookie stands for exactly
                // one Advise.
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                // Initial value only. What the helper stores is whatever Advise writes to its out
                // parameter.
                dwCookie = 0;
                // Advise registers the helper as a sink with the source and returns the cookie
                // that Unadvise needs later. If it throws, the helper is neither recorded nor
                // listed, so there is nothing to undo.
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                // The cookie lives on the helper itself, so remove_Click can disconnect exactly
                // this connection without a separate lookup table.
                oNewSinkHelper.m_dwCookie = dwCookie;
                // Only the Click field is filled. The helper's other delegate fields stay null,
                // and that is how every other remove_ method skips it.
                oNewSinkHelper.m_ClickDelegate = NewSink;
                // Appended last, so the list only ever holds helpers that are already advised and
                // carry a cookie.
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one Click handler. It scans the shared list from index 0 for the first
        /// helper whose Click delegate equals OldSink, removes it, unadvises its cookie and stops.
        /// A null list, an empty list or no match returns without change or error. Example: list
        /// [Click A, KeyDown B, Click A]. remove_Click(A) removes index 0 only and leaves two
        /// entries, so a second call is needed for the duplicate.
        /// </summary>
        public void remove_Click(_DLanvoTorViewEvents_ClickEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                // Null means nothing is subscribed, either never or not since the last release, so
                // there is nothing to search and the method ends inside the lock.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read once. The list changes only immediately before the loop exits, so this
                    // snapshot stays valid as the bound for every index read.
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    // Skips the scan for a list that exists but is empty, as after Init when
                    // Advise then threw. Reading index 0 of an empty ArrayList would throw
                    // ArgumentOutOfRangeException.
                    if (0 < iEventCount)
                    {
                        // Left only by the two breaks below: after a match, or once the index
                        // reaches the snapshot count.
                        for (;;)
                        {
                            // The cast holds because the add_ methods put only sink helpers into
                            // this list.
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            // The null check skips helpers made by other add_ methods, whose Click
                            // field is unset. Delegate.Equals matches on target and method, so a
                            // separately created but equal delegate still matches. A null OldSink
                            // never matches, because Equals(null) is false.
                            if (oCurrentSinkHelper.m_ClickDelegate != null && oCurrentSinkHelper.m_ClickDelegate.Equals(OldSink))
                            {
                                // Removed from the list before Unadvise, both under the same lock,
                                // so no other add or remove ever sees the helper half removed.
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                // The stored cookie tells the source which connection to drop.
                                // Other helpers advised on the same connection point keep their
                                // connections.
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                // iEventCount is the size before RemoveAt, so <= 1 means the list
                                // is now empty. The 0 < test above means it can only be 1 here.
                                // The count covers helpers of all events, so a Click removal keeps
                                // the connection point while, for instance, a KeyDown helper
                                // remains.
                                if (iEventCount <= 1)
                                {
                                    // Releases the runtime-callable wrapper of the connection
                                    // point once no listed helper is advised on it.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Nulling both fields returns the provider to its starting
                                    // state, so the next add_ of any event runs Init again.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed per call, which keeps one remove
                                // paired with one add.
                                break;
                            }
                            else
                            {
                                // No match at this index, so move on. With a count of 3, indices
                                // 0, 1 and 2 are tried before the bound check ends the loop.
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_Click but fills the DblClick field. The list and
        /// connection point are shared, so a DblClick subscription made while Click handlers exist
        /// reuses the open connection point. Example: one Click helper listed. add_DblClick skips
        /// Init, advises a second helper, and the list count becomes 2.
        /// </summary>
        public void add_DblClick(_DLanvoTorViewEvents_DblClickEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                // True only for the very first subscription or right after a release. While any
                // helper of any event is listed, the connection point is already held.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_DblClickDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Finds the first helper whose DblClick delegate equals OldSink. Helpers added through
        /// add_Click have a null DblClick field and are stepped over. Example: list [Click X,
        /// DblClick Y]. remove_DblClick(Y) skips index 0 and matches index 1. The count was 2, so
        /// the connection point stays open for X.
        /// </summary>
        public void remove_DblClick(_DLanvoTorViewEvents_DblClickEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_DblClickDelegate != null && oCurrentSinkHelper.m_DblClickDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                // The pre-removal count includes helpers of every event. This
                                // release runs only when the DblClick helper was the sole entry.
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a KeyDown handler on its own sink helper. Advise runs before the delegate is
        /// stored, so if registration throws, the list is unchanged and the caller sees the
        /// exception. A later add_KeyDown simply tries again with a fresh helper.
        /// </summary>
        public void add_KeyDown(_DLanvoTorViewEvents_KeyDownEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                // If the source refuses the sink here, the new helper is left unreferenced and
                // neither the list nor the stored state changes.
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_KeyDownDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Scans for a helper whose KeyDown field equals OldSink and drops only that one. Passing a
        /// delegate that was never added leaves everything as it was. The index walks from 0 to
        /// count minus 1, and the loop exits at the bound without calling Unadvise.
        /// </summary>
        public void remove_KeyDown(_DLanvoTorViewEvents_KeyDownEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            // Equality, not reference identity. A new delegate over the same
                            // method and target as the one added still unsubscribes it.
                            if (oCurrentSinkHelper.m_KeyDownDelegate != null && oCurrentSinkHelper.m_KeyDownDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    // Only this branch releases the wrapper. Removing any helper
                                    // other than the last one leaves the connection point held.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a KeyPress handler. The lock is taken before the null test on m_ConnectionPoint, so
        /// two concurrent first subscriptions run Init only once and share one connection point.
        /// </summary>
        public void add_KeyPress(_DLanvoTorViewEvents_KeyPressEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                // Setting only the KeyPress field means this helper can be found by
                // remove_KeyPress and by no other remove_ method.
                oNewSinkHelper.m_KeyPressDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first KeyPress helper that matches OldSink. Worked case with no other
        /// helpers listed: three add_KeyPress calls with the same handler give three helpers with
        /// three cookies. Each call removes the lowest-index one. Only the third call sees a count
        /// of 1 and also releases the connection point.
        /// </summary>
        public void remove_KeyPress(_DLanvoTorViewEvents_KeyPressEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_KeyPressDelegate != null && oCurrentSinkHelper.m_KeyPressDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                // With a snapshot count of 2 and no match, indices 0 and 1 are
                                // read, the index becomes 2, and the loop ends here.
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a KeyUp handler with the shared steps: lazy lookup, Advise, record cookie and
        /// delegate, append. The helper goes on the end, so later scans by remove_KeyUp meet older
        /// subscriptions first.
        /// </summary>
        public void add_KeyUp(_DLanvoTorViewEvents_KeyUpEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_KeyUpDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one KeyUp handler. If the list is null, for instance after every
        /// subscription has already been removed, the method returns at once, so repeated calls
        /// have no effect.
        /// </summary>
        public void remove_KeyUp(_DLanvoTorViewEvents_KeyUpEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_KeyUpDelegate != null && oCurrentSinkHelper.m_KeyUpDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Dropping the list reference is what later makes the first
                                    // test in every remove_ method end the call early.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a MouseDown handler. The cookie comes from the source through Advise. This code
        /// does not interpret it, only stores it so remove_MouseDown can hand it back.
        /// </summary>
        public void add_MouseDown(_DLanvoTorViewEvents_MouseDownEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_MouseDownDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Finds and disconnects one MouseDown helper. The match reads only the helper's MouseDown
        /// field, so MouseDown and MouseUp subscriptions stay apart even though they share one
        /// list.
        /// </summary>
        public void remove_MouseDown(_DLanvoTorViewEvents_MouseDownEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            // Example: list [MouseUp U, MouseDown D]. With OldSink D, index 0
                            // fails the null check, index 1 passes and Equals is true.
                            if (oCurrentSinkHelper.m_MouseDownDelegate != null && oCurrentSinkHelper.m_MouseDownDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a MouseMove handler. Each subscription costs one Advise on the source: ten
        /// MouseMove handlers mean ten helpers, ten cookies and ten list entries rather than one
        /// combined delegate.
        /// </summary>
        public void add_MouseMove(_DLanvoTorViewEvents_MouseMoveEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_MouseMoveDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one MouseMove subscription. The scan is linear in the total number of helpers of
        /// all events: with 50 listed and the match at index 49, all fifty entries are checked.
        /// </summary>
        public void remove_MouseMove(_DLanvoTorViewEvents_MouseMoveEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_MouseMoveDelegate != null && oCurrentSinkHelper.m_MouseMoveDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a MouseUp handler using the shared connection point, creating it first when none is
        /// held. The cookie and delegate go onto a helper that no other subscription uses.
        /// </summary>
        public void add_MouseUp(_DLanvoTorViewEvents_MouseUpEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_MouseUpDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects the first MouseUp helper equal to OldSink. The list entry goes first and the
        /// Unadvise follows, both inside the lock. The release check then runs on the count
        /// captured before removal.
        /// </summary>
        public void remove_MouseUp(_DLanvoTorViewEvents_MouseUpEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_MouseUpDelegate != null && oCurrentSinkHelper.m_MouseUpDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OLEStartDrag handler. Init is reached only through the add_ methods, so
        /// constructing the provider opens no connection. The first subscription of any kind does.
        /// </summary>
        public void add_OLEStartDrag(_DLanvoTorViewEvents_OLEStartDragEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLEStartDragDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one OLEStartDrag subscription, matched by delegate equality on the helper's
        /// OLEStartDrag field. Example: list [OLEStartDrag P]. The count is 1 and index 0 matches,
        /// so the helper is removed and unadvised. Because 1 &lt;= 1, the connection point is
        /// released and both fields become null.
        /// </summary>
        public void remove_OLEStartDrag(_DLanvoTorViewEvents_OLEStartDragEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLEStartDragDelegate != null && oCurrentSinkHelper.m_OLEStartDragDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OLEGiveFeedback handler. After a full release this is enough to reconnect:
        /// m_ConnectionPoint is null, so Init repeats the container lookup and builds a new list
        /// before Advise.
        /// </summary>
        public void add_OLEGiveFeedback(_DLanvoTorViewEvents_OLEGiveFeedbackEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLEGiveFeedbackDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one OLEGiveFeedback handler. A handler that was never added, or was already
        /// removed, finds no match, and the loop ends when the index reaches the snapshot count.
        /// </summary>
        public void remove_OLEGiveFeedback(_DLanvoTorViewEvents_OLEGiveFeedbackEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLEGiveFeedbackDelegate != null && oCurrentSinkHelper.m_OLEGiveFeedbackDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OLESetData handler. The delegate is stored after Advise returns, inside
        /// the same lock, so no remove_ call can see the helper before both its cookie and its
        /// delegate are set.
        /// </summary>
        public void add_OLESetData(_DLanvoTorViewEvents_OLESetDataEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLESetDataDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the earliest OLESetData helper equal to OldSink. Stopping at the first hit means
        /// the order of addition decides which duplicate goes: the oldest one is unadvised first.
        /// </summary>
        public void remove_OLESetData(_DLanvoTorViewEvents_OLESetDataEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLESetDataDelegate != null && oCurrentSinkHelper.m_OLESetDataDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OLECompleteDrag handler. The list grows by exactly one when Advise succeeds and
        /// not at all when it throws.
        /// </summary>
        public void add_OLECompleteDrag(_DLanvoTorViewEvents_OLECompleteDragEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLECompleteDragDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Finds one OLECompleteDrag helper and disconnects it. Example: list [MouseMove M,
        /// OLECompleteDrag C, Click K]. remove_OLECompleteDrag(C) skips the null field at index 0
        /// and matches at index 1. The count was 3, so after removal two helpers remain and nothing
        /// is released.
        /// </summary>
        public void remove_OLECompleteDrag(_DLanvoTorViewEvents_OLECompleteDragEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLECompleteDragDelegate != null && oCurrentSinkHelper.m_OLECompleteDragDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OLEDragOver handler with its own helper and cookie. Handlers are never
        /// merged. Each one is a distinct connection on the source, which is why removal has to
        /// find the helper holding the matching cookie.
        /// </summary>
        public void add_OLEDragOver(_DLanvoTorViewEvents_OLEDragOverEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLEDragOverDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one OLEDragOver handler. RemoveAt shifts later entries down by one index. The
        /// loop breaks right after and never reads another index, so the shift does not disturb the
        /// scan.
        /// </summary>
        public void remove_OLEDragOver(_DLanvoTorViewEvents_OLEDragOverEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLEDragOverDelegate != null && oCurrentSinkHelper.m_OLEDragOverDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OLEDragDrop handler. Init is called inside the lock this method holds, so the
        /// field assignments in Init are covered by that same lock.
        /// </summary>
        public void add_OLEDragDrop(_DLanvoTorViewEvents_OLEDragDropEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_OLEDragDropDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first OLEDragDrop helper equal to OldSink. When that helper was the
        /// only one left of any event type, it also releases the connection point.
        /// </summary>
        public void remove_OLEDragDrop(_DLanvoTorViewEvents_OLEDragDropEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_OLEDragDropDelegate != null && oCurrentSinkHelper.m_OLEDragDropDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a PieceStart handler. The helper enters the list only once its cookie is
        /// known, so every listed helper has a cookie that Unadvise can use.
        /// </summary>
        public void add_PieceStart(_DLanvoTorViewEvents_PieceStartEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PieceStartDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one PieceStart subscription. Example with duplicates: two helpers both hold
        /// delegate S, at indices 2 and 4 of a list of 5. The scan stops at 2, and the other helper
        /// shifts to index 3 for the next call.
        /// </summary>
        public void remove_PieceStart(_DLanvoTorViewEvents_PieceStartEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PieceStartDelegate != null && oCurrentSinkHelper.m_PieceStartDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a PieceFinish handler. Init runs first only when no connection point is held.
        /// Otherwise the existing one receives another Advise.
        /// </summary>
        public void add_PieceFinish(_DLanvoTorViewEvents_PieceFinishEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PieceFinishDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes a PieceFinish handler. Unadvise uses the cookie saved at add time, so the
        /// source drops exactly the connection this helper was given.
        /// </summary>
        public void remove_PieceFinish(_DLanvoTorViewEvents_PieceFinishEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PieceFinishDelegate != null && oCurrentSinkHelper.m_PieceFinishDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforeCellEdit handler. The lock object is the provider itself, so any
        /// outside code that also locks this instance waits on these add_ and remove_ calls, and
        /// they wait on it.
        /// </summary>
        public void add_BeforeCellEdit(_DLanvoTorViewEvents_BeforeCellEditEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeCellEditDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforeCellEdit subscription. Other helpers keep their relative order, and
        /// only entries after the removed one shift down by one index.
        /// </summary>
        public void remove_BeforeCellEdit(_DLanvoTorViewEvents_BeforeCellEditEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeCellEditDelegate != null && oCurrentSinkHelper.m_BeforeCellEditDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterCellEdit handler on a new helper advised to the shared connection point.
        /// BeforeCellEdit and AfterCellEdit subscriptions are two helpers and two cookies,
        /// independent of each other.
        /// </summary>
        public void add_AfterCellEdit(_DLanvoTorViewEvents_AfterCellEditEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterCellEditDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Finds the first AfterCellEdit helper whose delegate equals OldSink. The release test
        /// uses the pre-removal count. With 2 helpers before, 1 remains and the connection point is
        /// kept. With 1 before, none remain and it is released.
        /// </summary>
        public void remove_AfterCellEdit(_DLanvoTorViewEvents_AfterCellEditEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterCellEditDelegate != null && oCurrentSinkHelper.m_AfterCellEditDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterPieceSelect handler with the common steps: lock, lazy Init, new
        /// helper, Advise for a cookie, record cookie and delegate, append.
        /// </summary>
        public void add_AfterPieceSelect(_DLanvoTorViewEvents_AfterPieceSelectEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceSelectDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterPieceSelect handler. If the list is null because nothing is
        /// subscribed, the lock is still taken but released at once, since all the work sits inside
        /// the null test.
        /// </summary>
        public void remove_AfterPieceSelect(_DLanvoTorViewEvents_AfterPieceSelectEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceSelectDelegate != null && oCurrentSinkHelper.m_AfterPieceSelectDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterCellSelect handler. dwCookie is set to 0 first, but the value stored on the
        /// helper is what Advise writes to its out parameter.
        /// </summary>
        public void add_AfterCellSelect(_DLanvoTorViewEvents_AfterCellSelectEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterCellSelectDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the earliest AfterCellSelect helper equal to OldSink. Example: list
        /// [AfterCellSelect Q] with OldSink a different delegate R. Index 0 is checked and Equals
        /// is false. The index becomes 1, which equals the count, and the loop ends with nothing
        /// removed.
        /// </summary>
        public void remove_AfterCellSelect(_DLanvoTorViewEvents_AfterCellSelectEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterCellSelectDelegate != null && oCurrentSinkHelper.m_AfterCellSelectDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePieceAdd handler. If Init's lookup throws, m_ConnectionPoint is still
        /// null afterwards, so the next add_ of any event retries the lookup.
        /// </summary>
        public void add_BeforePieceAdd(_DLanvoTorViewEvents_BeforePieceAddEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceAddDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforePieceAdd subscription. Only the helper's BeforePieceAdd field decides
        /// a match, so helpers of other events, which have null there, are never removed by this
        /// method.
        /// </summary>
        public void remove_BeforePieceAdd(_DLanvoTorViewEvents_BeforePieceAddEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceAddDelegate != null && oCurrentSinkHelper.m_BeforePieceAddDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterPieceAdd handler as one more sink helper. With k helpers already listed, it
        /// becomes entry k.
        /// </summary>
        public void add_AfterPieceAdd(_DLanvoTorViewEvents_AfterPieceAddEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceAddDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterPieceAdd handler. Unadvise runs while the connection point is still
        /// held, and any release comes after it, so the cookie is always passed to a live wrapper.
        /// </summary>
        public void remove_AfterPieceAdd(_DLanvoTorViewEvents_AfterPieceAddEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceAddDelegate != null && oCurrentSinkHelper.m_AfterPieceAddDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePieceTimeChange handler. The provider holds one connection point for
        /// all events, so this call may reuse a connection point opened by an earlier subscription
        /// to a different event.
        /// </summary>
        public void add_BeforePieceTimeChange(_DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceTimeChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first BeforePieceTimeChange helper equal to OldSink. Example: 4 helpers
        /// listed, this one at index 3. Indices 0 to 2 are skipped and index 3 matches. The count
        /// was 4, so the connection point stays.
        /// </summary>
        public void remove_BeforePieceTimeChange(_DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceTimeChangeDelegate != null && oCurrentSinkHelper.m_BeforePieceTimeChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterPieceTimeChange handler. When the provider holds no connection point, it
        /// creates the connection point and list first.
        /// </summary>
        public void add_AfterPieceTimeChange(_DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceTimeChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one AfterPieceTimeChange handler. After a release the fields are null, so
        /// calling again with the same handler ends at the null test without touching the source.
        /// </summary>
        public void remove_AfterPieceTimeChange(_DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceTimeChangeDelegate != null && oCurrentSinkHelper.m_AfterPieceTimeChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a Compare handler. Each helper carries one cookie and one delegate, so
        /// disconnecting a helper's cookie affects no other handler.
        /// </summary>
        public void add_Compare(_DLanvoTorViewEvents_CompareEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_CompareDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one Compare subscription. The scan can rely on its snapshot count: the list
        /// cannot change during the scan, because every method that changes it needs the lock this
        /// method holds.
        /// </summary>
        public void remove_Compare(_DLanvoTorViewEvents_CompareEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_CompareDelegate != null && oCurrentSinkHelper.m_CompareDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a HeaderPrint handler on a fresh helper. Helpers share nothing except the
        /// connection point they are advised on.
        /// </summary>
        public void add_HeaderPrint(_DLanvoTorViewEvents_HeaderPrintEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_HeaderPrintDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects the first HeaderPrint helper equal to OldSink. A helper whose HeaderPrint
        /// field is null, such as one added by add_FooterPrint, fails the first half of the test,
        /// and Equals is never called on it.
        /// </summary>
        public void remove_HeaderPrint(_DLanvoTorViewEvents_HeaderPrintEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_HeaderPrintDelegate != null && oCurrentSinkHelper.m_HeaderPrintDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a FooterPrint handler. Subscribing both HeaderPrint and FooterPrint gives two
        /// list entries, and removing one leaves the connection point open for the other.
        /// </summary>
        public void add_FooterPrint(_DLanvoTorViewEvents_FooterPrintEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_FooterPrintDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one FooterPrint subscription. A null OldSink never matches, because Equals(null)
        /// on a non-null delegate is false.
        /// </summary>
        public void remove_FooterPrint(_DLanvoTorViewEvents_FooterPrintEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_FooterPrintDelegate != null && oCurrentSinkHelper.m_FooterPrintDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceMove handler. The order is fixed: the connection point must exist
        /// before Advise, and Advise must return before the cookie and delegate are recorded.
        /// </summary>
        public void add_BeforePieceMove(_DLanvoTorViewEvents_BeforePieceMoveEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceMoveDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforePieceMove handler. Example: list [BeforePieceMove A, BeforePieceMove
        /// A]. The first call removes index 0 and keeps the connection point, since the count was
        /// 2. The second removes the remaining entry and releases it, since the count was 1.
        /// </summary>
        public void remove_BeforePieceMove(_DLanvoTorViewEvents_BeforePieceMoveEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceMoveDelegate != null && oCurrentSinkHelper.m_BeforePieceMoveDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterPieceMove handler on its own helper and cookie under the provider
        /// lock. It is independent of any BeforePieceMove subscription.
        /// </summary>
        public void add_AfterPieceMove(_DLanvoTorViewEvents_AfterPieceMoveEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceMoveDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the earliest AfterPieceMove helper equal to OldSink. It frees the
        /// connection point only when that helper was the list's sole entry.
        /// </summary>
        public void remove_AfterPieceMove(_DLanvoTorViewEvents_AfterPieceMoveEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceMoveDelegate != null && oCurrentSinkHelper.m_AfterPieceMoveDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforeHorScroll handler. A subscription made after a release reconnects through
        /// Init, and its helper becomes index 0 of the new list.
        /// </summary>
        public void add_BeforeHorScroll(_DLanvoTorViewEvents_BeforeHorScrollEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeHorScrollDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforeHorScroll subscription. The loop checks the index bound only after a
        /// miss. That suffices because the 0 &lt; count test has already ensured index 0 exists.
        /// </summary>
        public void remove_BeforeHorScroll(_DLanvoTorViewEvents_BeforeHorScrollEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeHorScrollDelegate != null && oCurrentSinkHelper.m_BeforeHorScrollDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterHorScroll handler by advising a new helper on the shared connection
        /// point.
        /// </summary>
        public void add_AfterHorScroll(_DLanvoTorViewEvents_AfterHorScrollEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterHorScrollDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterHorScroll handler. Example: a list of 1 holding a Click helper.
        /// remove_AfterHorScroll(H) finds a null field at index 0 and moves to index 1, which
        /// equals the count of 1, so it ends without releasing anything.
        /// </summary>
        public void remove_AfterHorScroll(_DLanvoTorViewEvents_AfterHorScrollEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterHorScrollDelegate != null && oCurrentSinkHelper.m_AfterHorScrollDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforeVerScroll handler. An exception from Init or Advise leaves the lock through
        /// the lock statement's implicit finally, so a failed add does not block later calls.
        /// </summary>
        public void add_BeforeVerScroll(_DLanvoTorViewEvents_BeforeVerScrollEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeVerScrollDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first BeforeVerScroll helper equal to OldSink. It drops, in this order, the
        /// list entry, the source connection and, if that was the last helper, the connection
        /// point.
        /// </summary>
        public void remove_BeforeVerScroll(_DLanvoTorViewEvents_BeforeVerScrollEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeVerScrollDelegate != null && oCurrentSinkHelper.m_BeforeVerScrollDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterVerScroll handler. Vertical and horizontal scroll subscriptions sit
        /// side by side in the same list and are told apart only by which delegate field is set.
        /// </summary>
        public void add_AfterVerScroll(_DLanvoTorViewEvents_AfterVerScrollEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterVerScrollDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one AfterVerScroll handler. Every other helper and its source connection
        /// stay in place unless this was the last one.
        /// </summary>
        public void remove_AfterVerScroll(_DLanvoTorViewEvents_AfterVerScrollEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterVerScrollDelegate != null && oCurrentSinkHelper.m_AfterVerScrollDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a DragTipFormat handler. Advise may be called many times on one connection point,
        /// and each call hands out a distinct cookie, which this helper keeps.
        /// </summary>
        public void add_DragTipFormat(_DLanvoTorViewEvents_DragTipFormatEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_DragTipFormatDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one DragTipFormat subscription by delegate equality. A multicast delegate
        /// matches only an equal delegate with the same invocation list, so passing a single part
        /// of a combined handler finds nothing.
        /// </summary>
        public void remove_DragTipFormat(_DLanvoTorViewEvents_DragTipFormatEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_DragTipFormatDelegate != null && oCurrentSinkHelper.m_DragTipFormatDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an EndPrint handler with one new helper. The field set here is the one
        /// remove_EndPrint tests.
        /// </summary>
        public void add_EndPrint(_DLanvoTorViewEvents_EndPrintEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_EndPrintDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects the first EndPrint helper equal to OldSink. Example: list [EndPrint E1,
        /// EndPrint E2]. remove_EndPrint(E2) misses at index 0 and matches at index 1. The count
        /// was 2, so the connection point stays for E1.
        /// </summary>
        public void remove_EndPrint(_DLanvoTorViewEvents_EndPrintEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_EndPrintDelegate != null && oCurrentSinkHelper.m_EndPrintDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a RequestTipText handler. This method and add_RequestTipText2 fill different helper
        /// fields, so the two subscriptions are independent even for the same handler method.
        /// </summary>
        public void add_RequestTipText(_DLanvoTorViewEvents_RequestTipTextEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_RequestTipTextDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one RequestTipText subscription. Helpers created by add_RequestTipText2 have a
        /// null RequestTipText field and are skipped.
        /// </summary>
        public void remove_RequestTipText(_DLanvoTorViewEvents_RequestTipTextEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_RequestTipTextDelegate != null && oCurrentSinkHelper.m_RequestTipTextDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterWidthPerScaleChange handler. When m_ConnectionPoint is already set,
        /// Init is skipped and the existing list simply grows by one.
        /// </summary>
        public void add_AfterWidthPerScaleChange(_DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterWidthPerScaleChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one AfterWidthPerScaleChange handler. Worked release: the count is 1 and
        /// index 0 matches. RemoveAt leaves the list empty and Unadvise disconnects. Then the
        /// wrapper is released and both fields are nulled.
        /// </summary>
        public void remove_AfterWidthPerScaleChange(_DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterWidthPerScaleChangeDelegate != null && oCurrentSinkHelper.m_AfterWidthPerScaleChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterCellPaneWidthChange handler. The helper is created fresh here and, once
        /// removed, is not used again by this provider.
        /// </summary>
        public void add_AfterCellPaneWidthChange(_DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterCellPaneWidthChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first AfterCellPaneWidthChange helper equal to OldSink. The match ends the
        /// loop, so at most one Unadvise happens per call, however many equal helpers are listed.
        /// </summary>
        public void remove_AfterCellPaneWidthChange(_DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterCellPaneWidthChangeDelegate != null && oCurrentSinkHelper.m_AfterCellPaneWidthChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterColumnWidthChange handler. Subscriptions are counted only by list
        /// entries, so there is no separate counter to keep in step.
        /// </summary>
        public void add_AfterColumnWidthChange(_DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterColumnWidthChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterColumnWidthChange handler. Example: a list of 3 with the match at
        /// index 0. After RemoveAt the other two move to indices 0 and 1, and Unadvise runs. Since
        /// 3 &gt; 1, the connection point is kept.
        /// </summary>
        public void remove_AfterColumnWidthChange(_DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterColumnWidthChangeDelegate != null && oCurrentSinkHelper.m_AfterColumnWidthChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a PieceMoveStart handler on a new helper, advised before it is listed.
        /// </summary>
        public void add_PieceMoveStart(_DLanvoTorViewEvents_PieceMoveStartEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PieceMoveStartDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one PieceMoveStart handler. With the list null, or with no equal
        /// PieceMoveStart delegate in it, the method changes nothing.
        /// </summary>
        public void remove_PieceMoveStart(_DLanvoTorViewEvents_PieceMoveStartEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PieceMoveStartDelegate != null && oCurrentSinkHelper.m_PieceMoveStartDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforeBalloonEdit handler. All state changes, including the lazy Init,
        /// happen under the provider lock. A concurrent remove therefore cannot release the
        /// connection point between the null test and Advise.
        /// </summary>
        public void add_BeforeBalloonEdit(_DLanvoTorViewEvents_BeforeBalloonEditEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeBalloonEditDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the earliest BeforeBalloonEdit helper equal to OldSink and unadvises its cookie.
        /// An AfterBalloonEdit helper is never matched here.
        /// </summary>
        public void remove_BeforeBalloonEdit(_DLanvoTorViewEvents_BeforeBalloonEditEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeBalloonEditDelegate != null && oCurrentSinkHelper.m_BeforeBalloonEditDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterBalloonEdit handler. Before and after subscriptions are separate helpers,
        /// so removing one leaves the other connected.
        /// </summary>
        public void add_AfterBalloonEdit(_DLanvoTorViewEvents_AfterBalloonEditEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterBalloonEditDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterBalloonEdit handler. Example: the list holds [BeforeBalloonEdit B,
        /// AfterBalloonEdit A] and A is removed. The count was 2, so the connection point remains
        /// for B.
        /// </summary>
        public void remove_AfterBalloonEdit(_DLanvoTorViewEvents_AfterBalloonEditEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterBalloonEditDelegate != null && oCurrentSinkHelper.m_AfterBalloonEditDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a PiecePaneTrackingEnd handler with its own cookie, appended to the end of
        /// the shared list.
        /// </summary>
        public void add_PiecePaneTrackingEnd(_DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PiecePaneTrackingEndDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one PiecePaneTrackingEnd subscription. The loop exits at the match or once the
        /// index reaches the captured count, so it never reads past the list.
        /// </summary>
        public void remove_PiecePaneTrackingEnd(_DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PiecePaneTrackingEndDelegate != null && oCurrentSinkHelper.m_PiecePaneTrackingEndDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceProgressMouseChange handler. Its field is separate from the ones set
        /// by add_PreBeforePieceProgressMouseChange and add_BeforePieceProgressMouseChange2, so
        /// each of these subscribes independently.
        /// </summary>
        public void add_BeforePieceProgressMouseChange(_DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceProgressMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one BeforePieceProgressMouseChange handler. Helpers from the similarly
        /// named Pre and 2 methods carry null in this field and are skipped.
        /// </summary>
        public void remove_BeforePieceProgressMouseChange(_DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceProgressMouseChangeDelegate != null && oCurrentSinkHelper.m_BeforePieceProgressMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterPieceProgressMouseChange handler through a newly advised helper,
        /// created only under the lock.
        /// </summary>
        public void add_AfterPieceProgressMouseChange(_DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceProgressMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first AfterPieceProgressMouseChange helper equal to OldSink. Example: a list
        /// of 2 with the match at index 1. After removal one helper remains, so the connection
        /// point is kept.
        /// </summary>
        public void remove_AfterPieceProgressMouseChange(_DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceProgressMouseChangeDelegate != null && oCurrentSinkHelper.m_AfterPieceProgressMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforeCellIndentMouseChange handler. add_BeforeCellIndentMouseChange2 uses a
        /// different field, so the two are subscribed and removed separately.
        /// </summary>
        public void add_BeforeCellIndentMouseChange(_DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeCellIndentMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one BeforeCellIndentMouseChange handler, tested only against the helper
        /// field that this event's add_ method sets.
        /// </summary>
        public void remove_BeforeCellIndentMouseChange(_DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeCellIndentMouseChangeDelegate != null && oCurrentSinkHelper.m_BeforeCellIndentMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an AfterCellIndentMouseChange handler. The helper is listed only after Advise
        /// succeeds, so the list count equals the number of source connections these methods
        /// currently hold.
        /// </summary>
        public void add_AfterCellIndentMouseChange(_DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterCellIndentMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one AfterCellIndentMouseChange subscription. If it was the last helper of any
        /// kind, it also releases the connection point, so the next add starts over with Init.
        /// </summary>
        public void remove_AfterCellIndentMouseChange(_DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterCellIndentMouseChangeDelegate != null && oCurrentSinkHelper.m_AfterCellIndentMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceMoveMouseChange handler on a fresh helper and cookie.
        /// </summary>
        public void add_BeforePieceMoveMouseChange(_DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceMoveMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first BeforePieceMoveMouseChange helper equal to OldSink. Helpers from
        /// add_BeforePieceMoveMouseChange2 use another field and are not matched.
        /// </summary>
        public void remove_BeforePieceMoveMouseChange(_DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceMoveMouseChangeDelegate != null && oCurrentSinkHelper.m_BeforePieceMoveMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePieceDivideMouseChange handler, running Init first when the provider
        /// holds no connection point.
        /// </summary>
        public void add_BeforePieceDivideMouseChange(_DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceDivideMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforePieceDivideMouseChange handler. Example: list
        /// [BeforePieceDivideMouseChange D]. Removing D sees a count of 1, so after Unadvise the
        /// wrapper is released, and the next add_ of any event looks the connection point up again.
        /// </summary>
        public void remove_BeforePieceDivideMouseChange(_DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceDivideMouseChangeDelegate != null && oCurrentSinkHelper.m_BeforePieceDivideMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterPieceDivideMouseChange handler. Advise returns the cookie that pairs this
        /// helper with its connection.
        /// </summary>
        public void add_AfterPieceDivideMouseChange(_DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPieceDivideMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects the earliest AfterPieceDivideMouseChange helper equal to OldSink, one per
        /// call.
        /// </summary>
        public void remove_AfterPieceDivideMouseChange(_DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPieceDivideMouseChangeDelegate != null && oCurrentSinkHelper.m_AfterPieceDivideMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a PreBeforePieceProgressMouseChange handler. It uses its own helper field,
        /// which keeps it apart from the 2 method.
        /// </summary>
        public void add_PreBeforePieceProgressMouseChange(_DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PreBeforePieceProgressMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one PreBeforePieceProgressMouseChange subscription. A handler added through
        /// add_PreBeforePieceProgressMouseChange2 has a different delegate type and sits in another
        /// field, so it is not found here.
        /// </summary>
        public void remove_PreBeforePieceProgressMouseChange(_DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PreBeforePieceProgressMouseChangeDelegate != null && oCurrentSinkHelper.m_PreBeforePieceProgressMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceTimeMouseChange handler as a new, separately advised helper.
        /// </summary>
        public void add_BeforePieceTimeMouseChange(_DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceTimeMouseChangeDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one BeforePieceTimeMouseChange handler. Example: list
        /// [BeforePieceTimeChange T, BeforePieceTimeMouseChange U]. Removing U skips index 0, whose
        /// BeforePieceTimeMouseChange field is null, and removes index 1.
        /// </summary>
        public void remove_BeforePieceTimeMouseChange(_DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceTimeMouseChangeDelegate != null && oCurrentSinkHelper.m_BeforePieceTimeMouseChangeDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePrintDialog handler. Only the BeforePrintDialog field of the new
        /// helper is set.
        /// </summary>
        public void add_BeforePrintDialog(_DLanvoTorViewEvents_BeforePrintDialogEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePrintDialogDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first BeforePrintDialog helper equal to OldSink and unadvises it. No match
        /// leaves both the list and the source untouched.
        /// </summary>
        public void remove_BeforePrintDialog(_DLanvoTorViewEvents_BeforePrintDialogEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePrintDialogDelegate != null && oCurrentSinkHelper.m_BeforePrintDialogDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an AfterPrintDialog handler on the shared connection point, opening the connection
        /// point first if needed.
        /// </summary>
        public void add_AfterPrintDialog(_DLanvoTorViewEvents_AfterPrintDialogEventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_AfterPrintDialogDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one AfterPrintDialog handler. Example: three helpers listed, all for other
        /// events. The scan checks indices 0, 1 and 2, finds nothing, and returns with the count
        /// still 3.
        /// </summary>
        public void remove_AfterPrintDialog(_DLanvoTorViewEvents_AfterPrintDialogEventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_AfterPrintDialogDelegate != null && oCurrentSinkHelper.m_AfterPrintDialogDelegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforeCellIndentMouseChange2 handler. It uses its own field, separate from
        /// the one add_BeforeCellIndentMouseChange sets.
        /// </summary>
        public void add_BeforeCellIndentMouseChange2(_DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforeCellIndentMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforeCellIndentMouseChange2 subscription. The release happens only when
        /// this was the sole helper listed.
        /// </summary>
        public void remove_BeforeCellIndentMouseChange2(_DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforeCellIndentMouseChange2Delegate != null && oCurrentSinkHelper.m_BeforeCellIndentMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a PreBeforePieceProgressMouseChange2 handler with a new helper that is advised
        /// before it is listed.
        /// </summary>
        public void add_PreBeforePieceProgressMouseChange2(_DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_PreBeforePieceProgressMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first PreBeforePieceProgressMouseChange2 helper equal to OldSink. One
        /// call removes one helper.
        /// </summary>
        public void remove_PreBeforePieceProgressMouseChange2(_DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_PreBeforePieceProgressMouseChange2Delegate != null && oCurrentSinkHelper.m_PreBeforePieceProgressMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a RequestTipText2 handler. Example: with one RequestTipText helper already
        /// listed, this skips Init and appends at index 1.
        /// </summary>
        public void add_RequestTipText2(_DLanvoTorViewEvents_RequestTipText2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_RequestTipText2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one RequestTipText2 subscription. Example: list [RequestTipText T,
        /// RequestTipText2 T2]. Removing T2 matches index 1. The count was 2, so T stays connected.
        /// </summary>
        public void remove_RequestTipText2(_DLanvoTorViewEvents_RequestTipText2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_RequestTipText2Delegate != null && oCurrentSinkHelper.m_RequestTipText2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceProgressMouseChange2 handler. It is advised and listed independently
        /// of the plain and Pre methods of the same name.
        /// </summary>
        public void add_BeforePieceProgressMouseChange2(_DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceProgressMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Disconnects one BeforePieceProgressMouseChange2 handler, matched on its own field only.
        /// </summary>
        public void remove_BeforePieceProgressMouseChange2(_DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceProgressMouseChange2Delegate != null && oCurrentSinkHelper.m_BeforePieceProgressMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePieceMoveMouseChange2 handler on a helper that keeps its cookie for
        /// later removal.
        /// </summary>
        public void add_BeforePieceMoveMouseChange2(_DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceMoveMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes the first BeforePieceMoveMouseChange2 helper equal to OldSink. Helpers of
        /// add_BeforePieceMoveMouseChange are skipped because this field is null on them.
        /// </summary>
        public void remove_BeforePieceMoveMouseChange2(_DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceMoveMouseChange2Delegate != null && oCurrentSinkHelper.m_BeforePieceMoveMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a BeforePieceDivideMouseChange2 handler, running Init first if the connection point
        /// was released or never opened.
        /// </summary>
        public void add_BeforePieceDivideMouseChange2(_DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceDivideMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one BeforePieceDivideMouseChange2 handler. The lock keeps this scan from
        /// interleaving with adds that append to the same list.
        /// </summary>
        public void remove_BeforePieceDivideMouseChange2(_DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceDivideMouseChange2Delegate != null && oCurrentSinkHelper.m_BeforePieceDivideMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a BeforePieceTimeMouseChange2 handler with its own helper and cookie.
        /// </summary>
        public void add_BeforePieceTimeMouseChange2(_DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler NewSink)
        {
            _DLanvoTorViewEvents_SinkHelper oNewSinkHelper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                oNewSinkHelper = new _DLanvoTorViewEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(oNewSinkHelper, out dwCookie);
                oNewSinkHelper.m_dwCookie = dwCookie;
                oNewSinkHelper.m_BeforePieceTimeMouseChange2Delegate = NewSink;
                this.m_aEventSinkHelpers.Add(oNewSinkHelper);
            }
        }
        /// <summary>
        /// Removes one BeforePieceTimeMouseChange2 subscription. Example: a list of 2 where both
        /// entries hold this delegate. One call removes index 0, leaves one helper, and keeps the
        /// connection point.
        /// </summary>
        public void remove_BeforePieceTimeMouseChange2(_DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler OldSink)
        {
            int iEventCount;
            int iEventIdx;
            _DLanvoTorViewEvents_SinkHelper oCurrentSinkHelper;
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventIdx = 0;
                    if (0 < iEventCount)
                    {
                        for (;;)
                        {
                            oCurrentSinkHelper = (_DLanvoTorViewEvents_SinkHelper)this.m_aEventSinkHelpers[iEventIdx];
                            if (oCurrentSinkHelper.m_BeforePieceTimeMouseChange2Delegate != null && oCurrentSinkHelper.m_BeforePieceTimeMouseChange2Delegate.Equals(OldSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iEventIdx);
                                this.m_ConnectionPoint.Unadvise(oCurrentSinkHelper.m_dwCookie);
                                if (iEventCount <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                iEventIdx++;
                                if (iEventIdx >= iEventCount)
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores the source as its connection-point container and does nothing else. No connection
        /// point is looked up until the first add_ call. An object that does not implement
        /// IConnectionPointContainer makes the cast throw InvalidCastException, so no provider is
        /// created for it.
        /// </summary>
        public _DLanvoTorViewEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Looks up the non-public instance method named Finalize on this exact type through
        /// reflection and invokes it on this instance. GC.SuppressFinalize then keeps the garbage
        /// collector from also running finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            typeof(_DLanvoTorViewEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

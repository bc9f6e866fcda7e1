/*
 * Turns the events of a COM connection point into .NET add and remove accessors, one pair per
 * event. The constructor only stores the container. The first add calls Init, which looks up the
 * connection point and creates the helper list. Each add then creates a sink helper, advises it,
 * and records its cookie and delegate; each remove finds the first helper holding an equal
 * delegate, takes it out of the list and unadvises its cookie. When the last helper of any event
 * goes, m_ConnectionPoint and m_aEventSinkHelpers are both cleared, so the next add runs Init
 * again. All accessors, and Finalize through Dispose, do this work under the provider instance's
 * own lock.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;
    
    internal sealed partial class ICodeSenseEvents_EventProvider : ICodeSenseEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Set once from the constructor argument and read only by Init. Nothing in this class
        /// replaces it, so every reconnection asks the same container again.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one entry per live subscription across all event types, in the order the adds
        /// succeeded. It is null before the first add, after the last remove and after Finalize.
        /// While it is non-null it is paired with a non-null m_ConnectionPoint, and it is only
        /// touched under the instance lock.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The add accessors test exactly this field to decide whether Init must run. Each cookie
        /// stored on a helper in the list was issued by the connection point held here, which is
        /// why Unadvise is always called on this field.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface and starts an empty helper list. Only
        /// the add accessors call this, while holding the instance lock and only when
        /// m_ConnectionPoint is null. It relies on the constructor having set
        /// m_ConnectionPointContainer. When it returns normally, m_ConnectionPoint and
        /// m_aEventSinkHelpers are both set; the remove accessors later null them together.
        /// </summary>
        private void Init()
        {
            // The out result goes into a local, so the field is written only after
            // FindConnectionPoint has returned without throwing.
            UCOMIConnectionPoint connectionPoint = null;
            // Filled from the byte array below and then passed by ref, so it must be assigned
            // before the lookup call.
            System.Guid iid;

            // These 16 bytes form the identifier of the outgoing interface, in the layout that the
            // Guid(byte[]) constructor reads. That constructor throws ArgumentException for an
            // array of any other length. Changing any single byte names a different interface, so
            // FindConnectionPoint would look up something else.
            byte[] iidBytes = new byte[16];

            // Indices 0 through 15 are each written once, in order, so the whole array is set
            // before the Guid is built from it.
            iidBytes[0] = 173;

            iidBytes[1] = 87;

            iidBytes[2] = 157;

            iidBytes[3] = 162;

            iidBytes[4] = 146;

            iidBytes[5] = 132;

            iidBytes[6] = 173;

            iidBytes[7] = 71;

            iidBytes[8] = 166;

            iidBytes[9] = 193;

            iidBytes[10] = 155;

            iidBytes[11] = 104;

            iidBytes[12] = 103;

            iidBytes[13] = 123;

            iidBytes[14] = 24;

            iidBytes[15] = 47;
            // The Guid is built from all sixteen bytes at once. Its value never varies, so every
            // run of Init asks the container for the same interface.
            iid = new System.Guid(iidBytes);

            // If the container has no connection point for this identifier, it returns a failure
            // HRESULT and interop raises it as an exception. In that case m_ConnectionPoint stays
            // null, the list is not created, and the next add runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            // From this point the add accessors see a non-null field and skip Init until a remove
            // or Finalize clears it. The list is created right after, still inside the caller's
            // lock, so no other accessor ever sees the connection point without its list.
            m_ConnectionPoint = connectionPoint;
            // A new list is created each time Init runs. When the last helper is removed, the list
            // and the connection point are dropped together, so helpers from an earlier connection
            // never sit in the list of a later one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }
        /// <summary>
        /// Subscribes a CodeTipInitialize handler. Each call creates its own sink helper and Advise
        /// cookie, so adding the same handler twice creates two sinks and two callbacks for one
        /// event. The connection point is found on the first add, not at construction.
        /// </summary>
        public void add_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler)
        {
            // The lock object is the provider instance itself. Any code that locks this same
            // instance contends with every add and remove here.
            System.Threading.Monitor.Enter(this);
            // The try begins only after the lock is held, so the finally always releases a lock
            // that was actually taken, even when Init or Advise throws.
            try
            {
                // A null m_ConnectionPoint means either that no handler was ever added or that the
                // last one was removed. In both cases Init must run before Advise.
                if ((this.m_ConnectionPoint == null))
                {
                    // If Init throws, the exception leaves this accessor before any helper is
                    // created, and both fields stay null for the next attempt.
                    this.Init();
                }
                // Only the CodeTipInitialize delegate field is assigned on this helper. That is
                // the field remove_CodeTipInitialize tests.
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                // Receives the cookie that Advise writes through its out parameter. The helper
                // keeps its own copy so that a matching remove or Finalize can end exactly this
                // subscription.
                int tmp2 = 0;

                // Advise runs before anything is recorded. If it throws, the helper never enters
                // the list and no cookie exists to undo.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                // The cookie is stored on the helper because the remove accessor passes exactly
                // this value to Unadvise.
                tmp.m_dwCookie = tmp2;
                // The delegate is stored after Advise, so the sink is already registered for a
                // short time before its handler is set.
                tmp.m_CodeTipInitializeDelegate = handler;
                // The helper goes into the list only after Advise has succeeded. Every entry in
                // the list therefore has a live cookie on the current connection point.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Runs on every path, including a throw from Init or Advise, so a failed subscribe
                // never leaves the provider locked for other threads.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one CodeTipInitialize subscription. The scan runs in list order and stops at
        /// the first helper whose CodeTipInitialize delegate equals handler, so a handler added
        /// twice needs two removes. A handler that is null or was never added matches nothing and
        /// changes nothing.
        /// </summary>
        public void remove_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler)
        {
            // This is the same instance lock the add accessors use. A remove therefore never sees
            // a helper that is advised but not yet listed, or a connection point without its list.
            System.Threading.Monitor.Enter(this);
            // From here on, the finally guarantees Monitor.Exit even if Unadvise throws partway
            // through the removal.
            try
            {
                // Count is read once. That snapshot bounds the scan and also tells, after a
                // removal, whether this was the last helper of any event type.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                // The scan starts at the oldest helper, which is why the earliest matching
                // subscription is the one removed.
                int index = 0;

                // An empty list, or none (before the first add or after the last remove), skips
                // the scan entirely, so removing from an empty provider changes nothing.
                if ((0 < count))
                {
                    // A do-while is used here because the 0 < count guard has already proved that
                    // index 0 exists.
                    do
                    {
                        // The cast succeeds because the add accessors put nothing but
                        // ICodeSenseEvents_SinkHelper objects into the list. ArrayList hands
                        // elements back typed as object.
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check comes first because helpers created for other events
                        // carry no CodeTipInitialize delegate. Delegate equality compares target
                        // and method, so a new delegate built over the same method and object
                        // still matches.
                        if (((helper.m_CodeTipInitializeDelegate != null) 
                                    && helper.m_CodeTipInitializeDelegate.Equals(handler)))
                        {
                            // The helper is taken out of the list before Unadvise. If Unadvise
                            // throws, the helper is already gone, and the connection point keeps
                            // the fields it had.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie is the one Advise returned for this helper. Unadvise ends
                            // only that sink's subscription and leaves the other helpers
                            // connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list's size before the removal. A value above 1 means
                            // other helpers remain. For example, 3 before the removal leaves 2,
                            // and both fields stay as they are. A value of 1 leaves 0, so the code
                            // falls through and drops the connection.
                            if ((1 < count))
                            {
                                // Both fields stay set, because the helpers that remain, of this
                                // event or any other, still need the connection point.
                                break;
                            }
                            // This runs only when the list has just become empty. Clearing
                            // m_ConnectionPoint makes the next add call Init again, which finds
                            // the connection point afresh and creates a new list.
                            this.m_ConnectionPoint = null;
                            // Cleared together with m_ConnectionPoint, so the two fields stay null
                            // or non-null together. If Unadvise threw above, this line is skipped;
                            // the emptied list and the old connection point then stay in place,
                            // and the next add reuses them without calling Init.
                            this.m_aEventSinkHelpers = null;
                            // The scan must end here because RemoveAt has shifted later entries
                            // down one index, and count no longer matches the list's Count.
                            break;
                        }
                        // Reached only when the helper at this index does not match. No RemoveAt
                        // has happened yet, so count still equals the list's size and bounds the
                        // scan correctly.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                // Releases the lock on every path, including an exception from Unadvise after the
                // helper has already left the list.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a CodeListHotTrack handler through a new sink and cookie. The same lock, lazy
        /// Init and Advise-then-record order as the other add accessors apply.
        /// </summary>
        public void add_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // If the container offers no matching connection point, Init throws. The
                    // exception leaves before a helper exists, and the fields stay null.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Advise registers the new helper with the connection point and returns a cookie
                // through tmp2. If it throws, the list stays exactly as it was.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeListHotTrackDelegate = handler;
                // Appending keeps the list in subscription order. That order decides which of two
                // equal CodeListHotTrack handlers a later remove ends first.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first helper whose CodeListHotTrack delegate equals handler. If that helper
        /// was the last entry of any event type, the connection point and list are dropped.
        /// </summary>
        public void remove_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list counts as zero, so a remove that comes before any add, or after the
                // connection was dropped, does no work.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers whose CodeListHotTrack field is set are compared. Equals
                        // returns false for a null argument, so passing null matches nothing.
                        if (((helper.m_CodeListHotTrackDelegate != null) 
                                    && helper.m_CodeListHotTrackDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the total from before RemoveAt, across every event type.
                            // With one CodeListHotTrack helper and one KeyDown helper, count is 2,
                            // so the connection stays for KeyDown.
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeListSelChange handler. Each call advises a separate sink, so one
        /// handler can be connected more than once.
        /// </summary>
        public void add_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Only the first add after construction, after the last remove or after
                    // Dispose reaches Init. Every other add reuses the connection point already
                    // held.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Each call gets its own cookie here, so two adds of one handler are two
                // independent subscriptions with two cookies.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeListSelChangeDelegate = handler;
                // The helper is added only once its cookie and delegate are both set, so remove
                // and Finalize never see a half-filled entry.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one CodeListSelChange subscription at most per call. An unknown or null handler
        /// leaves the list and the connection as they were.
        /// </summary>
        public void remove_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The size is read once under the lock. Nothing else can change the list during
                // the scan, because every method that writes it takes the same lock.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // This is delegate equality: a handler built again from the same method
                        // and target compares equal, while one over a different target does not.
                        if (((helper.m_CodeListSelChangeDelegate != null) 
                                    && helper.m_CodeListSelChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie that Advise returned for this very helper, so only
                            // this subscription ends and helpers for other events keep receiving
                            // calls.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeListSelWord handler. If Advise fails, no helper is recorded and the
        /// list is unchanged.
        /// </summary>
        public void add_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // A failed Init propagates out of this accessor, and the finally below still
                    // releases the lock.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                // The cookie is the only link between this helper and its registration on the
                // connection point; Unadvise needs it to end the subscription.
                tmp.m_dwCookie = tmp2;
                // Only the CodeListSelWord field is assigned on this helper, so the remove
                // accessors for other events skip it.
                tmp.m_CodeListSelWordDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first helper holding an equal CodeListSelWord delegate, removes it from the
        /// list, then calls Unadvise with its cookie, in that order.
        /// </summary>
        public void remove_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Worked case: with helpers [CodeListSelWord h, Click g] the snapshot is 2. h is
                // found at index 0 and removed, and because 1 < 2, the Click subscription and the
                // connection point remain.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_CodeListSelWordDelegate != null) 
                                    && helper.m_CodeListSelWordDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The pre-removal total decides whether anything is still subscribed.
                            // A count of 1 means this was the only helper of any event.
                            if ((1 < count))
                            {
                                break;
                            }
                            // Dropping the connection point makes the next add of any event go
                            // through Init again.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeTipUpdate handler. When this is the first handler, Init runs first
        /// under the same lock.
        /// </summary>
        public void add_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs inside the lock, so two threads adding their first handlers at the
                    // same moment cannot both look up the connection point.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // If Advise throws after a successful Init, m_ConnectionPoint and the empty list
                // keep their values, so a retry skips Init and advises on the same connection
                // point.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeTipUpdateDelegate = handler;
                // After this line the list holds one more entry, and that entry's cookie was
                // issued by the current connection point.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one CodeTipUpdate subscription. The count read on entry decides whether the
        /// removed helper was the only one left.
        /// </summary>
        public void remove_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                // Skips the scan when nothing is subscribed, which also avoids indexing an empty
                // list.
                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The field is tested for null first, so helpers of other events are
                        // passed over without calling Equals.
                        if (((helper.m_CodeTipUpdateDelegate != null) 
                                    && helper.m_CodeTipUpdateDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            // The list is released together with the connection point. A later
                            // Init creates a new list instead of reusing this empty one.
                            this.m_aEventSinkHelpers = null;
                            // Ends the scan at once, because after RemoveAt the index and count no
                            // longer describe the list.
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
        /// Subscribes a CodeTipCancel handler through a new helper that carries only this one
        /// delegate.
        /// </summary>
        public void add_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs when m_ConnectionPoint is null, whether no handler was ever added or
                    // the last one of any event was removed.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The cookie lands in tmp2 first and is copied onto the helper only when Advise
                // returns normally.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                // A null handler is stored as null. The helper is still advised and listed, but no
                // remove can match it because each remove skips null fields, so only Finalize ends
                // such an entry.
                tmp.m_CodeTipCancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the earliest-added CodeTipCancel subscription whose delegate equals handler.
        /// Later duplicates stay connected.
        /// </summary>
        public void remove_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When the list is null, count becomes 0 and the do-while never starts.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Example: with helpers [CodeTipCancel h, CodeTipCancel h] and count 2,
                        // index 0 matches and that entry is removed and unadvised. The second h
                        // stays connected until another remove.
                        if (((helper.m_CodeTipCancelDelegate != null) 
                                    && helper.m_CodeTipCancelDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // If this throws, the finally still releases the lock, and the helper
                            // stays out of the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeTip handler. The cookie from Advise is kept on the helper for the later
        /// Unadvise.
        /// </summary>
        public void add_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The lookup is put off until here, so constructing the provider makes no COM
                    // call if no handler is ever added.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeTipDelegate = handler;
                // The remove accessors and Finalize use this list entry to find the cookie again.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // In a finally, so an exception from Init or Advise cannot leave the instance lock
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one CodeTip subscription. The scan stops right after the removal because the
        /// indices have shifted.
        /// </summary>
        public void remove_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // count is fixed on entry while RemoveAt changes the real size, which is why the
                // code breaks right after a removal instead of going on scanning.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test has to come first, since calling Equals on a null field
                        // would throw NullReferenceException.
                        if (((helper.m_CodeTipDelegate != null) 
                                    && helper.m_CodeTipDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: 4 helpers before the removal leave 3, so the connection
                            // point and the list stay as they are.
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeListChar handler under the instance lock. The connection point is
        /// looked up on demand.
        /// </summary>
        public void add_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The caller that adds first pays for the lookup, and later adds share its
                    // result.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                // tmp2 holds the cookie issued for this one sink. It is stored unchanged and later
                // passed back to Unadvise.
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeListCharDelegate = handler;
                // ArrayList.Add appends at the end, so the remove scan reaches the oldest
                // CodeListChar subscription first.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching CodeListChar helper. Helpers created for other events are
        /// skipped because this delegate field is null for them.
        /// </summary>
        public void remove_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The same value bounds the loop and later serves as the size before the removal.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_CodeListCharDelegate != null) 
                                    && helper.m_CodeListCharDelegate.Equals(handler)))
                        {
                            // RemoveAt shifts every later helper down one place. The scan stops
                            // right after this, so no entry is skipped or read twice.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Reached only when count was 1, meaning the list is now empty.
                            // Clearing both fields returns the provider to the state it had just
                            // after construction.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeListCancel handler, with one Advise per call.
        /// </summary>
        public void add_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After Dispose both fields are null again, so this call reconnects through
                    // Init.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // A throw from Advise reaches the caller with no helper recorded, while the
                // connection point found by Init stays held.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeListCancelDelegate = handler;
                // The helper joins the one list shared by every event type; there is no separate
                // list per event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one CodeListCancel subscription. If that leaves no helpers of any kind, both
        /// m_ConnectionPoint and m_aEventSinkHelpers become null.
        /// </summary>
        public void remove_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reading Count on a null list would throw, so the null test comes first.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The match uses equality, not reference identity, so the caller does not
                        // need the same delegate instance that was passed to the add.
                        if (((helper.m_CodeListCancelDelegate != null) 
                                    && helper.m_CodeListCancelDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The total counts helpers of every event. A single CodeListCancel
                            // helper beside two Click helpers gives count 3, so removing it keeps
                            // the connection.
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeListSelMade handler. The helper is recorded only after Advise succeeds.
        /// </summary>
        public void add_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init leaves an empty list and a held connection point, and Advise below uses
                    // that connection point.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The helper object itself is passed as the sink, and the returned cookie
                // identifies this one registration.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                // The remove scan later compares the handler against this field.
                tmp.m_CodeListSelMadeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one CodeListSelMade subscription by delegate equality, then ends that sink's
        /// connection with its stored cookie.
        /// </summary>
        public void remove_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                // A zero count skips everything and leaves both fields as they were.
                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the first helper that passes this test is affected. Later equal
                        // ones each need another remove.
                        if (((helper.m_CodeListSelMadeDelegate != null) 
                                    && helper.m_CodeListSelMadeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie is read through the local reference, which stays valid
                            // after RemoveAt has taken the helper out of the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CodeList handler through a separate sink and cookie.
        /// </summary>
        public void add_CodeList(ICodeSenseEvents_CodeListEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init must succeed before Advise, because Advise is called on the connection
                    // point that Init stores.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The cookie returned here is unique to this helper, even when another helper
                // carries an equal CodeList delegate.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CodeListDelegate = handler;
                // Recording the helper is the last step, so a failure in any earlier step leaves
                // the list untouched.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first helper holding an equal CodeList delegate. A second add of the same
        /// handler needs a second remove.
        /// </summary>
        public void remove_CodeList(ICodeSenseEvents_CodeListEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: three helpers give count 3, so the loop visits indices 0, 1 and 2 at
                // most.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_CodeListDelegate != null) 
                                    && helper.m_CodeListDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                // Other helpers remain, so the method returns with both fields
                                // unchanged.
                                break;
                            }
                            // Reached only after the single remaining helper is gone, so the next
                            // add of any event calls Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a FindWrapped handler. A null m_ConnectionPoint triggers Init first.
        /// </summary>
        public void add_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler)
        {
            // Locks on the provider object itself. Monitor allows the same thread to enter again,
            // so nested calls on one thread do not block.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Creates the list as well, so the Add call below always has a list to write
                    // to.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Each successful Advise adds one registration on the connection point, which a
                // single matching Unadvise later removes.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_FindWrappedDelegate = handler;
                // The new entry goes at the end, behind any helpers added earlier for this or
                // other events.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one FindWrapped subscription. Nothing changes when no helper holds an equal
        /// delegate.
        /// </summary>
        public void remove_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When no subscriptions exist, this yields 0 and the method ends without touching
                // either field.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers whose FindWrapped field is null belong to other events and are
                        // never compared.
                        if (((helper.m_FindWrappedDelegate != null) 
                                    && helper.m_FindWrappedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends only the registration identified by this helper's cookie.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Clearing the connection point together with the list makes the next
                            // add find the connection point afresh through Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes an OvertypeChange handler with its own Advise cookie.
        /// </summary>
        public void add_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Called only when no connection point is held. While any helper is listed,
                    // the existing one is reused.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // tmp2 is overwritten with the cookie for this registration before it is read.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_OvertypeChangeDelegate = handler;
                // The helper is listed only after both its cookie and its delegate are set.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one OvertypeChange subscription. If the list held only this helper, the
        /// connection point is dropped and found again on the next add.
        /// </summary>
        public void remove_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: with five helpers listed, count is 5 and the scan covers indices 0
                // through 4.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test filters out helpers created for other events before Equals
                        // is called.
                        if (((helper.m_OvertypeChangeDelegate != null) 
                                    && helper.m_OvertypeChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count 5 the removal leaves 4, so the method exits here and
                            // keeps both fields.
                            if ((1 < count))
                            {
                                break;
                            }
                            // Only a pre-removal count of 1 reaches this line.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a MouseUp handler. Each call adds one entry to m_aEventSinkHelpers.
        /// </summary>
        public void add_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The lock is already held, so the lookup and the list creation happen before
                    // any other accessor can run.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers the helper with the connection point. On failure the exception
                // propagates, and the finally releases the lock.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_MouseUpDelegate = handler;
                // Each call grows the list by exactly one entry, however many times the same
                // handler is added.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first MouseUp helper whose delegate equals handler. The helper leaves the
        /// list before Unadvise runs.
        /// </summary>
        public void remove_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The value is read once, so the later test against 1 reflects the size before
                // this removal.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper in list order whose MouseUp delegate equals the handler
                        // is the one selected.
                        if (((helper.m_MouseUpDelegate != null) 
                                    && helper.m_MouseUpDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Leaves no connection point held, so the next add of any event calls
                            // Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a MouseMove handler through a new sink.
        /// </summary>
        public void add_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Both fields are set after this returns, so the Advise and Add below can rely
                    // on them.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Every add gets a new cookie, even for a handler that is already subscribed.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                // Assigned only on this helper, so removes for other events pass it by.
                tmp.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one MouseMove subscription at most per call, in the order the subscriptions
        /// were added.
        /// </summary>
        public void remove_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, which this treats as count 0.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        // Entries come back typed as object from ArrayList, so the cast is needed
                        // before the delegate field can be read.
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MouseMoveDelegate != null) 
                                    && helper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            // Removing by index drops exactly the helper just matched, even when
                            // other entries hold equal delegates.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                // Leaves the remaining helpers connected through the same
                                // connection point.
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a MouseDown handler, under the same lock that guards every remove.
        /// </summary>
        public void add_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init throws when the lookup fails, and this accessor then records nothing.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Advise happens inside the same lock that every remove takes, so a remove cannot
                // run between it and the Add below.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_MouseDownDelegate = handler;
                // From here the new MouseDown entry is visible to the removes and to Finalize.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one MouseDown subscription. The count snapshot taken on entry decides whether to
        /// clear both fields.
        /// </summary>
        public void remove_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                // Guards the do-while, whose body would otherwise read index 0 of an empty or null
                // list.
                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals on delegates compares their targets and methods, so an equal but
                        // separately created handler also matches.
                        if (((helper.m_MouseDownDelegate != null) 
                                    && helper.m_MouseDownDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie comes from this helper's own Advise call, so other
                            // MouseDown subscriptions stay active.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            // Both fields go null together, which is the state the add accessors
                            // test to decide whether to run Init.
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a KeyPress handler with one Advise per call.
        /// </summary>
        public void add_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs before the helper is created, so a failed lookup creates no helper.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The cookie arrives through the out argument and is stored on the helper on the
                // next line.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_KeyPressDelegate = handler;
                // Keeps the list in subscription order for the remove scan.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first KeyPress helper with an equal delegate. Null or unknown handlers
        /// change nothing.
        /// </summary>
        public void remove_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no list the count is 0, and the remove returns without doing anything.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers carrying a KeyPress delegate can match.
                        if (((helper.m_KeyPressDelegate != null) 
                                    && helper.m_KeyPressDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Called after RemoveAt, and it ends only this helper's registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advances past a non-matching helper. A match always leaves the loop
                        // through a break instead.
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
        /// Subscribes a KeyUp handler. The helper is listed only after a successful Advise.
        /// </summary>
        public void add_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The connection point is looked up on the first KeyUp add when no other event
                    // has a subscription.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // If this throws, the lock is still released in the finally and no entry is added.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_KeyUpDelegate = handler;
                // Puts the helper last in the shared list.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one KeyUp subscription and passes that helper's stored cookie to Unadvise.
        /// </summary>
        public void remove_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: after two adds the snapshot is 2, and the scan can check at most two
                // entries.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Checks the KeyUp field only, so a KeyUp handler never removes a helper
                        // subscribed under another event.
                        if (((helper.m_KeyUpDelegate != null) 
                                    && helper.m_KeyUpDelegate.Equals(handler)))
                        {
                            // Removing before Unadvise means a failing Unadvise still leaves the
                            // helper out of the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                // More than one helper existed, so something is still subscribed
                                // and the connection point stays.
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a KeyDown handler through its own sink and cookie.
        /// </summary>
        public void add_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Sets both m_ConnectionPoint and a new empty list before the helper is
                    // advised.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The helper's registration starts here, identified by the cookie written to tmp2.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                // This is the field remove_KeyDown compares against.
                tmp.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one KeyDown subscription. The last removal of any event type releases the
        /// connection point.
        /// </summary>
        public void remove_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Taking the count under the lock keeps it accurate for the whole scan.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The scan goes from index 0 upward, so the oldest KeyDown subscription is
                        // found first.
                        if (((helper.m_KeyDownDelegate != null) 
                                    && helper.m_KeyDownDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                // Exits without clearing fields, since helpers of other events may
                                // remain; for example, count 3 before the removal leaves 2.
                                break;
                            }
                            // After this, m_ConnectionPoint is null, and the add accessors take
                            // that as the signal to run Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a RegisteredCmd handler. Init runs first when no connection point is held.
        /// </summary>
        public void add_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init is skipped while any subscription of any event keeps the connection
                    // point held.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Advise must succeed before anything about this subscription is recorded.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_RegisteredCmdDelegate = handler;
                // Every listed entry therefore has a valid cookie for the current connection
                // point.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper holding an equal RegisteredCmd delegate. Helpers for other
        /// events never match.
        /// </summary>
        public void remove_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The snapshot serves both as the scan limit and as the size before the removal.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals returns false for a null handler, so remove_RegisteredCmd(null)
                        // changes nothing.
                        if (((helper.m_RegisteredCmdDelegate != null) 
                                    && helper.m_RegisteredCmdDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The stored cookie identifies the registration to end, leaving other
                            // helpers connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // The list is now empty, so the provider drops its connection point
                            // until the next add.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a CmdFailure handler with a separate Advise.
        /// </summary>
        public void add_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs under the lock, so the lookup cannot be duplicated by a concurrent add.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers the helper, then the cookie and the delegate are copied onto it.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CmdFailureDelegate = handler;
                // With this entry listed, a later remove_CmdFailure can find and end the
                // subscription.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one CmdFailure subscription, then stops scanning because the list has shifted.
        /// </summary>
        public void remove_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Count is taken once here and not updated after the removal below.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only a helper with a non-null CmdFailure delegate equal to the handler
                        // is removed.
                        if (((helper.m_CmdFailureDelegate != null) 
                                    && helper.m_CmdFailureDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper has left the list at this point, and its cookie now ends
                            // its registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Both fields are cleared only when the removed helper was the last
                            // one of any event type.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a DeleteLine handler. Adding the same handler twice gives it two connections.
        /// </summary>
        public void add_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After construction, or after the last remove of any event, this is the call
                    // that finds the connection point.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // A second add of the same handler gets a second cookie here.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_DeleteLineDelegate = handler;
                // Two adds of one handler produce two list entries with different cookies.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one DeleteLine subscription. Nothing happens when the list is empty.
        /// </summary>
        public void remove_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null or empty list gives 0, which skips the loop below.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first equal DeleteLine delegate in list order selects the helper.
                        if (((helper.m_DeleteLineDelegate != null) 
                                    && helper.m_DeleteLineDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the registration that belongs to this helper's cookie and no
                            // other.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Once this runs, the next add of any event looks up the connection
                            // point again through Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes an RClick handler under the instance lock.
        /// </summary>
        public void add_RClick(ICodeSenseEvents_RClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Sets up the connection point and the list in one step.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The connection point returns the cookie for this sink through the out parameter.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_RClickDelegate = handler;
                // The helper enters the list only after Advise has returned.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first RClick helper whose delegate equals handler, then calls Unadvise with
        /// its cookie.
        /// </summary>
        public void remove_RClick(ICodeSenseEvents_RClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: helpers [RClick h, Click g, RClick h] give count 3. The first entry
                // matches and is removed, leaving 2 helpers and the connection in place.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers without an RClick delegate are skipped by the null test.
                        if (((helper.m_RClickDelegate != null) 
                                    && helper.m_RClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                // Other helpers are still listed, so the connection point must
                                // stay.
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a Return handler through a new helper and cookie.
        /// </summary>
        public void add_Return(ICodeSenseEvents_ReturnEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // A failed lookup here aborts the add before any COM registration exists.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Each Return subscription is its own registration with its own cookie.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ReturnDelegate = handler;
                // Appended last, so it is the last of any equal Return entries that a remove would
                // reach.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one Return subscription. If it was the only helper, both fields are cleared.
        /// </summary>
        public void remove_Return(ICodeSenseEvents_ReturnEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count stays at its entry value for the whole call.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Test for null, then delegate equality against the given handler.
                        if (((helper.m_ReturnDelegate != null) 
                                    && helper.m_ReturnDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Uses this helper's own cookie and touches no other registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes an RDblClick handler, advising a new sink each time.
        /// </summary>
        public void add_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Both fields are null only before the first add or after the last removal,
                    // and that is when Init runs.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // If Advise throws, nothing is added, and the exception leaves through the
                // finally.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_RDblClickDelegate = handler;
                // The list now holds this helper with its cookie and its RDblClick delegate.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one RDblClick subscription by delegate equality, in the order the subscriptions
        /// were added.
        /// </summary>
        public void remove_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Bounded by the size at entry; nothing else can modify the list while the lock is
                // held.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches on the RDblClick field alone.
                        if (((helper.m_RDblClickDelegate != null) 
                                    && helper.m_RDblClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the registration for the removed helper only.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a DblClick handler. The helper is recorded after Advise returns its cookie.
        /// </summary>
        public void add_DblClick(ICodeSenseEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Called when no connection point is held, and it also provides the list this
                    // add writes to.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The cookie from this call is the one remove_DblClick and Finalize later pass to
                // Unadvise.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_DblClickDelegate = handler;
                // Recording happens last, after every step that can throw.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching DblClick helper. Later duplicates remain connected.
        /// </summary>
        public void remove_DblClick(ICodeSenseEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A zero count means there is nothing to remove.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper with an equal DblClick delegate is the one taken out.
                        if (((helper.m_DblClickDelegate != null) 
                                    && helper.m_DblClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Only the removal of the last remaining helper clears the connection
                            // point.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a Click handler. The connection point is looked up on the first add.
        /// </summary>
        public void add_Click(ICodeSenseEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init stores the connection point and creates the list while the caller holds
                    // the lock.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers this helper, and the call may throw if the connection point rejects
                // it.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ClickDelegate = handler;
                // The Click helper joins the same list as helpers of every other event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one Click subscription. An unknown handler leaves everything in place.
        /// </summary>
        public void remove_Click(ICodeSenseEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: a single Click helper gives count 1, so removing it clears both fields.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null field is skipped before Equals is called on it.
                        if (((helper.m_ClickDelegate != null) 
                                    && helper.m_ClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Called with the cookie that was stored when this helper was advised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Both fields become null, so the next add runs Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a KillFocus handler through a separate sink.
        /// </summary>
        public void add_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Skipped when a connection point is already held from an earlier add.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // A fresh cookie is returned for this registration.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_KillFocusDelegate = handler;
                // The helper is now listed and can be found by remove_KillFocus or Finalize.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one KillFocus subscription. The helper leaves the list before its Unadvise call.
        /// </summary>
        public void remove_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list counts as empty.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares only the KillFocus field of each helper.
                        if (((helper.m_KillFocusDelegate != null) 
                                    && helper.m_KillFocusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Reached only when the removed helper was the sole remaining entry.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a SetFocus handler with its own cookie.
        /// </summary>
        public void add_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The lookup happens once per connection and is shared by all events.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The sink's registration starts here, and its cookie goes into tmp2.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_SetFocusDelegate = handler;
                // Appending keeps the removes working from the oldest entry first.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first SetFocus helper holding an equal delegate. Emptying the list drops
        /// the connection point.
        /// </summary>
        public void remove_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // This value is used both as the loop bound and to decide whether to clear the
                // fields.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers with a SetFocus delegate equal to the handler match.
                        if (((helper.m_SetFocusDelegate != null) 
                                    && helper.m_SetFocusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends only this registration, even if other SetFocus helpers hold
                            // equal delegates.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a Destroy handler, with one Advise per call.
        /// </summary>
        public void add_Destroy(ICodeSenseEvents_DestroyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // A throw from Init propagates, and no Destroy helper is created.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Each add registers one sink and receives one cookie.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_DestroyDelegate = handler;
                // From here the subscription can be found by remove_Destroy.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one Destroy subscription. Helpers for other events are skipped because their
        /// Destroy delegate is null.
        /// </summary>
        public void remove_Destroy(ICodeSenseEvents_DestroyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: two listed helpers give count 2, so a Destroy removal leaves one and
                // keeps the connection.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first match in list order is the one affected.
                        if (((helper.m_DestroyDelegate != null) 
                                    && helper.m_DestroyDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // With the list empty, the connection point is released so the next
                            // add finds it again.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a Create handler. Init runs first when needed, under the same lock.
        /// </summary>
        public void add_Create(ICodeSenseEvents_CreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After this returns, both fields are non-null.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registration precedes recording, so a failure leaves no trace in the list.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CreateDelegate = handler;
                // One more entry now exists in the shared list.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one Create subscription, then stops scanning because the indices have shifted.
        /// </summary>
        public void remove_Create(ICodeSenseEvents_CreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Captured once, so the removal below does not change the value tested later.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test stops Equals from being called on a helper created for
                        // another event.
                        if (((helper.m_CreateDelegate != null) 
                                    && helper.m_CreateDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Executed only when this removal emptied the list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a PropsChange handler through a new helper.
        /// </summary>
        public void add_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Both fields are set by this call when they are null.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers the helper as a sink and yields the cookie used later by Unadvise.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_PropsChangeDelegate = handler;
                // The entry is added only after Advise succeeded and the cookie was stored.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first PropsChange helper with an equal delegate, using the count read on
        /// entry.
        /// </summary>
        public void remove_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: with helpers [Click, PropsChange h] the count is 2, and removing h at
                // index 1 leaves the connection held for Click.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers created by other add accessors have no PropsChange delegate and
                        // fail the null test.
                        if (((helper.m_PropsChangeDelegate != null) 
                                    && helper.m_PropsChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            // Both references are cleared together so that a later add rebuilds
                            // them through Init.
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a ShowProps handler. The helper is listed only after Advise succeeds.
        /// </summary>
        public void add_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Performed under the instance lock, so concurrent adds cannot both
                    // initialise.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // If this throws, the connection point stays held and the list stays unchanged.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ShowPropsDelegate = handler;
                // The helper now counts toward the total that decides when the connection is
                // dropped.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one ShowProps subscription and ends that sink's connection with its cookie.
        /// </summary>
        public void remove_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means nothing to scan, and count is 0.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares the ShowProps field to the handler by delegate equality.
                        if (((helper.m_ShowPropsDelegate != null) 
                                    && helper.m_ShowPropsDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // The last removal makes the provider hold no connection point.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a ModifiedChange handler with a separate Advise.
        /// </summary>
        public void add_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Skipped while earlier subscriptions keep the connection point held.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers the helper, and its cookie comes back through tmp2.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ModifiedChangeDelegate = handler;
                // Listed in add order, behind all earlier subscriptions.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ModifiedChange subscription. A null handler matches nothing.
        /// </summary>
        public void remove_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read under the lock, before any removal.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals on a null argument returns false, so a null handler leaves
                        // everything as it was.
                        if (((helper.m_ModifiedChangeDelegate != null) 
                                    && helper.m_ModifiedChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // After this, the next add of any event calls Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a ViewChange handler through its own sink and cookie.
        /// </summary>
        public void add_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs before this helper is created, only when no connection point is held.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // The cookie identifies this one registration on the connection point.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ViewChangeDelegate = handler;
                // Recorded after a successful Advise, so Finalize can later unadvise it.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first ViewChange helper whose delegate equals handler. The last removal
        /// clears both fields.
        /// </summary>
        public void remove_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: count 1 means the only helper is checked. If it matches, both fields
                // are cleared after the removal.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers for other events are passed over because their ViewChange field
                        // is null.
                        if (((helper.m_ViewChangeDelegate != null) 
                                    && helper.m_ViewChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Reached only after the last helper has been removed.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a SelChange handler. Each call adds one helper to the list.
        /// </summary>
        public void add_SelChange(ICodeSenseEvents_SelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init also creates the list that the Add call below requires.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers the helper, and each SelChange add has its own cookie.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_SelChangeDelegate = handler;
                // Adds one entry, so the total count of subscriptions rises by one.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one SelChange subscription, in the order the subscriptions were added.
        /// </summary>
        public void remove_SelChange(ICodeSenseEvents_SelChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Taken at entry and not refreshed after RemoveAt.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The scan moves from index 0 upward and stops at the first equal
                        // SelChange delegate.
                        if (((helper.m_SelChangeDelegate != null) 
                                    && helper.m_SelChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Clears the connection point because no subscription of any event
                            // remains.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a VScroll handler under the instance lock.
        /// </summary>
        public void add_VScroll(ICodeSenseEvents_VScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The connection point is looked up only when none is held.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Advise returns the cookie that Unadvise will later need.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_VScrollDelegate = handler;
                // The entry joins the shared list after registration.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one VScroll subscription. The helper leaves the list before Unadvise runs.
        /// </summary>
        public void remove_VScroll(ICodeSenseEvents_VScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list becomes 0, which skips the scan.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only a VScroll delegate equal to the handler matches.
                        if (((helper.m_VScrollDelegate != null) 
                                    && helper.m_VScrollDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Only reached when count was 1 on entry.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes an HScroll handler through a new sink.
        /// </summary>
        public void add_HScroll(ICodeSenseEvents_HScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs under the lock and sets both fields.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // A new registration per call, even for a repeated handler.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_HScrollDelegate = handler;
                // Listed last, so it is reached after any earlier equal HScroll entry.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first HScroll helper with an equal delegate. Nothing changes on an empty
        /// list.
        /// </summary>
        public void remove_HScroll(ICodeSenseEvents_HScrollEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count on entry decides at the end whether the connection is kept.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper holding an equal HScroll delegate is the one removed.
                        if (((helper.m_HScrollDelegate != null) 
                                    && helper.m_HScrollDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Resets to the state just after construction, with no connection
                            // point and no list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Subscribes a Change handler, with one Advise per call.
        /// </summary>
        public void add_Change(ICodeSenseEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs when no helper of any event is listed.
                    this.Init();
                }
                ICodeSenseEvents_SinkHelper tmp = new ICodeSenseEvents_SinkHelper();
                int tmp2 = 0;

                // Registers this helper and receives its cookie through the out argument.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ChangeDelegate = handler;
                // After this, the Change subscription counts toward the shared total.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one Change subscription. If no helpers remain afterwards, the connection point
        /// is found again on the next add.
        /// </summary>
        public void remove_Change(ICodeSenseEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: with three listed helpers, a Change removal leaves two and keeps the
                // connection.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;

                if ((0 < count))
                {
                    do
                    {
                        ICodeSenseEvents_SinkHelper helper = ((ICodeSenseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares the Change field, and helpers of other events are skipped.
                        if (((helper.m_ChangeDelegate != null) 
                                    && helper.m_ChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((1 < count))
                            {
                                break;
                            }
                            // Drops the connection point once the list has become empty.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// Stores the container only, so no COM call happens until the first handler is added. The
        /// cast throws InvalidCastException for an object that does not implement
        /// UCOMIConnectionPointContainer. A null container passes the cast and fails only when Init
        /// first runs.
        /// </summary>
        public ICodeSenseEvents_EventProvider(object container)
        {
            // The container is the only state set here. m_ConnectionPoint and m_aEventSinkHelpers
            // stay null until the first add.
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));

        }

        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to run it again, so the
        /// cleanup happens only once.
        /// </summary>
        public void Dispose()
        {
            // Finalize takes the instance lock itself. A second Dispose finds m_ConnectionPoint
            // null, skips the Unadvise loop and only clears the fields again. An add after Dispose
            // runs Init and connects once more.
            Finalize();
            // Comes after Finalize, so if Finalize throws while unadvising, this call is skipped.
            System.GC.SuppressFinalize(this);
        }
    }
}

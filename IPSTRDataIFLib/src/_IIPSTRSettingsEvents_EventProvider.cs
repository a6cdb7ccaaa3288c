/*
 * Connects .NET event handlers to a COM connection point for the settings events. The constructor
 * keeps the container, and the first add_ call (or the first after everything was removed) runs
 * Init to look up the connection point by a fixed interface ID. Each add_ call advises a new sink
 * helper that carries one delegate and the cookie from Advise, and stores it in a list shared by
 * all six events. Each remove_ call unadvises the first helper holding an equal delegate for its
 * event, and once the list empties it releases the connection point so the next add starts over.
 * Every add_ and remove_ call locks on the instance.
 */
namespace IPSTRDataIFLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// Event provider for the "_IIPSTRSettingsEvents" source interface
    /// </summary>
    internal sealed partial class _IIPSTRSettingsEvents_EventProvider : _IIPSTRSettingsEvents_Event, IDisposable
    {
        #region Constructor

        public _IIPSTRSettingsEvents_EventProvider(object container)
        {
            // The explicit cast fails with InvalidCastException if the object does not implement
            // IConnectionPointContainer; the connection point itself is not looked up until Init.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Runs only while m_ConnectionPoint is null, which happens before the first subscription
        /// and after the last one is removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These 16 bytes form the interface ID that the container is asked for; changing them
            // would bind to a different connection point or to none.
            Guid connectionPointGuid = new
                Guid(new byte[]{0x79,0xfe,0xaf,0xf5,
                                    0x8b,0xa8,0x2f,0x4a,
                                    0xb0,0xf5,0xd4,0x9a,
                                    0x88,0x83,0x89,0xba});
            // If this call throws, the field assignment below is skipped, m_ConnectionPoint stays
            // null, and the next add_ call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint( ref connectionPointGuid,
                out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list is created here; at this point any earlier list was already set to null
            // by the last removal.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region _IIPSTRSettingsEvents_Event Members

        /// <summary>
        /// Subscribes one StatusChanged handler by giving it its own sink helper and its own
        /// connection point advise.
        /// </summary>
        public void add_StatusChanged(_IIPSTRSettingsEvents_StatusChangedEventHandler eventSink)
        {
            // Locking on the instance makes each add and remove check, change and use the
            // connection point and the list as one step.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // One helper is created for each subscription, not for each event type; only its
                // StatusChanged delegate field is set, and its other delegate fields stay null.
                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                // If Advise throws, the helper is never added to the list, so the list and the
                // connection point keep their previous state.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it must be kept with the
                // helper for removal.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_StatusChangedDelegate = eventSink;
                // This list is what every remove_ method searches, and its size decides when the
                // connection point is released.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                // Exiting in finally releases the lock even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one StatusChanged handler by finding the helper that holds it and
        /// unadvising that helper's cookie.
        /// </summary>
        public void remove_StatusChanged(_IIPSTRSettingsEvents_StatusChangedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last remove, so removing then does
                // nothing and raises no error.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so count == 1 below means the list has
                    // just become empty.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips helpers made for other events; delegate Equals
                        // matches a handler with the same target and method.
                        if ((eventSinkHelper.m_StatusChangedDelegate != null)
                            && (eventSinkHelper.m_StatusChangedDelegate.Equals(eventSink)))
                        {
                            // Removing and then breaking at once keeps the loop from reading an
                            // index that the removal shifted.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with two handlers subscribed, the first removal sees count
                            // 2 and keeps the connection point; the second sees count 1, releases
                            // it and nulls both fields.
                            if (count == 1)
                            {
                                // The runtime callable wrapper's reference is released now instead
                                // of waiting for garbage collection; Init will fetch a new
                                // connection point if needed.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a handler that was added twice
                            // needs two remove calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, but the handler is stored in
        /// m_IPSTRDiscoveredDelegate.
        /// </summary>
        public void add_IPSTRDiscovered(_IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_IPSTRDiscoveredDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on m_IPSTRDiscoveredDelegate; since the list is shared, the connection
        /// point stays held while handlers for any other event remain.
        /// </summary>
        public void remove_IPSTRDiscovered(_IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_IPSTRDiscoveredDelegate != null)
                            && (eventSinkHelper.m_IPSTRDiscoveredDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count covers helpers of all events, so this releases only when
                            // this removal empties the whole list.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, storing the handler in m_IPSTRRemovedDelegate.
        /// </summary>
        public void add_IPSTRRemoved(_IIPSTRSettingsEvents_IPSTRRemovedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_IPSTRRemovedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose m_IPSTRRemovedDelegate equals the given handler, and
        /// releases the connection point if the shared list becomes empty.
        /// </summary>
        public void remove_IPSTRRemoved(_IIPSTRSettingsEvents_IPSTRRemovedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_IPSTRRemovedDelegate != null)
                            && (eventSinkHelper.m_IPSTRRemovedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, storing the handler in m_SearchCompletedDelegate.
        /// </summary>
        public void add_SearchCompleted(_IIPSTRSettingsEvents_SearchCompletedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SearchCompletedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_SearchCompletedDelegate; a handler that was never added leaves the list and
        /// the connection point unchanged.
        /// </summary>
        public void remove_SearchCompleted(_IIPSTRSettingsEvents_SearchCompletedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_SearchCompletedDelegate != null)
                            && (eventSinkHelper.m_SearchCompletedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, storing the handler in m_FWUpdaterDiscoveredDelegate.
        /// </summary>
        public void add_FWUpdaterDiscovered(_IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_FWUpdaterDiscoveredDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_FWUpdaterDiscoveredDelegate, using the same count-before-removal rule to
        /// decide on release.
        /// </summary>
        public void remove_FWUpdaterDiscovered(_IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_FWUpdaterDiscoveredDelegate != null)
                            && (eventSinkHelper.m_FWUpdaterDiscoveredDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_StatusChanged, storing the handler in m_FWUpdaterRemovedDelegate.
        /// </summary>
        public void add_FWUpdaterRemoved(_IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IIPSTRSettingsEvents_SinkHelper eventSinkHelper = new _IIPSTRSettingsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_FWUpdaterRemovedDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_FWUpdaterRemovedDelegate; like the other remove_ methods, it removes at
        /// most one helper per call.
        /// </summary>
        public void remove_FWUpdaterRemoved(_IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler eventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIPSTRSettingsEvents_SinkHelper eventSinkHelper
                            = (_IIPSTRSettingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_FWUpdaterRemovedDelegate != null)
                            && (eventSinkHelper.m_FWUpdaterRemovedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Runs the finalizer's cleanup directly and then tells the runtime not to run it again
        /// during garbage collection.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set once in the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each live subscription across all events; null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds and again after the last handler is removed; that null state is
        /// what triggers Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion
    }
}

/*
 * Implements, in the provider's partial class, the six events of _IIPSTRSettingsEvents_Event as
 * explicit interface members that hand each handler to the provider's matching add_ or remove_
 * method. It also adds a teardown that, while holding a lock on the provider, unadvises each
 * stored sink helper by its cookie and then drops the connection point and the helper list.
 */
namespace IPSTRDataIFLib
{
	/// <summary>
	/// The events of _IIPSTRSettingsEvents_Event, each through the provider's add_/remove_ methods.
	/// </summary>
	internal sealed partial class _IIPSTRSettingsEvents_EventProvider
	{
		/// <summary>
		/// As explicit interface members, these events are reachable only through a reference typed
		/// as _IIPSTRSettingsEvents_Event.
		/// </summary>
		event _IIPSTRSettingsEvents_StatusChangedEventHandler _IIPSTRSettingsEvents_Event.StatusChanged
		{
			add { add_StatusChanged(value); }
			remove { remove_StatusChanged(value); }
		}

		event _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler _IIPSTRSettingsEvents_Event.IPSTRDiscovered
		{
			add { add_IPSTRDiscovered(value); }
			remove { remove_IPSTRDiscovered(value); }
		}

		event _IIPSTRSettingsEvents_IPSTRRemovedEventHandler _IIPSTRSettingsEvents_Event.IPSTRRemoved
		{
			add { add_IPSTRRemoved(value); }
			remove { remove_IPSTRRemoved(value); }
		}

		event _IIPSTRSettingsEvents_SearchCompletedEventHandler _IIPSTRSettingsEvents_Event.SearchCompleted
		{
			add { add_SearchCompleted(value); }
			remove { remove_SearchCompleted(value); }
		}

		event _IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler _IIPSTRSettingsEvents_Event.FWUpdaterDiscovered
		{
			add { add_FWUpdaterDiscovered(value); }
			remove { remove_FWUpdaterDiscovered(value); }
		}

		event _IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler _IIPSTRSettingsEvents_Event.FWUpdaterRemoved
		{
			add { add_FWUpdaterRemoved(value); }
			remove { remove_FWUpdaterRemoved(value); }
		}

		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point.
		/// </summary>
		public void Finalize()
		{
			// Locking the provider instance itself serializes teardown with any other code that
			// locks the same object, and the finally releases the lock even when Unadvise throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				// After a first teardown the connection point is null, so a repeated call does
				// nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (_IIPSTRSettingsEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
					{
						// An exception here leaves the loop before the two fields are cleared.
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}

/*
 * Receives the callbacks of _IIPSTRSettingsEvents and hands each one to the delegate stored for
 * it. Each delegate field is checked first, so a callback for an event whose field is unset does
 * nothing. The provider's teardown reads m_dwCookie from each helper to unadvise it.
 */
namespace IPSTRDataIFLib
{
	/// <summary>
	/// One sink per subscription: the event provider advises it on the connection point and
	/// stores the handler in the field of its event.
	/// </summary>
	internal sealed class _IIPSTRSettingsEvents_SinkHelper : _IIPSTRSettingsEvents
	{
		/// <summary>
		/// This must hold the cookie that Advise returned for this helper, since that value is all
		/// Unadvise receives.
		/// </summary>
		public int m_dwCookie;
		public _IIPSTRSettingsEvents_StatusChangedEventHandler m_StatusChangedDelegate;
		public _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler m_IPSTRDiscoveredDelegate;
		public _IIPSTRSettingsEvents_IPSTRRemovedEventHandler m_IPSTRRemovedDelegate;
		public _IIPSTRSettingsEvents_SearchCompletedEventHandler m_SearchCompletedDelegate;
		public _IIPSTRSettingsEvents_FWUpdaterDiscoveredEventHandler m_FWUpdaterDiscoveredDelegate;
		public _IIPSTRSettingsEvents_FWUpdaterRemovedEventHandler m_FWUpdaterRemovedDelegate;

		public void StatusChanged()
		{
			if (m_StatusChangedDelegate != null) m_StatusChangedDelegate();
		}

		/// <summary>
		/// This is the one callback with arguments: the cookie, both strings and the model type go
		/// to the handler unchanged.
		/// </summary>
		public void IPSTRDiscovered(int nCookie, string bstrModelName, string bstrIPAddr, int nModelType)
		{
			if (m_IPSTRDiscoveredDelegate != null) m_IPSTRDiscoveredDelegate(nCookie, bstrModelName, bstrIPAddr, nModelType);
		}

		public void IPSTRRemoved()
		{
			if (m_IPSTRRemovedDelegate != null) m_IPSTRRemovedDelegate();
		}

		public void SearchCompleted()
		{
			if (m_SearchCompletedDelegate != null) m_SearchCompletedDelegate();
		}

		public void FWUpdaterDiscovered()
		{
			if (m_FWUpdaterDiscoveredDelegate != null) m_FWUpdaterDiscoveredDelegate();
		}

		public void FWUpdaterRemoved()
		{
			if (m_FWUpdaterRemovedDelegate != null) m_FWUpdaterRemovedDelegate();
		}
	}
}

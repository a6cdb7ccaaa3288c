/*
 * Subscribes handlers to the data interface's discovery and search-completed events, starts the
 * work, then waits up to five seconds for completion before checking what the handlers recorded.
 */
using System.Threading;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The data interface's events as the program subscribes them: through the event provider,
	/// its connection point and the sink helper.
	/// </summary>
	public class DataInterfaceTests
	{
		[Fact]
		public void HandlerOnIPSTRSettingsReceivesDiscovery()
		{
			IPSTRSettings dataIF = new IPSTRSettingsClass();
			string strFound = null;
			ManualResetEvent completed = new ManualResetEvent(false);
			// Only the report for cookie 1 is kept, joined as name, address and type; strFound
			// stays null if none arrives.
			dataIF.IPSTRDiscovered += (nCookie, strName, strAddress, nType) => { if (nCookie == 1) strFound = strName + " " + strAddress + " " + nType; };
			dataIF.SearchCompleted += () => completed.Set();

			dataIF.Init();

			Assert.True(completed.WaitOne(5000));
			Assert.Equal("AVR-A56 127.0.0.1 3", strFound);
		}

		[Fact]
		public void EventsFlowAfterLastHandlerWasRemoved()
		{
			IPSTRSettings dataIF = new IPSTRSettingsClass();
			int nRemovedCalls = 0;
			ManualResetEvent completed = new ManualResetEvent(false);
			_IIPSTRSettingsEvents_SearchCompletedEventHandler removed = () => nRemovedCalls++;
			dataIF.SearchCompleted += removed;
			// Removing the only handler leaves no subscriber; the handler added next must still
			// receive SearchCompleted.
			dataIF.SearchCompleted -= removed;
			dataIF.SearchCompleted += () => completed.Set();

			dataIF.StartSearch();

			Assert.True(completed.WaitOne(5000));
			// The removed handler must never have run.
			Assert.Equal(0, nRemovedCalls);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using clInetSuiteX6;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// The COM event glue of Interop.clInetSuiteX6, with the test's own connection point in place
	/// of the absent component.
	/// </summary>
	public class InteropTests
	{
		/// <summary>
		/// This class acts as both the container and its only connection point. Cookies are
		/// count+1: the first Advise gives 1, the second gives 2.
		/// </summary>
		private class Component : IConnectionPointContainer, IConnectionPoint
		{
			public readonly List<int> Advised = new List<int>();

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				ppCP = this;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = Advised.Count + 1;
				Advised.Add(pdwCookie);
			}

			public void Unadvise(int dwCookie)
			{
				// Removes the cookie by value, so the list shows which connections are still open.
				Advised.Remove(dwCookie);
			}

			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
			public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
			public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
		}

		[Fact]
		public void DisposingAProviderUnadvisesTheHandlersStillAttached()
		{
			Component component = new Component();
			// The provider is reached by name and created by reflection, with this container as
			// its constructor argument.
			Type type = typeof(IclImap4Events_OnProgressEventHandler).Assembly.GetType("clInetSuiteX6.IclImap4Events_EventProvider");
			IDisposable provider = (IDisposable)Activator.CreateInstance(type, component);
			// Two handlers must give two Advise calls, one sink connection per handler, which the
			// count of 2 checks.
			type.GetMethod("add_OnProgress").Invoke(provider, new object[] { new IclImap4Events_OnProgressEventHandler((current, max) => { }) });
			type.GetMethod("add_OnProgress").Invoke(provider, new object[] { new IclImap4Events_OnProgressEventHandler((current, max) => { }) });
			Assert.Equal(2, component.Advised.Count);
			// Dispose must Unadvise every cookie still held, leaving the list empty.
			provider.Dispose();
			Assert.Empty(component.Advised);
		}

		[Fact]
		public void TheHttpSinkHandsWhatARedirectHandlerSetsBackToTheComponent()
		{
			IclHttpEvents_SinkHelper sink = new IclHttpEvents_SinkHelper();
			// This sets the delegate field directly, in place of the provider's wiring. The
			// handler rewrites url and handled through ref.
			sink.m_OnRedirectDelegate = (ref string url, ref bool canRedirect, ref bool handled) => { url = "http://b/"; handled = true; };
			string target = "http://a/";
			bool can = true, done = false;
			// These are passed by ref, so the asserts see what the handler wrote into the caller's
			// variables.
			sink.OnRedirect(ref target, ref can, ref done);
			Assert.Equal("http://b/", target);
			Assert.True(done);
		}
	}
}

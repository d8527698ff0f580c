/*
 * Raises events through null-checked helpers. The Raise overloads call the handler at once on the
 * caller's thread. Each BeginRaise wraps the matching Raise in a private delegate and starts it
 * with BeginInvoke, so handlers run asynchronously and the callback and state go to that
 * asynchronous call.
 */
using System;
using System.Diagnostics;

namespace GalroNix.Windows.HelperTrinity
{
	public static class EventHelper
	{
		[DebuggerHidden]
		public static void BeginRaise(EventHandler handler, object sender, AsyncCallback callback, object asyncState)
		{
			// A null handler means no subscribers, so nothing is queued and the callback is never
			// called.
			if (handler == null) return;

			new Raise_EventHandler_Object_Handler(Raise).BeginInvoke(handler, sender, callback, asyncState);
		}

		[DebuggerHidden]
		public static void BeginRaise(Delegate handler, object sender, EventArgs e, AsyncCallback callback, object asyncState)
		{
			if (handler == null) return;

			new Raise_Delegate_Object_EventArgs_Handler(Raise).BeginInvoke(handler, sender, e, callback, asyncState);
		}

		[DebuggerHidden]
		public static void BeginRaise<T>(EventHandler<T> handler, object sender, CreateEventArguments<T> createEventArguments, AsyncCallback callback, object asyncState) where T : EventArgs
		{
			// The factory is checked before the handler, so this check runs even when no one is
			// subscribed.
			ArgumentHelper.AssertNotNull(createEventArguments, "createEventArguments");


			if (handler == null) return;

			new Raise_GenericEventHandler_Object_GenericCreateEventArguments_Handler<T>(Raise<T>).BeginInvoke(handler, sender, createEventArguments, callback, asyncState);
		}

		[DebuggerHidden]
		public static void BeginRaise<T>(EventHandler<T> handler, object sender, T e, AsyncCallback callback, object asyncState) where T : EventArgs
		{
			if (handler == null) return;

			new Raise_GenericEventHandler_Object_EventArgs_Handler<T>(Raise<T>).BeginInvoke(handler, sender, e, callback, asyncState);
		}

		[DebuggerHidden]
		public static void Raise(EventHandler handler, object sender)
		{
			if (handler == null) return;

			// Subscribers get EventArgs.Empty rather than a null argument.
			handler(sender, EventArgs.Empty);
		}

		[DebuggerHidden]
		public static void Raise<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
		{
			if (handler == null) return;

			handler(sender, e);
		}

		[DebuggerHidden]
		public static void Raise(Delegate handler, object sender, EventArgs e)
		{
			if (handler == null) return;

			// DynamicInvoke binds late, so the delegate must accept a sender and these event args
			// when it runs.
			handler.DynamicInvoke(new object[] { sender, e });
		}

		[DebuggerHidden]
		public static void Raise<T>(EventHandler<T> handler, object sender, CreateEventArguments<T> createEventArguments) where T : EventArgs
		{
			ArgumentHelper.AssertNotNull(createEventArguments, "createEventArguments");

			if (handler == null) return;

			// The factory runs only when a handler exists, so arguments are never built for an
			// event with no subscribers.
			handler(sender, createEventArguments());
		}

		public delegate T CreateEventArguments<T>() where T : EventArgs;

		private delegate void Raise_Delegate_Object_EventArgs_Handler(Delegate handler, object sender, EventArgs e);

		private delegate void Raise_EventHandler_Object_Handler(EventHandler hander, object sender);

		private delegate void Raise_GenericEventHandler_Object_EventArgs_Handler<T>(EventHandler<T> handler, object sender, T e)
			where T : EventArgs;

		private delegate void Raise_GenericEventHandler_Object_GenericCreateEventArguments_Handler<T>(EventHandler<T> handler, object sender, CreateEventArguments<T> createEventArguments)
			where T : EventArgs;
	}
}

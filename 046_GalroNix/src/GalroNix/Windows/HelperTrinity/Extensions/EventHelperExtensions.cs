/*
 * Exposes EventHelper's Raise and BeginRaise as extension methods on EventHandler, EventHandler<T>
 * and Delegate, so an event field can be raised as handler.Raise(sender, e). Each method forwards
 * its arguments unchanged to the EventHelper overload of the same shape, and DebuggerHidden keeps
 * the debugger from stepping into these wrappers.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using GalroNix.Framework;

namespace GalroNix.Windows.HelperTrinity.Extensions
{
    public static class EventHelperExtensions
    {
        [DebuggerHidden]
        public static void BeginRaise( this EventHandler handler, Object sender, AsyncCallback callback, Object asyncState )
        {
            EventHelper.BeginRaise( handler, sender, callback, asyncState );
        }

        /// <summary>
        /// The Delegate overloads accept any delegate type; an EventHandler&lt;T&gt; with a T
        /// argument binds to the generic overload instead, because its parameter types match more
        /// closely.
        /// </summary>
        [DebuggerHidden]
        public static void BeginRaise( this Delegate handler, Object sender, EventArgs e, AsyncCallback callback, Object asyncState )
        {
            EventHelper.BeginRaise( handler, sender, e, callback, asyncState );
        }

        /// <summary>
        /// This overload passes a CreateEventArguments factory rather than an instance, leaving
        /// EventHelper to build the arguments.
        /// </summary>
        [DebuggerHidden]
        public static void BeginRaise<T>( this EventHandler<T> handler, Object sender, EventHelper.CreateEventArguments<T> createEventArguments, AsyncCallback callback, Object asyncState )
            where T : EventArgs
        {
            EventHelper.BeginRaise( handler, sender, createEventArguments, callback, asyncState );
        }

        [DebuggerHidden]
        public static void BeginRaise<T>( this EventHandler<T> handler, Object sender, T e, AsyncCallback callback, Object asyncState )
            where T : EventArgs
        {
            EventHelper.BeginRaise( handler, sender, e, callback, asyncState );
        }

        /// <summary>
        /// No EventArgs is passed here; choosing one is left to EventHelper.
        /// </summary>
        [DebuggerHidden]
        public static void Raise( this EventHandler handler, Object sender )
        {
            EventHelper.Raise( handler, sender );
        }

        [DebuggerHidden]
        public static void Raise<T>( this EventHandler<T> handler, Object sender, T e )
            where T : EventArgs
        {
            EventHelper.Raise( handler, sender, e );
        }

        [DebuggerHidden]
        public static void Raise( this Delegate handler, Object sender, EventArgs e )
        {
            EventHelper.Raise( handler, sender, e );
        }

        [DebuggerHidden]
        public static void Raise<T>( this EventHandler<T> handler, Object sender, EventHelper.CreateEventArguments<T> createEventArguments )
            where T : EventArgs
        {
            EventHelper.Raise( handler, sender, createEventArguments );
        }
    }
}

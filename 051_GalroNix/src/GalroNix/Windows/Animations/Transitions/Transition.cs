using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GalroNix.Windows.Animations.Transitions
{
    public enum TransitionTypes
    {
        Linear
    }

    /// <summary>
    /// How far a transition has come after some time.
    /// </summary>
    public interface ITransitionType
    {
        /// <summary>
        /// The proportion done (0 to 1) after the elapsed milliseconds, and whether it is complete.
        /// </summary>
        void OnTimer(int elapsed, out double proportion, out bool completed);
    }

    /// <summary>
    /// An even change over a fixed time.
    /// </summary>
    public class TransitionType_Linear : ITransitionType
    {
        private readonly double duration;

        public TransitionType_Linear(int duration)
        {
            this.duration = Math.Max(1, duration);
        }

        public void OnTimer(int elapsed, out double proportion, out bool completed)
        {
            proportion = Math.Min(1.0, elapsed / duration);
            completed = elapsed >= duration;
        }
    }

    /// <summary>
    /// Moves a property of an object from its current value to a new one over time, on a timer of
    /// the UI thread. Numbers, colours, points, sizes and rectangles can be moved; a new transition
    /// of the same property replaces the running one.
    /// </summary>
    public static class Transition
    {
        private const int Interval = 15;

        private sealed class Running
        {
            public object Target;
            public PropertyInfo Property;
            public object Start;
            public object End;
            public ITransitionType Type;
            public DateTime Started;
        }

        private static readonly List<Running> running = new List<Running>();
        private static Timer timer;

        public static void Run(object target, string propertyName, object destinationValue, ITransitionType transitionType)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null)
                throw new ArgumentException("No property " + propertyName + " on " + target.GetType().Name, "propertyName");
            running.RemoveAll(r => r.Target == target && r.Property == property);
            running.Add(new Running
            {
                Target = target,
                Property = property,
                Start = property.GetValue(target, null),
                End = destinationValue,
                Type = transitionType,
                Started = DateTime.Now
            });
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = Interval;
                timer.Tick += timer_Tick;
            }
            timer.Start();
        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            foreach (Running r in running.ToArray())
            {
                double proportion;
                bool completed;
                r.Type.OnTimer((int)(DateTime.Now - r.Started).TotalMilliseconds, out proportion, out completed);
                object value = completed ? r.End : Interpolate(r.Start, r.End, proportion);
                Control control = r.Target as Control;
                if (control != null && control.IsDisposed)
                    completed = true;
                else
                    r.Property.SetValue(r.Target, value, null);
                if (completed)
                    running.Remove(r);
            }
            if (running.Count == 0)
                timer.Stop();
        }

        private static int Mix(int a, int b, double p)
        {
            return (int)Math.Round(a + (b - a) * p);
        }

        private static object Interpolate(object start, object end, double p)
        {
            if (start is int)
                return Mix((int)start, (int)end, p);
            if (start is float)
                return (float)((float)start + ((float)end - (float)start) * p);
            if (start is double)
                return (double)start + ((double)end - (double)start) * p;
            if (start is Color)
            {
                Color a = (Color)start, b = (Color)end;
                return Color.FromArgb(Mix(a.A, b.A, p), Mix(a.R, b.R, p), Mix(a.G, b.G, p), Mix(a.B, b.B, p));
            }
            if (start is Point)
            {
                Point a = (Point)start, b = (Point)end;
                return new Point(Mix(a.X, b.X, p), Mix(a.Y, b.Y, p));
            }
            if (start is Size)
            {
                Size a = (Size)start, b = (Size)end;
                return new Size(Mix(a.Width, b.Width, p), Mix(a.Height, b.Height, p));
            }
            if (start is Rectangle)
            {
                Rectangle a = (Rectangle)start, b = (Rectangle)end;
                return new Rectangle(Mix(a.X, b.X, p), Mix(a.Y, b.Y, p), Mix(a.Width, b.Width, p), Mix(a.Height, b.Height, p));
            }
            // Values that cannot be mixed change at the end.
            return p >= 1 ? end : start;
        }
    }

    public static class TransitionExtensions
    {
        /// <summary>
        /// Moves the property to the value over the milliseconds.
        /// </summary>
        public static void Animate(this object target, string propertyName, object destinationValue, int time, TransitionTypes type)
        {
            Transition.Run(target, propertyName, destinationValue, new TransitionType_Linear(time));
        }
    }
}

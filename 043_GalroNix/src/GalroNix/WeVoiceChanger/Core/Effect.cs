using System;
using System.Collections.Generic;

namespace GalroNix.WeVoiceChanger.Core
{
    /// <summary>
    /// The base of the voice changer's effects: a list of sliders made with Add, read back by
    /// index through GetParameterValue0..6, and the steps the player runs: Reset and Setup before
    /// playing, then Process for every pair of samples while the effect is Enabled.
    /// </summary>
    public abstract class Effect
    {
        private readonly List<j.t> m_sliders = new List<j.t>();

        /// <summary>
        /// The effect's name, shown in the effect list and the effect picker.
        /// </summary>
        public abstract string Name { get; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Samples per second of the sound being played; the player sets it before Setup.
        /// </summary>
        public float SamplesPerSecond { get; set; } = 44100f;

        /// <summary>
        /// The sliders in the order Add made them.
        /// </summary>
        public IList<j.t> Sliders
        {
            get { return m_sliders; }
        }

        public virtual void Reset()
        {
        }

        public abstract void Setup();

        public abstract void Process(ref float leftSample, ref float rightSample);

        public override string ToString()
        {
            return Name;
        }

        protected void Add(float defaultValue, float minimum, float maximum, float step, string name)
        {
            m_sliders.Add(new j.t(defaultValue, minimum, maximum, step, name));
        }

        protected float GetParameterValue0() { return m_sliders[0].Value; }
        protected float GetParameterValue1() { return m_sliders[1].Value; }
        protected float GetParameterValue2() { return m_sliders[2].Value; }
        protected float GetParameterValue3() { return m_sliders[3].Value; }
        protected float GetParameterValue4() { return m_sliders[4].Value; }
        protected float GetParameterValue5() { return m_sliders[5].Value; }
        protected float GetParameterValue6() { return m_sliders[6].Value; }

        protected float SampleRate() { return SamplesPerSecond; }

        protected static float Min(float a, float b) { return Math.Min(a, b); }
        protected static float Max(float a, float b) { return Math.Max(a, b); }
        protected static float Abs(float value) { return Math.Abs(value); }
        protected static int Sign(float value) { return Math.Sign(value); }
        protected static float Pow(float value, float power) { return (float)Math.Pow(value, power); }
        protected static float Exp(float value) { return (float)Math.Exp(value); }
        protected static float Log(float value) { return (float)Math.Log(value); }
        protected static float Sin(float value) { return (float)Math.Sin(value); }
        protected static float Pi() { return (float)Math.PI; }
    }
}

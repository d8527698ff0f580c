/*
 * Pitch shifter on an interleaved stereo ring. Each call writes the input pair at the counter's
 * slot, reads back at the counter scaled by a ratio, fades in from a second read at a fixed
 * offset, then mixes wet and dry. Setup derives the ring length, ratio, fade length and gains, and
 * it must precede Process.
 */
using System;
using System.ComponentModel.Composition;
using Resources;
using GalroNix.WeVoiceChanger.Core;

namespace GalroNix.WeVoiceChanger.Core
{
    [Export(typeof (Effect))]
    public class PitchDown : Effect
    {
        private int reverbSamples;
        private int dryCounter;
        private float bufCount;
        private float stereoChangeFactor;
        private float dryFactor;
        private float wetFactor;
        private int reverbOffset;
        private float reverbStep;
        private float[] bufferData = new float[65534];

        public PitchDown()
        {
            this.Add(1f, 0f, 6f, 1, StringTable.GetString99());
            this.Add(0f, 0f, 11f, 1, StringTable.GetString100());
            this.Add(0f, 0f, 99f, 1, StringTable.GetString101());
            this.Add(100f, 4f, 500f, 10, StringTable.GetString102());
            this.Add(1f, 0.001f, 1f, 0.1f, StringTable.GetString103());
            this.Add(0f, -120f, 6f, 1, StringTable.GetString104());
            this.Add(-120f, -120f, 6f, 1, StringTable.GetString105());
        }

        public override string Name
        {
            get { return StringTable.GetString106(); }
        }

        public override void Setup()
        {
            int num = this.reverbSamples;
            // Milliseconds to samples. The mask keeps the count even and no larger than 65534, so
            // 4410 stays 4410 but 70000 becomes 4464.
            this.reverbSamples = (int) (SampleRate()*0.001*GetParameterValue3()) & 65534;
            // The write counter restarts only when the ring length actually changed.
            if (num != this.reverbSamples)
            {
                this.dryCounter = 0;
            }
            // Octaves, semitones and cents combined: settings of 1, 0 and 0 give 0.5, a half-speed
            // read.
            this.bufCount = Pow(2f,
                -(GetParameterValue0() + GetParameterValue1()/12f + GetParameterValue2()/1200f));
            int num2 = (int) (Math.Max((double) this.bufCount, 0.5)*this.reverbSamples);
            this.reverbOffset = (int) (this.bufCount*this.reverbSamples)*2;
            float num3 = Math.Min(1f, Math.Max(GetParameterValue4(), 0f));
            // Fade length: with 4410 samples, a ratio of 0.5 and a full fade setting it is 2205.
            // At ratio 1 this is 0 and reverbStep becomes infinity, but the fade branch then never
            // runs.
            this.stereoChangeFactor = num3*(this.reverbSamples - num2);
            this.reverbStep = 1f/this.stereoChangeFactor;
            this.dryFactor = Pow(2f, GetParameterValue6()/6f);
            this.wetFactor = Pow(2f, GetParameterValue5()/6f);
        }

        public override void Process(ref float leftSample, ref float rightSample)
        {
            float num = leftSample;
            float num2 = rightSample;
            // Frames are left/right pairs, hence the doubling; reading at the scaled counter is
            // what changes the pitch.
            int num3 = (int) (this.dryCounter*this.bufCount)*2;
            float f = this.bufferData[this.reverbOffset + num3];
            float f2 = this.bufferData[this.reverbOffset + num3 + 1];
            this.bufferData[this.dryCounter*2] = leftSample;
            this.bufferData[this.dryCounter*2 + 1] = rightSample;
            if ((float) this.dryCounter < this.stereoChangeFactor)
            {
                // The weight rises from 0 to 1 across the fade, moving from the offset read to the
                // direct read.
                float num4 = this.dryCounter*this.reverbStep;
                leftSample = this.bufferData[num3]*num4 + f*(1f - num4);
                rightSample = this.bufferData[num3 + 1]*num4 + f2*(1f - num4);
            }
            else
            {
                leftSample = this.bufferData[num3];
                rightSample = this.bufferData[num3 + 1];
            }
            if (++this.dryCounter >= this.reverbSamples)
            {
                this.dryCounter = 0;
            }
            leftSample = leftSample*this.wetFactor + num*this.dryFactor;
            rightSample = rightSample*this.wetFactor + num2*this.dryFactor;
        }
    }
}

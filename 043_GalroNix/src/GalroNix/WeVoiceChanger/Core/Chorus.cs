/*
 * Single-channel chorus: Setup turns six parameters into a delay length in samples, a voice count,
 * per-voice phases, a phase step and two gains. Process mixes the left input with interpolated
 * taps from a circular delay line and copies the result to both channels. Setup must run before
 * Process.
 */
using System.ComponentModel.Composition;
using Resources;
using GalroNix.WeVoiceChanger.Core;

namespace GalroNix.WeVoiceChanger.Core
{
    [Export(typeof (Effect))]
    public class Chorus : Effect
    {
        private int bufferCount;
        private float m_voiceCount;
        private float m_s;
        private float m_speed;
        private float m_depth;
        private int m_bufferOffset;
        private float m_driftInSamples;
        private float m_mix;
        /// <summary>
        /// Slots 0 to 15 hold the voice phases and the delay line starts at 16384, so the two
        /// regions never overlap.
        /// </summary>
        private float[] m_buffer = new float[1000000];

        public Chorus()
        {
            this.Add(15f, 1f, 250f, 1, StringTable.GetString95());
            this.Add(1f, 1f, 8f, 1, StringTable.GetString96());
            this.Add(0.5f, 0.1f, 16f, 0.1f, StringTable.GetString13());
            this.Add(0.7f, 0f, 1f, 0.1f, StringTable.GetString97());
            this.Add(-6f, -100f, 12f, 1, StringTable.GetString11());
            this.Add(-6f, -100f, 12f, 1, StringTable.GetString12());
        }

        public override string Name
        {
            get { return StringTable.GetString98(); }
        }

        public override void Reset()
        {
            this.bufferCount = 0;
        }

        public override void Setup()
        {
            this.m_voiceCount = Min(16f, Max(GetParameterValue1(), 1f));
            // Milliseconds to samples: 15 at a 44100 rate gives 661.5.
            this.m_s = GetParameterValue0()*SampleRate()*0.001f;
            int num = 0;
            while (num < this.m_voiceCount)
            {
                // With 4 voices the phases start at 1/4, 2/4, 3/4 and 4/4 of Pi(). A count of 2.5
                // still fills three slots, because the float comparison admits 0, 1 and 2.
                this.m_buffer[num] = (num + 1)/this.m_voiceCount*Pi();
                num++;
            }
            this.m_bufferOffset = 16384;
            this.m_driftInSamples = this.m_s/this.m_voiceCount*GetParameterValue3();
            this.m_speed = GetParameterValue2()*2f*Pi()/SampleRate();
            // Every 6 units doubles a gain, so -6 gives 0.5. m_mix scales the summed taps and
            // m_depth scales the dry input.
            this.m_mix = Pow(2f, GetParameterValue4()/6f);
            this.m_depth = Pow(2f, GetParameterValue5()/6f);
        }

        public override void Process(ref float leftSample, ref float rightSample)
        {
            if ((float) this.bufferCount >= this.m_s)
            {
                this.bufferCount = 0;
            }
            float num = leftSample;
            leftSample = leftSample*this.m_depth;
            float num2 = this.m_mix/this.m_voiceCount;
            for (int i = 0; (float) i < this.m_voiceCount; i++)
            {
                float num3 = (float) this.bufferCount;
                float num4 = 0.5f;
                float num5 = 0.49f;
                float num6 = Pi();
                this.m_buffer[i] += this.m_speed;
                // The tap delay is (0.5 + 0.49·sin(πx)/(πx))·(i+1)·drift for phase x, so each
                // higher voice swings proportionally further back.
                float num7 = num3 - (num4 + num5*(Sin(num6*this.m_buffer[i])/(Pi()*this.m_buffer[i])))*(float) (i + 1)*this.m_driftInSamples;
                // One wrap in each direction brings the read position into 0..m_s.
                if (num7 < 0f)
                {
                    num7 += this.m_s;
                }
                if (num7 > this.m_s)
                {
                    num7 -= this.m_s;
                }
                float num8 = num7 - (float) ((int) num7);
                float num9 = (num7 >= this.m_s - 1f) ? 0f : (num7 + 1f);
                leftSample += (this.m_buffer[this.m_bufferOffset + (int) num7]*(1f - num8) +
                               this.m_buffer[this.m_bufferOffset + (int) num9]*num8)*num2;
            }
            // Written after the taps are read, so every tap sees only earlier input.
            this.m_buffer[this.m_bufferOffset + this.bufferCount] = num;
            this.bufferCount++;
            rightSample = leftSample;
        }
    }
}

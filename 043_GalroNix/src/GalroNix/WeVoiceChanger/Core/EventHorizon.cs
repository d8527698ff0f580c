/*
 * Per-channel level shaper. Setup converts four decibel-style parameters into linear gains and a
 * slope. Process applies an input gain, bends any magnitude above a threshold, then caps each
 * magnitude at a ceiling. Reset must run before Setup, because Setup builds every gain from the
 * two conversion factors that only Reset assigns.
 */
using System.ComponentModel.Composition;
using Resources;
using GalroNix.WeVoiceChanger.Core;

namespace GalroNix.WeVoiceChanger.Core
{
    [Export(typeof (Effect))]
    public class EventHorizon : Effect
    {
        private float m_exic;
        private float m_exlog;
        private float m_alCorrect;
        private float m_alVirtual;
        private float m_alExponat;
        private float m_waExponat;
        private float m_wa;
        private float m_waCorrect;
        private float m_waVirtual;
        private float m_secondThreshold;
        private float m_alStop;
        private float m_limitControl;
        private float m_ratio;
        private float m_thrVirtual;
        private float m_thrExponat;

        public EventHorizon()
        {
            this.Add(0f, -30f, 0f, 0.1f, StringTable.GetString107());
            this.Add(-0.1f, -20f, 0f, 0.1f, StringTable.GetString108());
            this.Add(2f, 0f, 6f, 0.01f, StringTable.GetString109());
            this.Add(10f, 3f, 20f, 0.1f, StringTable.GetString110());
        }

        public override void Reset()
        {
            // Exp(x·0.115129255) equals 10^(x/20), which turns a decibel value into a linear gain;
            // 8.685889 does the reverse on a natural log.
            this.m_exic = 8.685889f;
            this.m_exlog = 0.115129255f;
        }

        public override string Name
        {
            get { return StringTable.GetString111(); }
        }

        public override void Setup()
        {
            this.m_alCorrect = Exp(GetParameterValue0()*this.m_exlog);
            this.m_waCorrect = GetParameterValue0();
            this.m_alVirtual = Exp(GetParameterValue1()*this.m_exlog);
            this.m_waVirtual = GetParameterValue1();
            // Input gain from the difference of the first two parameters: 0 and -0.1 give about
            // 0.989.
            this.m_alExponat = Exp((this.m_waVirtual - this.m_waCorrect)*this.m_exlog);
            this.m_waExponat = this.m_waVirtual - this.m_waCorrect;
            this.m_thrVirtual = -GetParameterValue2();
            // Threshold as a linear magnitude: a third parameter of 2 gives 10^(-2/20), about
            // 0.794.
            this.m_thrExponat = Exp(this.m_thrVirtual*this.m_exlog);
            this.m_alStop = Exp(-this.m_thrVirtual*this.m_exlog);
            this.m_wa = this.m_waVirtual + 25f;
            this.m_limitControl = Exp(this.m_wa*this.m_exlog);
            this.m_secondThreshold = GetParameterValue3();
            // Slope for the part above the threshold: with -0.1 and 2 it is |1.9/26.9|, about
            // 0.071.
            this.m_ratio = Abs((this.m_waVirtual - this.m_thrVirtual)/(this.m_wa - this.m_thrVirtual));
        }

        public override void Process(ref float leftSample, ref float rightSample)
        {
            leftSample *= this.m_alExponat;
            rightSample *= this.m_alExponat;
            float num = (float) Sign(leftSample);
            float num2 = (float) Sign(rightSample);
            float num5 = Abs(leftSample);
            float num6 = Abs(rightSample);
            // A zero sample gives Log(0), which is negative infinity. The threshold test below is
            // false for it, and the final multiply by Sign(0) yields 0.
            float num3 = 2.081369f*Log(num5)*this.m_exic - this.m_waVirtual;
            float num4 = 2.081369f*Log(num6)*this.m_exic - this.m_waVirtual;
            if (num5 > this.m_thrExponat)
            {
                leftSample = num*(this.m_thrExponat + Exp(num3*this.m_ratio)*this.m_exlog);
            }
            if (num6 > this.m_thrExponat)
            {
                rightSample = num2*(this.m_thrExponat + Exp(num4*this.m_ratio)*this.m_exlog);
            }
            // Ceiling: the magnitude is capped at 10^(p/20) for the second parameter p, and the
            // sign is kept.
            leftSample = Min(this.m_alVirtual, Abs(leftSample))*Sign(leftSample);
            rightSample = Min(this.m_alVirtual, Abs(rightSample))*Sign(rightSample);
        }
    }
}

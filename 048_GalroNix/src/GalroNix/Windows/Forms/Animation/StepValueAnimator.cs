using System;

namespace GalroNix.Windows.Forms.Animation
{
    /// <summary>
    /// Moves a step between 0 and 100 towards one end by a fixed amount per frame; a hover
    /// highlight fades in forwards and out backwards.
    /// </summary>
    public class StepValueAnimator : IAnimator
    {
        private const float MaxStep = 100;

        private readonly float stepPerFrame;
        private float currentStep;
        private float target;

        public StepValueAnimator(float stepPerFrame)
        {
            this.stepPerFrame = stepPerFrame;
        }

        public event EventHandler CurrentStepChanged;

        public float CurrentStep
        {
            get { return currentStep; }
            set
            {
                value = Math.Max(0, Math.Min(MaxStep, value));
                target = value;
                SetStep(value);
            }
        }

        /// <summary>
        /// The step as a proportion from 0 to 1.
        /// </summary>
        public float CurrentProportion
        {
            get { return currentStep / MaxStep; }
        }

        private void SetStep(float value)
        {
            if (currentStep == value)
                return;
            currentStep = value;
            if (CurrentStepChanged != null)
                CurrentStepChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Heads for 100; false when already there, so there is nothing to animate.
        /// </summary>
        public bool StartForwardAnimation()
        {
            target = MaxStep;
            return currentStep != target;
        }

        public bool StartBackwardAnimation()
        {
            target = 0;
            return currentStep != target;
        }

        /// <summary>
        /// Advances by the frames that passed; false once the end is reached.
        /// </summary>
        public bool DoAnimation(int frameCount)
        {
            float delta = stepPerFrame * Math.Max(1, frameCount);
            if (currentStep < target)
                SetStep(Math.Min(target, currentStep + delta));
            else if (currentStep > target)
                SetStep(Math.Max(target, currentStep - delta));
            return currentStep != target;
        }
    }
}

namespace j
{
    /// <summary>
    /// One slider of an effect (ISliderControl binds to it): made by Effect.Add with its default,
    /// range, step and label, and holding the value the effect reads.
    /// </summary>
    public class t
    {
        private float m_value;

        public t(float defaultValue, float minimum, float maximum, float step, string name)
        {
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
            Name = name;
            m_value = defaultValue;
        }

        public float Minimum { get; private set; }
        public float Maximum { get; private set; }
        public float Step { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Kept within Minimum..Maximum.
        /// </summary>
        public float Value
        {
            get { return m_value; }
            set { m_value = System.Math.Min(Maximum, System.Math.Max(Minimum, value)); }
        }
    }
}

namespace RM3546Application
{
    /// <summary>
    /// Values shared across the forms.
    /// </summary>
    public static class GlobalData
    {
        /// <summary>
        /// The part of a channel being measured. The value is the second index of the per-part
        /// arrays of Form_Main's channel parameters: 0 holds the ":ATC" (temporary part)
        /// settings and 1 the resistance (welded part) settings.
        /// </summary>
        public enum MeasurePart
        {
            TEMPORARY,
            WELDING
        }
    }
}

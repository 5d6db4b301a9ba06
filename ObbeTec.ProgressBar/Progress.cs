namespace ObbeTec.ProgressBar
{
    /// <summary>
    /// Process-wide state of the progress display.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Whether the progress display offers a cancel button; true until HideCancelButton is called.
        /// </summary>
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}

namespace IGBTSim.Interface
{
    /// <summary>
    /// Interface of Preview/Load event.
    /// </summary>
    internal interface IPrevious
    {
        /// <summary>
        /// Prebiew data
        /// </summary>
        /// <param name="bean">Data of reflection</param>
        void SavePreviousDataEvent(ref object bean);

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="bean">Ddata of reflection</param>
        void LoadPreviousDataEvent(object bean);
    }
}

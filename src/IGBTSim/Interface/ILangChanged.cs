namespace IGBTSim.Interface
{
    /// <summary>
    /// Language change event of IGBTSim.
    /// </summary>
    internal interface ILangChanged
    {
        /// <summary>
        /// Language change event
        /// </summary>
        void CultureInfoChanged();
    }
}

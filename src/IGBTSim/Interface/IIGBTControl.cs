using System.Collections.Generic;
using IGBTCommon.Bean;
using IGBTCommon.Define;

namespace IGBTSim.Interface
{
    /// <summary>
    /// Interface of IGBTSim's common control.
    /// </summary>
    internal interface IIGBTControl : IPrevious
    {
        /// <summary>
        /// Common validation
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <returns>Validation message</returns>
        List<string> Validation(System.Windows.Forms.Control sender);

        /// <summary>
        /// Getting inform
        /// </summary>
        /// <returns>Inform</returns>
        object getInfo();
    }
}

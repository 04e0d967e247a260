/*
 * Contract with one method that receives a Windows Forms control, a Type and a string id.
 */
using System;

namespace IGBTSim.Interface
{
    internal interface ILinkageControl
    {
        void LinkageControl(System.Windows.Forms.Control ctrl, Type type, string id);
    }
}

/*
 * Contract with one method that receives a ModuleBean from whoever calls it.
 */
using IGBTCommon.Bean;

namespace IGBTSim.Interface
{
    internal interface IModuleSelectChanged
    {
        void ModuleSelectChangedEvent(ModuleBean mbean);
    }
}

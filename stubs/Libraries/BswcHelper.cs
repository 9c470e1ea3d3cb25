// Stands in for SystemDesk (not here): the helper of its basic-software plug-ins.
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Libraries.BSWPluginBase
{
    public static class BswcHelper
    {
        // The module's implementation, owned by the internal behaviour of its basic-software component;
        // a module configuration with none gets a new component, internal behaviour and implementation.
        public static ImplementationEntityValue CreateOrGetInternalBehavior(ModuleConfiguration moduleConfiguration)
        {
            if (moduleConfiguration.ModuleDescription == null)
            {
                string name = moduleConfiguration.Name;
                var component = AtomicSoftwareComponentValue.Create(name + "Swc", moduleConfiguration.Owner.Owner);
                var internalBehaviour = InternalBehaviourEntityValue.Create(name + "InternalBehaviour", component);
                moduleConfiguration.ModuleDescription = ImplementationEntityValue.Create(name + "Implementation", internalBehaviour);
            }

            return moduleConfiguration.ModuleDescription;
        }
    }
}

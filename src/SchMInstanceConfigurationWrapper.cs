/*
 * Wraps one SchM instance configuration and resolves its implementation and module configuration
 * reference strings into the objects they point to, once, at construction.
 */
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMInstanceConfigurationWrapper
    {
        private readonly IInstanceConfiguration schMInstanceConfiguration;

        private readonly Entities.SoftwareSystems.Implementation.ImplementationEntityValue implementation;

        internal Entities.SoftwareSystems.Implementation.ImplementationEntityValue Implementation
        {
            get
            {
                return implementation;
            }
        }

        private readonly Entities.EcuConfigurations.ModuleConfiguration moduleConfiguration;

        internal Entities.EcuConfigurations.ModuleConfiguration ModuleConfiguration
        {
            get
            {
                return moduleConfiguration;
            }
        }

        private SchMInstanceConfigurationWrapper(IInstanceConfiguration schMInstanceConfiguration)
        {
            this.schMInstanceConfiguration = schMInstanceConfiguration;

            // Both references are resolved through the module manager of the container's root. The
            // as casts leave Implementation or ModuleConfiguration null whenever the target is not
            // of the expected type. Later edits to the reference strings are not picked up.
            var moduleManager = ((torneTec.CmnEcuConfigBaseServices.ContainerBase)schMInstanceConfiguration).Root.GetModuleManager();

            implementation = moduleManager.GetRefTargetObject(schMInstanceConfiguration.ImplementationRef) as Entities.SoftwareSystems.Implementation.ImplementationEntityValue;
            moduleConfiguration = moduleManager.GetRefTargetObject(schMInstanceConfiguration.ModuleConfigurationRef) as Entities.EcuConfigurations.ModuleConfiguration;
        }

        /// <summary>
        /// Outside the class this is the only way to build the wrapper.
        /// SchMModuleConfigurationWrapper.Create uses it for existing instances, and
        /// CreateOrGetInstanceConfiguration uses it for new ones.
        /// </summary>
        internal static SchMInstanceConfigurationWrapper Create(IInstanceConfiguration instanceConfiguration)
        {
            return new SchMInstanceConfigurationWrapper(instanceConfiguration);
        }
    }
}

/*
 * Wraps one SchM module configuration together with wrappers for its instance configurations.
 * Create loads the existing instances in collection order. CreateOrGetInstanceConfiguration looks
 * an ECU module up by its Id among those instances. If the module is missing, it adds a new
 * instance container to both the model and the cached list, so later lookups in the same run find
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMModuleConfigurationWrapper
    {
        private readonly ISchMModuleConfiguration schMModuleConfiguration;

        internal string ModuleLiteral
        {
            get
            {
                return schMModuleConfiguration.SchMModuleLiteral;
            }
        }

        /// <summary>
        /// Cache of instance wrappers, kept in step with the model only through Create and
        /// CreateOrGetInstanceConfiguration.
        /// </summary>
        private readonly List<SchMInstanceConfigurationWrapper> schMInstanceConfigurations;

        internal List<SchMInstanceConfigurationWrapper> InstanceConfigurations
        {
            get
            {
                return schMInstanceConfigurations;
            }
        }

        internal ISchMModuleConfiguration WrappedContainer
        {
            get
            {
                return schMModuleConfiguration;
            }
        }

        private SchMModuleConfigurationWrapper(ISchMModuleConfiguration schMModuleConfiguration)
        {
            this.schMModuleConfiguration = schMModuleConfiguration;

            schMInstanceConfigurations = new List<SchMInstanceConfigurationWrapper>();
        }

        internal static SchMModuleConfigurationWrapper Create(ISchMModuleConfiguration schMModuleConfiguration)
        {
            SchMModuleConfigurationWrapper wrapper = new SchMModuleConfigurationWrapper(schMModuleConfiguration);
            foreach (IInstanceConfiguration instanceConfiguration in schMModuleConfiguration.InstanceConfiguration)
            {
                wrapper.schMInstanceConfigurations.Add(SchMInstanceConfigurationWrapper.Create(instanceConfiguration));
            }

            return wrapper;
        }
        internal SchMInstanceConfigurationWrapper CreateOrGetInstanceConfiguration(Entities.EcuConfigurations.ModuleConfiguration moduleConfiguration)
        {
            // The literal is the text after the last slash of the definition path, so
            // /torneTec/Can gives Can. With no slash, LastIndexOf yields -1 and the start index
            // becomes 0, so the whole string is used.
            string literal = moduleConfiguration.DefinitionReference.Substring(moduleConfiguration.DefinitionReference.LastIndexOf('/') + 1);

            var instance = schMInstanceConfigurations.FirstOrDefault(existing => existing.ModuleConfiguration.Id == moduleConfiguration.Id);
            if (instance == null)
            {
                IInstanceConfiguration instanceConfiguration = schMModuleConfiguration.InstanceConfiguration.AddNew(literal);
                // Continuing the example, the instance literal becomes CAN_INSTANCE while the
                // container's own name stays Can.
                instanceConfiguration.SchMInstanceLiteral = literal.ToUpper() + "_INSTANCE";
                instanceConfiguration.ModuleConfigurationRef = moduleConfiguration.QualifiedName;
                // Without a ModuleDescription, ImplementationRef is left unset.
                if (moduleConfiguration.ModuleDescription != null)
                {
                    instanceConfiguration.ImplementationRef = moduleConfiguration.ModuleDescription.QualifiedName;
                }

                instance = SchMInstanceConfigurationWrapper.Create(instanceConfiguration);
                schMInstanceConfigurations.Add(instance);
            }

            return instance;
        }
    }
}

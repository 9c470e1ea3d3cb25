/*
 * Aligns an SchM configuration with the modules of an ECU configuration, changing the SchM object
 * in place and returning that same object. The static entry point builds a private instance, whose
 * constructor snapshots the SchM module into an SchMWrapper. It then runs the update against that
 * snapshot. The update sets development error detection and prunes main function mappings. It
 * makes sure each described module has a module configuration with at least one instance, and
 * deletes module configurations no longer backed by a module. Failures are submitted as error
 * messages instead of escaping as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;


namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMConfigPlugin
    {
        #region Methods
        public static ISchM UpdateSchMConfiguration(ISchM schMConfiguration, Entities.EcuConfigurations.EcuConfiguration ecuConfiguration)
        {
            // An exception while building the wrapper lands in the bare catch below. An exception
            // during the update is caught and reported inside UpdateSchMConfigurationWrapper, so
            // it never reaches that catch.
            try
            {
                SchMConfigPlugin plugin = new SchMConfigPlugin(schMConfiguration, ecuConfiguration);

                plugin.UpdateSchMConfigurationWrapper();
            }
            // So that the false status could be returned as a message
            catch
            {
                var message = new Messages.UpdateSchMConfigurationFailedErrorMessage();
                message.Submit();
            }

            return schMConfiguration;
        }
        #endregion Methods

        #region Fields
        private readonly ISchM schMModule;
        private readonly SchMWrapper schMWrapper;
        private readonly Entities.EcuConfigurations.EcuConfiguration ecuConfiguration;
        #endregion Fields

        #region Constructor
        private SchMConfigPlugin(ISchM schMConfiguration, Entities.EcuConfigurations.EcuConfiguration ecuConfiguration)
        {
            this.schMModule = schMConfiguration;
            schMWrapper = SchMWrapper.Create(schMConfiguration);
            this.ecuConfiguration = ecuConfiguration;
        }
        #endregion Constructor

        #region Methods

        private void UpdateSchMConfigurationWrapper()
        {
            try
            {
                if (schMWrapper == null)
                {
                    return;
                }

                // True only when some module's DefinitionReference ends in /Det, compared
                // culture-invariantly; with no such module the flag is switched off.
                schMModule.SchMGeneral.SchMDevErrorDetect = ecuConfiguration.Modules.Any(m => m.DefinitionReference.EndsWith("/Det", StringComparison.InvariantCulture));

                // A mapping survives only if its reference resolves to a runnable with zero
                // trigger events. Unresolved mappings and those whose runnable has any trigger
                // event are removed from the SchM module.
                foreach (var mainFunctionMapping in this.schMWrapper.SchMMainFunctionMappings)
                {
                    if (mainFunctionMapping.MainFunction == null)
                    {
                        mainFunctionMapping.RemoveMapping();
                        continue;
                    }

                    if (mainFunctionMapping.MainFunction.TriggerEvents.Count != 0)
                    {
                        mainFunctionMapping.RemoveMapping();
                    }
                }

                var definedModuleContainers = new List<ISchMModuleConfiguration>();

                foreach (var module in ecuConfiguration.Modules)
                {
                    // Skips the SchM module itself, matched by its SourceGuid, and every module
                    // without a ModuleDescription. Their containers are therefore absent from the
                    // kept list and are deleted below.
                    if (module.Id == ((torneTec.CmnEcuConfigBaseServices.Module)schMModule).SourceGuid
                        || module.ModuleDescription == null)
                    {
                        continue;
                    }

                    SchMModuleConfigurationWrapper containerWrapper = schMWrapper.CreateOrGetSchMModuleConfiguration(module);
                    // A new instance is added only to an empty container, so a container that
                    // already holds instances gets none for this module.
                    if (containerWrapper.InstanceConfigurations.Count == 0)
                    {
                        containerWrapper.CreateOrGetInstanceConfiguration(module);
                    }

                    definedModuleContainers.Add(containerWrapper.WrappedContainer);
                }

                // remove not defined container above right initial file
                for (int index = schMModule.SchMModuleConfiguration.Count - 1; index >= 0; index--)
                {
                    // Membership is checked against the container objects collected above. The
                    // loop runs from the last index so that RemoveAt never shifts an entry still
                    // to be visited.
                    if (!definedModuleContainers.Contains(schMModule.SchMModuleConfiguration[index]))
                    {
                        schMModule.SchMModuleConfiguration.RemoveAt(index);
                    }
                }
            }
            // So that the false status could be returned as a message
            catch (Exception exception)
            {
                var message = new Messages.CommonErrorMessage(exception.Message);
                message.Submit();
            }
        }
        #endregion Methods
    }
}

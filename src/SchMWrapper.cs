/*
 * Snapshots an SchM module into wrapper lists so the configuration plugin can read and change it.
 * Create wraps the main function mappings starting from the last index, so the list holds them in
 * reverse order, and then wraps every module configuration in order.
 * CreateOrGetSchMModuleConfiguration finds a module configuration by literal or adds one to both
 * the model and the cache. Repeated calls for the same literal therefore do not create duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;




namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMWrapper
    {
        #region Fields

        private readonly ISchM wrappedModule;
        internal ISchM WrappedModule
        {
            get
            {
                return wrappedModule;
            }
        }

        /// <summary>
        /// Built once in Create; RemoveMapping changes the model but not this list.
        /// </summary>
        private readonly List<SchMMainFunctionMappingWrapper> mainFunctionMappings;

        internal List<SchMMainFunctionMappingWrapper> SchMMainFunctionMappings
        {
            get
            {
                return mainFunctionMappings;
            }
        }

        private readonly List<SchMModuleConfigurationWrapper> schMModuleConfigurations;

        internal List<SchMModuleConfigurationWrapper> SchMModuleConfigurations
        {
            get
            {
                return schMModuleConfigurations;
            }
        }

        #endregion Fields

        #region Methods

        internal static SchMWrapper Create(ISchM schMModule)
        {
            SchMWrapper wrapper = new SchMWrapper(schMModule);
            for (int index = schMModule.SchMMainFunctionMapping.Count - 1; index >= 0; index--)
            {
                var mainFunctionMapping = schMModule.SchMMainFunctionMapping[index];
                wrapper.mainFunctionMappings.Add(SchMMainFunctionMappingWrapper.Create(wrapper, mainFunctionMapping));
            }

            foreach (var module in schMModule.SchMModuleConfiguration)
            {
                wrapper.schMModuleConfigurations.Add(SchMModuleConfigurationWrapper.Create(module));
            }

            return wrapper;
        }

        internal SchMModuleConfigurationWrapper CreateOrGetSchMModuleConfiguration(Entities.EcuConfigurations.ModuleConfiguration moduleConfiguration)
        {
            // Uses the same literal rule as the instance code, e.g. Com from /torneTec/Com.
            // Modules whose definition paths share that last segment share one container.
            string literal = moduleConfiguration.DefinitionReference.Substring(moduleConfiguration.DefinitionReference.LastIndexOf('/') + 1);

            // Ordinal string equality, so a literal that differs only in case counts as a new one.
            var module = schMModuleConfigurations.FirstOrDefault(m => m.ModuleLiteral == literal);
            if (module == null)
            {
                var container = wrappedModule.SchMModuleConfiguration.AddNew(literal);
                container.SchMModuleLiteral = literal;

                module = SchMModuleConfigurationWrapper.Create(container);
                schMModuleConfigurations.Add(module);
            }
            return module;
        }

        private SchMWrapper(ISchM schMModule)
        {
            wrappedModule = schMModule;
            mainFunctionMappings = new List<SchMMainFunctionMappingWrapper>();
            schMModuleConfigurations = new List<SchMModuleConfigurationWrapper>();
        }
        #endregion Methods
    }
}

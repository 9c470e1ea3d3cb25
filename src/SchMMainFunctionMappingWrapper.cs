/*
 * Wraps one main function mapping of the SchM module and resolves its main function reference to a
 * runnable at construction. It keeps a link to the owning SchMWrapper so the mapping can later be
 * taken out of that module's mapping collection.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMMainFunctionMappingWrapper
    {
        private readonly SchMWrapper owner;
        private readonly ISchMMainFunctionMapping mainFunctionMapping;

        internal ISchMMainFunctionMapping MainFunctionMapping
        {
            get
            {
                return mainFunctionMapping;
            }
        }

        /// <summary>
        /// Null when the reference does not resolve to a RunnableValue; SchMConfigPlugin removes
        /// such mappings.
        /// </summary>
        private readonly Entities.SoftwareSystems.InternalBehaviour.RunnableValue mainFunction;

        internal Entities.SoftwareSystems.InternalBehaviour.RunnableValue MainFunction
        {
            get
            {
                return mainFunction;
            }
        }

        internal string MainFunctionRef
        {
            get
            {
                return mainFunctionMapping.SchMMainFunctionRef;
            }
        }

        private SchMMainFunctionMappingWrapper(SchMWrapper owner, ISchMMainFunctionMapping mainFunctionMapping)
        {
            this.owner = owner;
            this.mainFunctionMapping = mainFunctionMapping;

            var moduleManager = ((torneTec.CmnEcuConfigBaseServices.ContainerBase)mainFunctionMapping).Root.GetModuleManager();
            this.mainFunction = moduleManager.GetRefTargetObject(this.mainFunctionMapping.SchMMainFunctionRef) as Entities.SoftwareSystems.InternalBehaviour.RunnableValue;
        }

        internal void RemoveMapping()
        {
            if (mainFunctionMapping != null)
            {
                // Removes the container only from the SchM module's mapping collection. This
                // wrapper stays in the owner's SchMMainFunctionMappings list, so the loop in
                // SchMConfigPlugin that walks that list is not disturbed.
                owner.WrappedModule.SchMMainFunctionMapping.Remove(mainFunctionMapping);
            }
        }

        internal static SchMMainFunctionMappingWrapper Create(SchMWrapper owner, ISchMMainFunctionMapping mainFunctionMapping)
        {
            return new SchMMainFunctionMappingWrapper(owner, mainFunctionMapping);
        }
    }
}

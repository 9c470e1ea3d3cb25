// Stands in for SystemDesk (not here): the module object, the root of its containers.
using System;
using System.Reflection;

namespace torneTec.CmnEcuConfigBaseServices
{
    public class Module : ContainerBase
    {
        private ModuleManager moduleManager;
        private Guid sourceGuid;

        public Guid SourceGuid
        {
            get
            {
                return sourceGuid;
            }
        }

        public ModuleManager GetModuleManager()
        {
            return moduleManager;
        }

        internal static object Create(Type interfaceType, ModuleManager moduleManager, Guid sourceGuid)
        {
            var module = (Module)DispatchProxy.Create(interfaceType, typeof(Module));
            module.Initialize(module, interfaceType.Name);
            module.moduleManager = moduleManager;
            module.sourceGuid = sourceGuid;
            return module;
        }
    }
}

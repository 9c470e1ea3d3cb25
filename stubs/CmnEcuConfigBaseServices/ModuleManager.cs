// Stands in for SystemDesk (not here): makes the modules of a model and resolves references into it.
using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.CmnEcuConfigBaseServices
{
    public class ModuleManager
    {
        private readonly Entity model;

        private ModuleManager(Entity model)
        {
            this.model = model;
        }

        public static ModuleManager Create(Entity model)
        {
            return new ModuleManager(model);
        }

        // The module that configures the module configuration whose Id is sourceGuid.
        public T CreateModule<T>(Guid sourceGuid) where T : IModule
        {
            return (T)Module.Create(typeof(T), this, sourceGuid);
        }

        // The entity of the model whose qualified name is reference, or null when none has it.
        public object GetRefTargetObject(string reference)
        {
            return model.Find(reference);
        }
    }
}

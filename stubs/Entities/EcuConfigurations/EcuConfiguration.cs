// Stands in for SystemDesk (not here): an ECU configuration and the module configurations in it.
using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public class EcuConfiguration : Entity
    {
        private readonly EntityList<ModuleConfiguration> modules;

        public EntityList<ModuleConfiguration> Modules
        {
            get
            {
                return modules;
            }
        }

        private EcuConfiguration(string name, Entity owner)
            : base(name, owner)
        {
            modules = new EntityList<ModuleConfiguration>(this);
        }

        public static EcuConfiguration Create(string name, Entity owner)
        {
            return new EcuConfiguration(name, owner);
        }
    }

    public class ModuleConfiguration : Entity
    {
        private readonly Guid id = Guid.NewGuid();
        private readonly string definitionReference;

        public Guid Id
        {
            get
            {
                return id;
            }
        }

        // The module definition it configures, e.g. /torneTec/Det.
        public string DefinitionReference
        {
            get
            {
                return definitionReference;
            }
        }

        // The module's implementation; null when it has none.
        public ImplementationEntityValue ModuleDescription { get; set; }

        private ModuleConfiguration(string name, string definitionReference, EcuConfiguration owner)
            : base(name, owner)
        {
            this.definitionReference = definitionReference;
        }

        public static ModuleConfiguration Create(string name, string definitionReference, EcuConfiguration owner)
        {
            return new ModuleConfiguration(name, definitionReference, owner);
        }
    }
}

// Stands in for SystemDesk (not here): the implementation of a component, held by its internal behaviour.
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public class ImplementationEntityValue : Entity
    {
        private ImplementationEntityValue(string name, InternalBehaviourEntityValue owner)
            : base(name, owner)
        {
        }

        public static ImplementationEntityValue Create(string name, InternalBehaviourEntityValue owner)
        {
            return new ImplementationEntityValue(name, owner);
        }
    }
}

// Stands in for SystemDesk (not here): a port of a software component.
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public class PortValue : Entity
    {
        private PortValue(string name, AtomicSoftwareComponentValue owner)
            : base(name, owner)
        {
        }

        public static PortValue Create(string name, AtomicSoftwareComponentValue owner)
        {
            return new PortValue(name, owner);
        }
    }
}

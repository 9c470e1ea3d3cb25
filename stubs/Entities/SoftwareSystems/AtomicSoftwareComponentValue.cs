// Stands in for SystemDesk (not here): an atomic software component and its ports.
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents
{
    public class AtomicSoftwareComponentValue : Entity
    {
        private readonly EntityList<PortValue> ports;

        public EntityList<PortValue> Ports
        {
            get
            {
                return ports;
            }
        }

        private AtomicSoftwareComponentValue(string name, Entity owner)
            : base(name, owner)
        {
            ports = new EntityList<PortValue>(this);
        }

        public static AtomicSoftwareComponentValue Create(string name, Entity owner)
        {
            return new AtomicSoftwareComponentValue(name, owner);
        }

        public void ClearPortValues()
        {
            ports.Clear();
        }
    }
}

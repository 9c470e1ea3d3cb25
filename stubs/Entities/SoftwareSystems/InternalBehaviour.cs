// Stands in for SystemDesk (not here): a component's internal behaviour, its runnables and the events that trigger them.
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public class InternalBehaviourEntityValue : Entity
    {
        private readonly EntityList<RunnableValue> runnables;

        public EntityList<RunnableValue> Runnables
        {
            get
            {
                return runnables;
            }
        }

        private InternalBehaviourEntityValue(string name, AtomicSoftwareComponentValue owner)
            : base(name, owner)
        {
            runnables = new EntityList<RunnableValue>(this);
        }

        public static InternalBehaviourEntityValue Create(string name, AtomicSoftwareComponentValue owner)
        {
            return new InternalBehaviourEntityValue(name, owner);
        }

        public void ClearRunnables()
        {
            runnables.Clear();
        }
    }

    public class RunnableValue : Entity
    {
        private readonly EntityList<TriggerEventValue> triggerEvents;

        public EntityList<TriggerEventValue> TriggerEvents
        {
            get
            {
                return triggerEvents;
            }
        }

        private RunnableValue(string name, InternalBehaviourEntityValue owner)
            : base(name, owner)
        {
            triggerEvents = new EntityList<TriggerEventValue>(this);
        }

        public static RunnableValue Create(string name, InternalBehaviourEntityValue owner)
        {
            return new RunnableValue(name, owner);
        }
    }

    public class TriggerEventValue : Entity
    {
        private TriggerEventValue(string name, RunnableValue owner)
            : base(name, owner)
        {
        }

        public static TriggerEventValue Create(string name, RunnableValue owner)
        {
            return new TriggerEventValue(name, owner);
        }
    }
}

/*
 * Resets the software component belonging to an SchM module configuration. It fetches or creates
 * the BSW internal behaviour, clears that behaviour's runnables, and then clears the port values
 * of the atomic component that owns the behaviour.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;


namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin
{
    public class SchMSwcPlugin
    {
        [System.ComponentModel.Description("Usage: RunBswPluginWithArgs(\"Update SchM Component\"")]
        public static void UpdateSchMComponent(Entities.EcuConfigurations.ModuleConfiguration schMConfiguration)
        {
            var bswInternalBehaviour = torneTec.SystemDesk.Libraries.BSWPluginBase.BswcHelper.CreateOrGetInternalBehavior(schMConfiguration);
            // These are direct casts: an owner of another type throws InvalidCastException, which
            // this method does not catch.
            var bswIB = (InternalBehaviourEntityValue)bswInternalBehaviour.Owner;
            bswIB.ClearRunnables();

            var bswSWC = (AtomicSoftwareComponentValue)bswIB.Owner;
            bswSWC.ClearPortValues();
        }
    }
}

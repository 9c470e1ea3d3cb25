/*
 * Builds, in a fresh package, the model that the example program and the tests run the SchM
 * plug-in against. The model holds an ECU configuration with SchM, Det, EcuM and Can module
 * configurations. Can and SchM each get a software component with an internal behaviour, runnables
 * and an implementation. The ISchM module for the SchM configuration is seeded with mappings and a
 * container that an update is expected to rework. Instances come only from Create, and the
 * properties hand out what it built.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Autosar.SwComponents;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Example
{
    // What SystemDesk holds when it calls the plug-in: a small ECU configuration and the SchM module that configures it.
    internal class ExampleEcu
    {
        private readonly EcuConfiguration ecuConfiguration;

        internal EcuConfiguration EcuConfiguration
        {
            get
            {
                return ecuConfiguration;
            }
        }

        private readonly ModuleConfiguration schMModuleConfiguration;

        internal ModuleConfiguration SchMModuleConfiguration
        {
            get
            {
                return schMModuleConfiguration;
            }
        }

        /// <summary>
        /// The module object whose containers the update commands change; the tests read their
        /// results from here, not only from the return value.
        /// </summary>
        private readonly ISchM schM;

        internal ISchM SchM
        {
            get
            {
                return schM;
            }
        }

        private readonly InternalBehaviourEntityValue schMInternalBehaviour;

        internal InternalBehaviourEntityValue SchMInternalBehaviour
        {
            get
            {
                return schMInternalBehaviour;
            }
        }

        internal AtomicSoftwareComponentValue SchMComponent
        {
            get
            {
                // The SchM internal behaviour is created with the SchMSwc component as its owner,
                // so this cast gives that component.
                return (AtomicSoftwareComponentValue)schMInternalBehaviour.Owner;
            }
        }

        private ExampleEcu(EcuConfiguration ecuConfiguration, ModuleConfiguration schMModuleConfiguration, ISchM schM, InternalBehaviourEntityValue schMInternalBehaviour)
        {
            this.ecuConfiguration = ecuConfiguration;
            this.schMModuleConfiguration = schMModuleConfiguration;
            this.schM = schM;
            this.schMInternalBehaviour = schMInternalBehaviour;
        }

        /// <summary>
        /// Each call builds a new package, so every test works on a model of its own.
        /// </summary>
        internal static ExampleEcu Create()
        {
            var package = Package.Create("Example");
            var ecuConfiguration = EcuConfiguration.Create("Ecu", package);
            var schMModuleConfiguration = ModuleConfiguration.Create("SchM", "/torneTec/SchM", ecuConfiguration);
            ModuleConfiguration.Create("Det", "/torneTec/Det", ecuConfiguration);
            ModuleConfiguration.Create("EcuM", "/torneTec/EcuM", ecuConfiguration);
            var can = ModuleConfiguration.Create("Can", "/torneTec/Can", ecuConfiguration);

            // Qualified names follow the owner chain: this behaviour is
            // /Example/CanSwc/CanInternalBehaviour and its implementation is
            // /Example/CanSwc/CanInternalBehaviour/CanImplementation, the value the first test
            // expects as ImplementationRef.
            var canInternalBehaviour = InternalBehaviourEntityValue.Create("CanInternalBehaviour", AtomicSoftwareComponentValue.Create("CanSwc", package));
            can.ModuleDescription = ImplementationEntityValue.Create("CanImplementation", canInternalBehaviour);
            var mainFunction = RunnableValue.Create("Can_MainFunction_Write", canInternalBehaviour);
            var triggeredMainFunction = RunnableValue.Create("Can_MainFunction_Read", canInternalBehaviour);
            // Only Can_MainFunction_Read gets a trigger event; the first test expects its CanRead
            // mapping to be dropped while CanWrite stays.
            TriggerEventValue.Create("Every10ms", triggeredMainFunction);

            var schMComponent = AtomicSoftwareComponentValue.Create("SchMSwc", package);
            PortValue.Create("SchMInit", schMComponent);
            PortValue.Create("SchMDeInit", schMComponent);
            var schMInternalBehaviour = InternalBehaviourEntityValue.Create("SchMInternalBehaviour", schMComponent);
            RunnableValue.Create("SchM_Init", schMInternalBehaviour);
            RunnableValue.Create("SchM_DeInit", schMInternalBehaviour);
            schMModuleConfiguration.ModuleDescription = ImplementationEntityValue.Create("SchMImplementation", schMInternalBehaviour);

            // The manager resolves references by searching from the package root, so any qualified
            // name under /Example can be found; the module is tied to the SchM configuration
            // through its Id.
            var schM = ModuleManager.Create(package).CreateModule<ISchM>(schMModuleConfiguration.Id);
            schM.SchMMainFunctionMapping.AddNew("CanWrite").SchMMainFunctionRef = mainFunction.QualifiedName;
            schM.SchMMainFunctionMapping.AddNew("CanRead").SchMMainFunctionRef = triggeredMainFunction.QualifiedName;
            // No runnable of that name is created, so this reference points at nothing in the
            // model; the first test expects this mapping to go.
            schM.SchMMainFunctionMapping.AddNew("CanGone").SchMMainFunctionRef = canInternalBehaviour.QualifiedName + "/Can_MainFunction_Gone";
            // The ECU has no Fls module configuration; the first test expects this container to be
            // replaced by a single one for Can.
            schM.SchMModuleConfiguration.AddNew("Fls").SchMModuleLiteral = "Fls";

            return new ExampleEcu(ecuConfiguration, schMModuleConfiguration, schM, schMInternalBehaviour);
        }
    }
}

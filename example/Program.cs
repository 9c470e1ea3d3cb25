// The host's part, as SystemDesk does it: runs both plug-in commands on the example's ECU and prints what they did.
using System;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Example
{
    internal static class Program
    {
        /// <summary>
        /// Runs the configuration update first and the component update last, printing the SchM
        /// module after the first and the component's counts around the second.
        /// </summary>
        private static void Main()
        {
            var ecu = ExampleEcu.Create();

            var schM = SchMConfigPlugin.UpdateSchMConfiguration(ecu.SchM, ecu.EcuConfiguration);
            Console.WriteLine("SchMDevErrorDetect: {0}", schM.SchMGeneral.SchMDevErrorDetect);
            foreach (var mapping in schM.SchMMainFunctionMapping)
            {
                // The object behind the interface is a ContainerBase, which holds the short name,
                // so the interface value is cast to reach it.
                Console.WriteLine("SchMMainFunctionMapping {0}: {1}", ((ContainerBase)mapping).ShortName, mapping.SchMMainFunctionRef);
            }

            foreach (var moduleConfiguration in schM.SchMModuleConfiguration)
            {
                Console.WriteLine("SchMModuleConfiguration {0}: literal {1}", ((ContainerBase)moduleConfiguration).ShortName, moduleConfiguration.SchMModuleLiteral);
                foreach (var instance in moduleConfiguration.InstanceConfiguration)
                {
                    Console.WriteLine("  InstanceConfiguration {0}: literal {1}, module {2}, implementation {3}", ((ContainerBase)instance).ShortName, instance.SchMInstanceLiteral, instance.ModuleConfigurationRef, instance.ImplementationRef);
                }
            }

            // In the example this reads 2 runnables and 2 ports (SchM_Init and SchM_DeInit;
            // SchMInit and SchMDeInit); the component test expects both to be 0 afterwards.
            Console.WriteLine("SchM component before Update SchM Component: {0} runnables, {1} ports", ecu.SchMInternalBehaviour.Runnables.Count, ecu.SchMComponent.Ports.Count);
            SchMSwcPlugin.UpdateSchMComponent(ecu.SchMModuleConfiguration);
            Console.WriteLine("SchM component after Update SchM Component: {0} runnables, {1} ports", ecu.SchMInternalBehaviour.Runnables.Count, ecu.SchMComponent.Ports.Count);
        }
    }
}

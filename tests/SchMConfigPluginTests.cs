/*
 * Runs SchMConfigPlugin.UpdateSchMConfiguration on the example ECU or on a smaller hand-built one,
 * and checks the SchM module it leaves and the messages it submits. Submitted captures what one
 * call writes to the console. Together the tests require that an update prunes and fills the
 * containers, keeps the objects a first update made, sets SchMDevErrorDetect from the presence of
 * a Det module, and turns null input into error messages.
 */
using System;
using System.IO;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Example;
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1;
using Xunit;

// The stand-in's messages go to the console, which the tests read one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Tests
{
    public class SchMConfigPluginTests
    {
        [Fact]
        public void UpdateBringsTheExampleSchMInStepWithItsEcu()
        {
            var ecu = ExampleEcu.Create();
            var can = ecu.EcuConfiguration.Modules.Single(module => module.DefinitionReference == "/torneTec/Can");

            string messages = Submitted(() => SchMConfigPlugin.UpdateSchMConfiguration(ecu.SchM, ecu.EcuConfiguration));

            Assert.Equal(string.Empty, messages);
            Assert.True(ecu.SchM.SchMGeneral.SchMDevErrorDetect);
            // Single fails unless exactly one mapping is left: the example seeded CanWrite,
            // CanRead and CanGone, and only CanWrite points at an existing runnable without a
            // trigger event.
            var mapping = Assert.Single(ecu.SchM.SchMMainFunctionMapping);
            Assert.EndsWith("/Can_MainFunction_Write", mapping.SchMMainFunctionRef);
            var container = Assert.Single(ecu.SchM.SchMModuleConfiguration);
            Assert.Equal("Can", container.SchMModuleLiteral);
            var instance = Assert.Single(container.InstanceConfiguration);
            Assert.Equal("CAN_INSTANCE", instance.SchMInstanceLiteral);
            // For the example these are /Example/Ecu/Can and
            // /Example/CanSwc/CanInternalBehaviour/CanImplementation.
            Assert.Equal(can.QualifiedName, instance.ModuleConfigurationRef);
            Assert.Equal(can.ModuleDescription.QualifiedName, instance.ImplementationRef);
        }

        [Fact]
        public void SecondUpdateKeepsTheContainersAndInstancesItMade()
        {
            var ecu = ExampleEcu.Create();
            SchMConfigPlugin.UpdateSchMConfiguration(ecu.SchM, ecu.EcuConfiguration);
            var container = ecu.SchM.SchMModuleConfiguration[0];
            var instance = container.InstanceConfiguration[0];

            SchMConfigPlugin.UpdateSchMConfiguration(ecu.SchM, ecu.EcuConfiguration);

            // Same compares references, so the second update must keep the objects themselves
            // rather than rebuild equal ones.
            Assert.Same(container, Assert.Single(ecu.SchM.SchMModuleConfiguration));
            Assert.Same(instance, Assert.Single(container.InstanceConfiguration));
        }

        [Fact]
        public void DevErrorDetectIsOffWithoutADetModule()
        {
            var package = Package.Create("NoDet");
            var ecuConfiguration = EcuConfiguration.Create("Ecu", package);
            var schMModuleConfiguration = ModuleConfiguration.Create("SchM", "/torneTec/SchM", ecuConfiguration);
            // Its definition reference only begins with /torneTec/Det, and the test expects it not
            // to count as a Det module.
            ModuleConfiguration.Create("DetExtension", "/torneTec/DetExtension", ecuConfiguration);
            var schM = ModuleManager.Create(package).CreateModule<ISchM>(schMModuleConfiguration.Id);
            // Set first because the stub's default is false; the assertion then shows the update
            // switching it off.
            schM.SchMGeneral.SchMDevErrorDetect = true;

            SchMConfigPlugin.UpdateSchMConfiguration(schM, ecuConfiguration);

            Assert.False(schM.SchMGeneral.SchMDevErrorDetect);
        }

        [Fact]
        public void FailuresAreSubmittedAsMessages()
        {
            var ecu = ExampleEcu.Create();

            string withoutEcu = Submitted(() => SchMConfigPlugin.UpdateSchMConfiguration(ecu.SchM, null));
            // Neither call may throw out of the update, since Submitted does not catch; a missing
            // SchM module is also expected to give null.
            string withoutSchM = Submitted(() => Assert.Null(SchMConfigPlugin.UpdateSchMConfiguration(null, ecu.EcuConfiguration)));

            // Severity, module name and the three numbers come first, then each parameter after a
            // space; the exception's own Message gives the text in whatever language the runtime
            // uses.
            Assert.Equal("Error SchMPlugin 103/190/1001 " + new NullReferenceException().Message + Environment.NewLine, withoutEcu);
            Assert.Equal("Error SchMPlugin 103/190/1000" + Environment.NewLine, withoutSchM);
        }

        private static string Submitted(Action action)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so that a failing action does not leave later tests writing
                // into this StringWriter.
                Console.SetOut(console);
            }

            return output.ToString();
        }
    }
}

/*
 * Checks that SchMSwcPlugin.UpdateSchMComponent, given the example's SchM module configuration,
 * leaves its internal behaviour with no runnables and its component with no ports.
 */
using torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Example;
using Xunit;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Tests
{
    public class SchMSwcPluginTests
    {
        [Fact]
        public void UpdateSchMComponentLeavesItWithNoRunnablesAndNoPorts()
        {
            var ecu = ExampleEcu.Create();
            // Without these checks, zero counts afterwards would not show that the update removed
            // anything.
            Assert.NotEqual(0, ecu.SchMInternalBehaviour.Runnables.Count);
            Assert.NotEqual(0, ecu.SchMComponent.Ports.Count);

            SchMSwcPlugin.UpdateSchMComponent(ecu.SchMModuleConfiguration);

            Assert.Equal(0, ecu.SchMInternalBehaviour.Runnables.Count);
            Assert.Equal(0, ecu.SchMComponent.Ports.Count);
        }
    }
}

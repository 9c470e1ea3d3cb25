/*
 * Typed view of a sporadic event container with a delay time, given in seconds, and a symbolic
 * literal. These containers are held per instance in IInstanceConfiguration.SporadicEventConf.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface ISporadicEventConf : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"
                              The parameter depicts the minimum delay time in seconds until a main processing functions shall be activated.
                              This configuration parameter is an input for integration. It represents the base for the real, implementation specific values.
                            ")]
        double DelayTime { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts a symbolic name dfor the unambiguous identification of a sporadiv event.")]
        string SchMSporadicLiteral { get; set; }
    }
}

/*
 * General SchM settings; SchMConfigPlugin sets the flag below according to whether a Det module is
 * configured.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface ISchMGeneral : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"Switches the Development Error Detection and Notification ON or OFF.")]
        bool SchMDevErrorDetect { get; set; }
    }
}

/*
 * Typed view of a cancelation point configuration container, with its own numeric id, symbolic
 * literal and code string parameters. These containers are reached through
 * IInstanceConfiguration.CancelationPointConf.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface ICancelationPointConf : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"The parameter depicts a value for the unambigous identification of an CancelationPoint.")]
        long SchMCancelationId { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts a symbolic name for the unambigous identification of a CancelationPoint.")]
        string SchMCancelationLiteral { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts the implementaion code for SchM_Enter.")]
        string SchMCancelationCode { get; set; }
    }
}

/*
 * Typed view of an activation point configuration container, with a numeric id, a symbolic literal
 * and a code string, all read-write. Such containers sit under
 * IInstanceConfiguration.ActivationPointConf.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface IActivationPointConf : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"The parameter depicts a value for the unambigous identification of an ActivationPoint.")]
        long SchMActivationId { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts a symbolic name for the unambigous identification of an ActivationPoint.")]
        string SchMActivationLiteral { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts the implementaion code for SchM_Enter.")]
        string SchMActivationCode { get; set; }
    }
}

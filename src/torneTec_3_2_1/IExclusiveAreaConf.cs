/*
 * Typed view of an exclusive area, or critical section, container with a numeric id, a symbolic
 * literal and separate enter and exit code strings. IInstanceConfiguration.ExclusiveAreaConf holds
 * these per module instance.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface IExclusiveAreaConf : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"The parameter depicts a value for the unambigous identification of an ExclusiveArea.")]
        long SchMExclusiveAreaId { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts a symbolic name for the unambigous identification of an ExclusiveArea.")]
        string SchMExclusiveAreaLiteral { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts the implementaion code for SchM_Enter.")]
        string SchMExclusiveAreaEnterCode { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts the implementaion code for SchM_Exit.")]
        string SchMExclusiveAreaExitCode { get; set; }
    }
}

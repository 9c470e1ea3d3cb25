/*
 * Typed view of the SchM module: general settings plus collections of main function mappings and
 * module configurations, which SchMWrapper wraps and SchMConfigPlugin prunes.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    /// <summary>
    /// The DefinitionRef attribute carries the definition path /torneTec/SchM for this interface.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec/SchM")]
    public interface ISchM : torneTec.CmnEcuConfigBaseServices.IModule
    {
        [System.ComponentModel.Description(@"General configuration parameters of the SchM.")]
        ISchMGeneral SchMGeneral { get; }

        [System.ComponentModel.Description(@"Maps a MainFunction onto one OS Task.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<ISchMMainFunctionMapping> SchMMainFunctionMapping { get; }

        [System.ComponentModel.Description(@"Contains module specific configuration items.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<ISchMModuleConfiguration> SchMModuleConfiguration { get; }
    }
}

/*
 * Typed view of one module's container in the SchM configuration, keyed by SchMModuleLiteral and
 * holding that module's instances.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface ISchMModuleConfiguration : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// SchMWrapper sets this to the text after the last slash of the module's definition path
        /// and looks containers up by exact match on it.
        /// </summary>
        [System.ComponentModel.Description(@"The parameter depicts a symbolic name (a literal) for the unambigous identification of a BSW module; in fact it is the <ModulePrefix> specified for each BSW module in the Basic Software Module List.")]
        string SchMModuleLiteral { get; set; }

        [System.ComponentModel.Description(@"Contains instance specific configuration items. One instance of this container for each instance of the module.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<IInstanceConfiguration> InstanceConfiguration { get; }
    }
}

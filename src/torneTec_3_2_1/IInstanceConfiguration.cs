/*
 * Typed view of one module instance inside an SchM module configuration. Besides its id and
 * literal, it holds two reference strings, which SchMInstanceConfigurationWrapper resolves. It
 * also holds four child collections for activation points, cancelation points, exclusive areas and
 * sporadic events.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface IInstanceConfiguration : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"The parameter depicts a value for the unambigous identification of a BSW module instance.")]
        long SchMInstanceId { get; set; }

        /// <summary>
        /// For instances the plugin creates, this is the uppercased module literal followed by
        /// _INSTANCE.
        /// </summary>
        [System.ComponentModel.Description(@"The parameter depicts a symbolic name for the unambigous identification of a BSW module instance.")]
        string SchMInstanceLiteral { get; set; }

        /// <summary>
        /// CreateOrGetInstanceConfiguration sets this to the qualified name of the module's
        /// ModuleDescription, and only when one exists.
        /// </summary>
        [System.ComponentModel.Description(@"
                          Lets you select the implementation of a service component.
                        ")]
        string ImplementationRef { get; set; }

        /// <summary>
        /// Set to the module configuration's qualified name. SchMModuleConfigurationWrapper matches
        /// instances to ECU modules through the object this resolves to.
        /// </summary>
        [System.ComponentModel.Description(@"Reference to the corresponding Module Configuration.")]
        string ModuleConfigurationRef { get; set; }

        [System.ComponentModel.Description(@"Contains configuration items of ActivationPoints in the context of a BSW module.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<IActivationPointConf> ActivationPointConf { get; }

        [System.ComponentModel.Description(@"Contains configuration items of CancelationPoints in the context of a BSW module.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<ICancelationPointConf> CancelationPointConf { get; }

        [System.ComponentModel.Description(@"Contains configuration items of critical sections (ExclusiveArea) in the context of a BSW module.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<IExclusiveAreaConf> ExclusiveAreaConf { get; }

        [System.ComponentModel.Description(@"Contains configuration items of SporadicEvents.")]
        torneTec.CmnEcuConfigBaseServices.IContainers<ISporadicEventConf> SporadicEventConf { get; }
    }
}

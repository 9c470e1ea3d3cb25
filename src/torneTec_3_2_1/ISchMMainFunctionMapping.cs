/*
 * Typed view of a mapping that places a main function in an OS task at a given position.
 */
namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.torneTec_3_2_1
{
    public interface ISchMMainFunctionMapping : torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        [System.ComponentModel.Description(@"The parameter depicts the specific Position of the MainFunction within the OS Task.

                                Note: The dependencies between the main processing functions mapped to the same task have been resolved by the configuration (process) beforehand. The result of this resolution is the order of the main processing functions within this task.")]
        long SchMPositionInTask { get; set; }

        /// <summary>
        /// SchMMainFunctionMappingWrapper resolves this to a RunnableValue. When it does not
        /// resolve to one, SchMConfigPlugin removes the mapping.
        /// </summary>
        [System.ComponentModel.Description(@"The parameter depicts the reference to the MainFunction.")]
        string SchMMainFunctionRef { get; set; }

        [System.ComponentModel.Description(@"The parameter depicts the reference to the OS Task the MainFunction is mapped to.

                                Note: The AUTOSAR OS Task has already been available and is configured. Therefore, the configuration attributes of the task do not need to mention again.")]
        string SchMMappedToTask { get; set; }
    }
}

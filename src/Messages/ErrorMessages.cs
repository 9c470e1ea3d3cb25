/*
 * Defines the two error messages of the SchM plugin. Both have Error severity, module name
 * SchMPlugin, main module 103 and sub module 190. Message code 1000 or 1001 tells them apart, and
 * only the second carries a text parameter.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Plugins.BasicSw.SchMPlugin.Messages
{
    public class UpdateSchMConfigurationFailedErrorMessage : RawMessage
    {
        public UpdateSchMConfigurationFailedErrorMessage()
            : base(Severity.Error)
        {
            base.ModuleName = "SchMPlugin";
            base.MainModuleNumber = 103;
            base.SubModuleNumber = 190;
            base.MessageCode = 1000;

            base.DialogFormat = DialogFormat.Formatted;
        }
    }

    public class CommonErrorMessage : RawMessage
    {
        public CommonErrorMessage(string message)
            : base(Severity.Error)
        {
            base.ModuleName = "SchMPlugin";
            base.MainModuleNumber = 103;
            base.SubModuleNumber = 190;
            base.MessageCode = 1001;

            base.DialogFormat = DialogFormat.Formatted;

            // The caller's text becomes the message's single parameter; in SchMConfigPlugin that
            // text is the exception message.
            base.AddParameter(message);
        }
    }
}

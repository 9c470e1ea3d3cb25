// Stands in for SystemDesk (not here): names the module definition that a module interface configures.
using System;

namespace torneTec.CmnEcuConfigBaseServices
{
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class DefinitionRefAttribute : Attribute
    {
        private readonly string definitionReference;

        public string DefinitionReference
        {
            get
            {
                return definitionReference;
            }
        }

        public DefinitionRefAttribute(string definitionReference)
        {
            this.definitionReference = definitionReference;
        }
    }
}

// Stands in for SystemDesk (not here): a message for its message list, which here is one line on the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Core
{
    public enum Severity
    {
        Error
    }

    public enum DialogFormat
    {
        Formatted
    }

    public class RawMessage
    {
        private readonly Severity severity;
        private readonly List<string> parameters = new List<string>();

        public string ModuleName { get; set; }

        public int MainModuleNumber { get; set; }

        public int SubModuleNumber { get; set; }

        public int MessageCode { get; set; }

        public DialogFormat DialogFormat { get; set; }

        public RawMessage(Severity severity)
        {
            this.severity = severity;
        }

        public void AddParameter(string parameter)
        {
            parameters.Add(parameter);
        }

        public void Submit()
        {
            string header = string.Format("{0} {1} {2}/{3}/{4}", severity, ModuleName, MainModuleNumber, SubModuleNumber, MessageCode);
            Console.WriteLine(string.Join(" ", parameters.Prepend(header)));
        }
    }
}

// Stands in for SystemDesk (not here): every container of a module, made from its interface as the host does.
// A property keeps what is set; a get-only sub-container or list of sub-containers is made on first read.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.CmnEcuConfigBaseServices
{
    public class ContainerBase : DispatchProxy
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private Module root;
        private string shortName;

        public Module Root
        {
            get
            {
                return root;
            }
        }

        public string ShortName
        {
            get
            {
                return shortName;
            }
        }

        internal static object Create(Type interfaceType, Module root, string shortName)
        {
            var container = (ContainerBase)DispatchProxy.Create(interfaceType, typeof(ContainerBase));
            container.Initialize(root, shortName);
            return container;
        }

        internal void Initialize(Module root, string shortName)
        {
            this.root = root;
            this.shortName = shortName;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            // Every member of a container interface is a property: get_Name or set_Name.
            string property = targetMethod.Name.Substring(4);
            if (targetMethod.Name.StartsWith("set_", StringComparison.Ordinal))
            {
                values[property] = args[0];
                return null;
            }

            object value;
            if (!values.TryGetValue(property, out value))
            {
                value = CreateValue(targetMethod.ReturnType, property);
                values[property] = value;
            }

            return value;
        }

        private object CreateValue(Type type, string property)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IContainers<>))
            {
                return Activator.CreateInstance(typeof(Containers<>).MakeGenericType(type.GetGenericArguments()), root);
            }

            if (typeof(IModuleContainer).IsAssignableFrom(type))
            {
                return Create(type, root, property);
            }

            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}

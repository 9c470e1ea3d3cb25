// Stands in for SystemDesk (not here): the live list of a multiple sub-container.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.CmnEcuConfigBaseServices
{
    public interface IContainers<T> : IEnumerable<T>
    {
        int Count { get; }

        T this[int index] { get; }

        T AddNew(string shortName);

        bool Remove(T item);

        void RemoveAt(int index);
    }

    internal class Containers<T> : Collection<T>, IContainers<T>
    {
        private readonly Module root;

        public Containers(Module root)
        {
            this.root = root;
        }

        public T AddNew(string shortName)
        {
            T container = (T)ContainerBase.Create(typeof(T), root, shortName);
            Add(container);
            return container;
        }
    }
}

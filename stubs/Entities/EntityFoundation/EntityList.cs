// Stands in for SystemDesk (not here): the entities of one kind that an entity owns.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    public class EntityList<T> : IEnumerable<T> where T : Entity
    {
        private readonly Entity owner;

        internal EntityList(Entity owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get
            {
                return owner.Children.OfType<T>().Count();
            }
        }

        internal void Clear()
        {
            owner.Children.RemoveAll(child => child is T);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return owner.Children.OfType<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

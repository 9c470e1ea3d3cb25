// Stands in for SystemDesk (not here): the base of every entity of its model, and the package that holds entities.
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract class Entity
    {
        private readonly List<Entity> children = new List<Entity>();
        private readonly string name;
        private readonly Entity owner;

        protected Entity(string name, Entity owner)
        {
            this.name = name;
            this.owner = owner;
            if (owner != null)
            {
                owner.children.Add(this);
            }
        }

        public Entity Owner
        {
            get
            {
                return owner;
            }
        }

        public string QualifiedName
        {
            get
            {
                return (owner == null ? string.Empty : owner.QualifiedName) + "/" + name;
            }
        }

        internal string Name
        {
            get
            {
                return name;
            }
        }

        internal List<Entity> Children
        {
            get
            {
                return children;
            }
        }

        internal Entity Find(string qualifiedName)
        {
            if (QualifiedName == qualifiedName)
            {
                return this;
            }

            foreach (var child in children)
            {
                var found = child.Find(qualifiedName);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }

    public class Package : Entity
    {
        private Package(string name, Entity owner)
            : base(name, owner)
        {
        }

        public static Package Create(string name)
        {
            return new Package(name, null);
        }
    }
}

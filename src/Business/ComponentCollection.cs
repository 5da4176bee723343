using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
    /// <summary>A component that loads the rows of its table as child components.</summary>
    public abstract class ComponentCollection : Component
    {
        protected ComponentCollection()
        {
        }

        protected ComponentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The full name of the type of the children.</summary>
        protected abstract string ChildMoniker { get; }
    }
}

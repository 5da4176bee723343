using System;

namespace Welririx.Core.Attributes
{
    /// <summary>Tells how far a member of a component may be shown to a client.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class ClientVisibility : Attribute
    {
        public enum VisibilityLevel
        {
            None,
            Internal
        }

        public ClientVisibility(VisibilityLevel level)
        {
            Level = level;
        }

        public VisibilityLevel Level { get; }
    }
}

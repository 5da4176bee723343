using System;

namespace Welririx.Core.Business
{
    /// <summary>The values that a column holds while it is null.</summary>
    public static class NullDefault
    {
        public const string StringDefault = "";
        public const int IntDefault = 0;
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
    }
}

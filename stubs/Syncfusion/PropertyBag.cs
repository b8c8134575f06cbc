// Stands in for the Syncfusion library: a helper of the stand-in, not a Syncfusion type.
using System.Runtime.CompilerServices;

namespace Syncfusion
{
    /// <summary>Backing store of settable properties that tells its owner about every change.</summary>
    internal sealed class PropertyBag
    {
        private readonly Dictionary<string, object> values = new();
        public Action Changed;
        public T Get<T>(T fallback = default, [CallerMemberName] string name = null) =>
            values.TryGetValue(name, out var v) ? (T)v : fallback;
        public void Set<T>(T value, [CallerMemberName] string name = null) { values[name] = value; Changed?.Invoke(); }
        public bool Has(string name) => values.ContainsKey(name);
    }
}

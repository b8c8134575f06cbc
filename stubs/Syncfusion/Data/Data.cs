// Stands in for the Syncfusion library (Syncfusion.Data): written from the program's calls, not Syncfusion's code.
using System.Collections.ObjectModel;

namespace Syncfusion.Data
{
    /// <summary>How a bound grid follows changes of its items; the stand-in grid re-reads them on Refresh.</summary>
    public enum LiveDataUpdateMode { AllowDataShaping }
}

namespace Syncfusion.Data.Extensions
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>Copies the items into a new observable collection; a null source gives an empty one.</summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) =>
            source == null ? new ObservableCollection<T>() : new ObservableCollection<T>(source);
    }
}

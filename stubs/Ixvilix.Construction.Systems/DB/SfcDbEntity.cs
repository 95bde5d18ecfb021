// Stand-in for the maker's SfcDbEntity<T> (Ixvilix.Construction.Systems.DB): a set of entities on a context's DataContext.
using System.Data.Linq;

namespace Ixvilix.Construction.Systems.DB
{
    public class SfcDbEntity<T> where T : DataContext
    {
        public T DataContext { get; internal set; }
    }
}

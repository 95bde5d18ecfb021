// Stand-in for the maker's SfcCapsular<T> (Ixvilix.Construction.Systems.Utility): a holder passed by reference that a dialog fills.
namespace Ixvilix.Construction.Systems.Utility
{
    public class SfcCapsular<T>
    {
        public T Value { get; set; }
    }
}

// Stand-in for the maker's SfcCapsular<T> (Ixvilix.Construction.Systems.Utility): a holder passed by reference that dialogs fill.
namespace Ixvilix.Construction.Systems.Utility
{
    public class SfcCapsular<T>
    {
        public T Value { get; set; }
    }
}

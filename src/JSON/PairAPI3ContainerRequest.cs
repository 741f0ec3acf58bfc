/*
 * Holds two update-container requests, a dummy and an actual one, and reports whether both are
 * present.
 */
namespace Sync.BRATAVO.JSON
{
    public class PairAPI3ContainerRequest
    {
        public API3UpdateContainerRequest Dummy { get; private set; }
        public API3UpdateContainerRequest Actual { get; private set; }

        /// <summary>
        /// True only when both requests are non-null. The private setters fix the pair at
        /// construction.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (Dummy != null) && (Actual != null);
            }
        }

        public PairAPI3ContainerRequest(API3UpdateContainerRequest dummy,
                                        API3UpdateContainerRequest actual)
        {
            Dummy = dummy;
            Actual = actual;
        }
    }
}

/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace BullFrog {
    class Workers
    {
        public Workers()
        {
        }
    }
}

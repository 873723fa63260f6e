/*
 * A Frame subclass that keeps the StateDefinition it was created for.
 */
namespace Velreza.Maestra {
    internal class StateFrame : Frame {
        public StateDefinition State { get; private set; }

        public StateFrame(StateDefinition state) {
            this.State = state;
        }
    }
}

/*
 * Names the card traits, such as Poison, that damage over time is built from.
 */
namespace TCG.Properties {
    public class CardProperties {
        public enum Trait {
            None,
            Stun,
            Poison,
            Rampage
        }
    }
}

/*
 * Holds a battle card's attack strength and attack length in seconds.
 */
namespace TCG.Model {
    public class BattleCard {
        public int Attack { get; set; }
        public float AttackDurationInSeconds { get; set; }
    }
}

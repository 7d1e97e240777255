/*
 * An empty class whose instances tell battle sides apart by reference.
 */
namespace TCG.Model {
    public class BattlePlayer {
    }
}

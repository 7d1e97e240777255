using TCG.Settings;

namespace TCG.Controller {
    /// <summary>
    /// Lives for the whole game and holds what all scenes share.
    /// </summary>
    public class RootController : MonoBehaviourSingleton<RootController> {
        private readonly GamePreferences _gamePreferences = new GamePreferences();

        public GamePreferences GamePreferences { get { return _gamePreferences; } }
    }
}

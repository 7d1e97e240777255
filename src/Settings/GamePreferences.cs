/*
 * Keeps the music and sound switches, both on at first. A set raises the event even when the value
 * does not change.
 */
using System;

namespace TCG.Settings
{
    /// <summary>
    /// The player's preferences; each change raises PreferenceChangedEvent with the preference's key.
    /// </summary>
    public class GamePreferences
    {
        public event Action<string> PreferenceChangedEvent;

        private bool musicOn = true;
        private bool soundOn = true;

        public bool MusicOn { get { return musicOn; } set { musicOn = value; OnPreferenceChanged("MusicOn"); } }

        public bool SoundOn { get { return soundOn; } set { soundOn = value; OnPreferenceChanged("SoundOn"); } }

        private void OnPreferenceChanged(string key)
        {
            // With no subscribers the event is null, and this check stops a set from throwing.
            if (PreferenceChangedEvent != null)
                PreferenceChangedEvent(key);
        }
    }
}

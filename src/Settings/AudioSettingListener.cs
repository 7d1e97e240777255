/*
 * Enables or disables one AudioSource according to the music or sound preference chosen in the
 * Inspector. It applies the value in Start, again whenever Clip is set, and on each MusicOn or
 * SoundOn preference change, subscribing in Start and unsubscribing in OnDestroy.
 */
using UnityEngine;
using TCG.Controller;

namespace TCG.Settings
{
    public class AudioSettingListener : MonoBehaviour
    {
        private enum AudioSetting { Music, SoundFX }

        [SerializeField]
        private AudioSource     clip;
        [SerializeField]
        private AudioSetting    setting;

        public AudioSource Clip { get { return clip; } set { clip = value; UpdateValue(); } }

        void Start()
        {
            UpdateValue();
            RootController.Instance.GamePreferences.PreferenceChangedEvent += OnPreferenceChanged;
        }

        void OnDestroy()
        {
            RootController.Instance.GamePreferences.PreferenceChangedEvent -= OnPreferenceChanged;
        }

        private void OnPreferenceChanged(string key)
        {
            if (key == "MusicOn" || key == "SoundOn")
                UpdateValue();
        }

        private void UpdateValue()
        {
            // A null clip is skipped, so the component does nothing until Clip is assigned.
            if (clip != null)
                clip.enabled = (setting == AudioSetting.Music) ? RootController.Instance.GamePreferences.MusicOn : RootController.Instance.GamePreferences.SoundOn;
        }
    }
}

/*
 * Switches the background music to this component's clip in Start and, in OnDestroy, sets back the
 * clip that was current at Start. Each step is skipped when no AudioPlayer singleton is available
 * at that moment.
 */
using TCG.Audio;
using UnityEngine;

namespace TCG.Settings
{
    public class BackgroundMusicChanger : MonoBehaviour
    {
        [SerializeField]
        private AudioPlayer.BackgroundClip clip;

        private AudioPlayer.BackgroundClip _originalClip;

        protected void Start()
        {
            if (!MonoBehaviourSingleton<AudioPlayer>.IsAvailable)
                return;

            _originalClip = MonoBehaviourSingleton<AudioPlayer>.Instance.CurrentBackgroundMusic;
            MonoBehaviourSingleton<AudioPlayer>.Instance.SetBackgroundMusic(clip);
        }

        protected void OnDestroy()
        {
            if (!MonoBehaviourSingleton<AudioPlayer>.IsAvailable)
                return;
            
            MonoBehaviourSingleton<AudioPlayer>.Instance.SetBackgroundMusic(_originalClip);
        }
    }
}

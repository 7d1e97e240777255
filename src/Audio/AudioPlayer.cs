using UnityEngine;

namespace TCG.Audio
{
    /// <summary>
    /// Plays the background music on one AudioSource, with one serialized clip per music scene.
    /// </summary>
    public class AudioPlayer : MonoBehaviourSingleton<AudioPlayer>
    {
        public enum BackgroundClip { None, Main, WorldMap, Endurance, Battle }

        [SerializeField]
        private AudioSource music;

        [Header("Background music")]
        [SerializeField]
        private AudioClip mainMusic;
        [SerializeField]
        private AudioClip worldMapMusic;
        [SerializeField]
        private AudioClip enduranceMusic;
        [SerializeField]
        private AudioClip battleMusic;

        public BackgroundClip CurrentBackgroundMusic { get; private set; }

        /// <summary>
        /// Plays the clip's music from the start; None stops the music.
        /// </summary>
        public void SetBackgroundMusic(BackgroundClip clip)
        {
            CurrentBackgroundMusic = clip;
            music.Stop();
            music.clip = GetAudioClip(clip);
            if (music.clip != null)
                music.Play();
        }

        private AudioClip GetAudioClip(BackgroundClip clip)
        {
            switch (clip)
            {
                case BackgroundClip.Main:       return mainMusic;
                case BackgroundClip.WorldMap:   return worldMapMusic;
                case BackgroundClip.Endurance:  return enduranceMusic;
                case BackgroundClip.Battle:     return battleMusic;
            }

            return null;
        }
    }
}

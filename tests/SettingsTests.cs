/*
 * Checks that AudioSettingListener keeps its AudioSource's enabled flag in line with the chosen
 * preference, and that BackgroundMusicChanger switches AudioPlayer's music at Start and restores
 * it at OnDestroy. Each test gets a new root with its own RootController and preferences. Dispose
 * destroys that root, which clears RootController.Instance before the next test. Components are
 * added first and their fields set before Start is sent, the same order the engine uses. Tests run
 * one at a time because Instance is static.
 */
using System;
using TCG.Audio;
using TCG.Controller;
using TCG.Settings;
using UnityEngine;
using Xunit;

namespace TCG.Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly GameObject root = new GameObject("Root");
        private readonly GamePreferences preferences;

        public SettingsTests()
        {
            // AddComponent runs Awake, so this RootController is the registered instance while the
            // test runs.
            preferences = root.AddComponent<RootController>().GamePreferences;
        }

        public void Dispose()
        {
            // Destroy calls OnDestroy on each component, and MonoBehaviourSingleton then clears
            // Instance because it still points to this root.
            UnityEngine.Object.Destroy(root);
        }

        /// <summary>
        /// The listener's field named clip holds an AudioSource, not an AudioClip. The setting is
        /// given by name and parsed if the field is an enum.
        /// </summary>
        private static AudioSource AddListener(GameObject gameObject, string setting)
        {
            var source = gameObject.AddComponent<AudioSource>();
            var listener = gameObject.AddComponent<AudioSettingListener>();
            Serializer.SetField(listener, "clip", source);
            Serializer.SetField(listener, "setting", setting);
            return source;
        }

        [Fact]
        public void AudioSettingListenerFollowsItsPreference()
        {
            // Music is switched off before Start, so the listener has to apply the current value
            // when it starts, not only when the value later changes.
            preferences.MusicOn = false;
            var gameObject = new GameObject("Audio");
            var music = AddListener(gameObject, "Music");
            var soundFX = AddListener(gameObject, "SoundFX");
            // A listener with no AudioSource starts too.
            gameObject.AddComponent<AudioSettingListener>();
            // Every listener, including the one with no source, gets Start in the order the
            // components were added.
            gameObject.SendMessage("Start");

            Assert.False(music.enabled);
            Assert.True(soundFX.enabled);

            preferences.MusicOn = true;
            // Each preference moves only its own listener: the music source turns back on and the
            // sound source turns off.
            preferences.SoundOn = false;

            Assert.True(music.enabled);
            Assert.False(soundFX.enabled);
        }

        [Fact]
        public void AudioSettingListenerIgnoresChangesAfterOnDestroy()
        {
            var gameObject = new GameObject("Audio");
            var music = AddListener(gameObject, "Music");
            gameObject.SendMessage("Start");
            // After OnDestroy the listener no longer reacts, so the change below leaves the source
            // as it was.
            UnityEngine.Object.Destroy(gameObject);

            preferences.MusicOn = false;

            Assert.True(music.enabled);
        }

        [Fact]
        public void BackgroundMusicChangerSwitchesTheMusicAndRestoresTheEarlierOne()
        {
            var playerObject = new GameObject("AudioPlayer");
            var player = playerObject.AddComponent<AudioPlayer>();
            var music = playerObject.AddComponent<AudioSource>();
            var battleMusic = new AudioClip();
            Serializer.SetField(player, "music", music);
            Serializer.SetField(player, "mainMusic", new AudioClip());
            Serializer.SetField(player, "battleMusic", battleMusic);
            // Setting Main first gives the changer an earlier clip to restore.
            player.SetBackgroundMusic(AudioPlayer.BackgroundClip.Main);

            var scene = new GameObject("Battle");
            Serializer.SetField(scene.AddComponent<BackgroundMusicChanger>(), "clip", "Battle");
            scene.SendMessage("Start");

            Assert.Equal(AudioPlayer.BackgroundClip.Battle, player.CurrentBackgroundMusic);
            Assert.Same(battleMusic, music.clip);
            Assert.True(music.isPlaying);

            // OnDestroy restores the music that was playing before the changer started.
            UnityEngine.Object.Destroy(scene);
            Assert.Equal(AudioPlayer.BackgroundClip.Main, player.CurrentBackgroundMusic);

            // None leaves the source with no clip, so it stops.
            player.SetBackgroundMusic(AudioPlayer.BackgroundClip.None);
            Assert.False(music.isPlaying);
            // Clears AudioPlayer.Instance so later tests find no player.
            UnityEngine.Object.Destroy(playerObject);
        }

        [Fact]
        public void BackgroundMusicChangerDoesNothingWithNoAudioPlayer()
        {
            var playerObject = new GameObject("AudioPlayer");
            var player = playerObject.AddComponent<AudioPlayer>();
            // Instance is now null, but the player object itself can still be read, and its music
            // keeps the enum default, None.
            UnityEngine.Object.Destroy(playerObject);

            var scene = new GameObject("Battle");
            Serializer.SetField(scene.AddComponent<BackgroundMusicChanger>(), "clip", "Battle");
            scene.SendMessage("Start");

            // Still None, so the changer made no call on the destroyed player.
            Assert.Equal(AudioPlayer.BackgroundClip.None, player.CurrentBackgroundMusic);
            UnityEngine.Object.Destroy(scene);
        }
    }
}

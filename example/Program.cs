/*
 * Builds one scene by hand, sets its serialized fields by name and sends Start, then runs the
 * settings switch, a battle, the share calls and the scene unload, printing what each one changes.
 * AddComponent runs Awake at once, so each singleton registers as soon as it is added. Start
 * arrives only through SendMessage, after every field is set. A single AudioSource is shared by
 * AudioPlayer, which swaps its clip, and by AudioSettingListener, which toggles its enabled flag.
 * The battle has no frame loop, so time is stepped here by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TCG;
using TCG.Audio;
using TCG.CardPacks;
using TCG.Controller;
using TCG.Model;
using TCG.Properties;
using TCG.Settings;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Does Unity's part for one scene, through the engine stand-in, and plays the callers that the
    /// scripts have in the game: the settings screen, the battle controller and the share button.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The scene as Unity loads it: objects, components and their serialized fields.
            var root = new GameObject("Root");
            // AddComponent runs Awake, so RootController is registered before any Start below, the
            // same way the settings tests build their root before their listeners start.
            var preferences = root.AddComponent<RootController>().GamePreferences;

            var audio = new GameObject("AudioPlayer");
            var player = audio.AddComponent<AudioPlayer>();
            var music = audio.AddComponent<AudioSource>();
            // This source is also handed to the listener below, so the music clip and the on/off
            // switch act on the same object.
            Serializer.SetField(player, "music", music);
            foreach (var field in new[] { "mainMusic", "worldMapMusic", "enduranceMusic", "battleMusic" })
            {
                // Each clip is named after its field, so the printout shows which field the player
                // picked, for example battleMusic.
                Serializer.SetField(player, field, new AudioClip { name = field });
            }
            var listener = audio.AddComponent<AudioSettingListener>();
            Serializer.SetField(listener, "clip", music);
            // The value is given as text, and Serializer parses it when the field is an enum.
            Serializer.SetField(listener, "setting", "Music");

            var battleScene = new GameObject(Constants.SCENE_BATTLE);
            Serializer.SetField(battleScene.AddComponent<BackgroundMusicChanger>(), "clip", "Battle");

            // The battle scene starts last, after AudioPlayer has registered in Awake. The tests
            // show that the changer does nothing when no AudioPlayer is registered.
            root.SendMessage("Start");
            audio.SendMessage("Start");
            battleScene.SendMessage("Start");
            // Prints Battle (battleMusic) and true, because MusicOn starts out true.
            Console.WriteLine("Music: {0} ({1}), source enabled: {2}", player.CurrentBackgroundMusic, music.clip.name, music.enabled);

            // The ScriptableObject assets, with a blank placeholder named after each field.
            var images = ScriptableObject.CreateInstance<CardPackImages>();
            foreach (var kind in new[] { "bronze", "silver", "gold", "platinum", "titanium", "free", "victory", "feline", "coinPack" })
            {
                // Field names are built as the kind plus Small, Large or Texture. A kind with no
                // such field makes SetField throw.
                Serializer.SetField(images, kind + "Small", new Sprite { name = kind + "Small" });
                Serializer.SetField(images, kind + "Large", new Sprite { name = kind + "Large" });
                Serializer.SetField(images, kind + "Texture", new Texture2D { name = kind + "Texture" });
            }
            var sprites = ScriptableObject.CreateInstance<SpriteArray>();
            sprites.sprites = new[] { new Sprite { name = "common" }, new Sprite { name = "rare" }, new Sprite { name = "epic" } };
            ScriptableObject.CreateInstance<CardUiColors>();
            ScriptableObject.CreateInstance<PriceColors>();

            // As AssetTests expect, Gold gets its three gold pieces, EnduranceGold gets only
            // goldSmall followed by two nones, and CoinPack3 gets the coinPack art.
            foreach (var type in new[] { CardPackType.Gold, CardPackType.EnduranceGold, CardPackType.CoinPack3 })
            {
                Console.WriteLine("{0} pack: {1}, {2}, {3}", type, NameOf(images.GetSmallSprite(type)), NameOf(images.GetLargeSprite(type)), NameOf(images.GetTexture(type)));
            }
            // SpriteArray can be enumerated, so this lists common, rare, epic in array order.
            Console.WriteLine("Sprites: {0}", string.Join(", ", sprites.Select(sprite => sprite.name)));

            // The settings screen.
            preferences.MusicOn = false;
            Console.WriteLine("Music off, source enabled: {0}", music.enabled);
            preferences.MusicOn = true;
            Console.WriteLine("Music on, source enabled: {0}", music.enabled);

            // The battle controller, stepped a frame at a time.
            var me = new BattlePlayer();
            var opponent = new BattlePlayer();
            var defendingCard = new BattleCard { Attack = 2, AttackDurationInSeconds = 1f };
            // Rampage damage is Attack less CardHealthAtImpact, so 7 - 5 = 2, as AttackTests
            // check.
            var rampage = new RampageAttack { Attacker = me, Defender = opponent, ToIndex = 1, AttackingCard = new BattleCard { Attack = 7, AttackDurationInSeconds = 1.5f }, DefendingCard = defendingCard, CardHealthAtImpact = 5f };
            // Three ticks, half a second apart. The first tick is printed straight away below, and
            // DealDamage reports the later ones.
            var poison = new RecurringAttack { Attacker = opponent, Defender = me, AttackingCard = defendingCard, PoisonDefender = true, DamageOverTime = new DamageOverTime(CardProperties.Trait.Poison, 1, 3, 0.5f) };
            var attacks = new List<PendingAttack> { new PendingAttack { Attacker = me, Defender = opponent, AttackingCard = new BattleCard { Attack = 3, AttackDurationInSeconds = 1f } }, rampage, poison };
            Console.WriteLine("0.00s: RecurringAttack's first tick deals {0}", poison.Damage);
            // Steps run every half second from 0.25s until every attack has been removed.
            // IsFinished compares the step time with the attack's StartTime plus its duration. If
            // StartTime stays 0, the plain attack finishes at 1.25s and the 1.5s rampage finishes
            // at 1.75s.
            for (var time = 0.25f; attacks.Count > 0; time += 0.5f)
            {
                // ToArray takes a copy, so removing attacks inside the loop does not break the
                // enumeration.
                foreach (var attack in attacks.ToArray())
                {
                    // The poison attack is first asked for a tick, using the time since its start.
                    // IsFinished can remove it only on a step with no tick.
                    if (attack == poison && poison.DamageOverTime.DealDamage(time - poison.StartTime))
                    {
                        Console.WriteLine("{0:0.00}s: RecurringAttack ticks, deals {1}", time, poison.Damage);
                    }
                    else if (attack.IsFinished(time))
                    {
                        // Poison prints 0 when it finishes, because its damage was already printed
                        // tick by tick.
                        Console.WriteLine("{0:0.00}s: {1} finishes, deals {2}", time, attack.GetType().Name, attack == poison ? 0 : attack.Damage);
                        attacks.Remove(attack);
                    }
                }
            }
            // Built from the rampage's defender, which is the opponent, and its target slot 1.
            var died = new CardDiedEvent(rampage.Defender, rampage.DefendingCard, rampage.ToIndex);
            var statistics = new BattleStatistics { Player = me, Opponent = opponent };
            // BattlePlayer defines no equality of its own, so == compares references.
            Console.WriteLine("Card died at table slot {0}, the opponent's: {1}", died.TableIndex, died.Player == statistics.Opponent);

            // The share button.
            ShareManager.ShareText("I won a battle!");
            ShareManager.ShareTextAndImage("Look at my new card!", "/sdcard/Pictures/card.png");
            Console.WriteLine("App store: {0}", Constants.AppStoreURL);

            // Unloading the battle scene.
            UnityEngine.Object.Destroy(battleScene);
            // Destroying the scene runs the changer's OnDestroy, which restores the music from
            // before the battle. None had been set then, so this prints None.
            Console.WriteLine("Music restored: {0}, playing: {1}", player.CurrentBackgroundMusic, music.isPlaying);
        }

        /// <summary>
        /// Object has no == overload here, so this is a plain reference check. Missing art, such as
        /// an endurance pack's large sprite and texture, prints as none.
        /// </summary>
        private static string NameOf(UnityEngine.Object asset)
        {
            return asset != null ? asset.name : "none";
        }
    }
}

/*
 * Checks that CardPackImages maps every pack type to the right sprites and texture, and that
 * SpriteArray returns its sprites by index and in order. Each test loads a fresh asset whose
 * fields hold placeholders named after the field. The tests then compare names, so a wrong mapping
 * shows up as the wrong field name. Endurance packs keep only their tier's small sprite. Tutorial
 * and custom packs share the free art, and every member whose name starts with CoinPack shares the
 * coinPack art.
 */
using System;
using TCG;
using TCG.CardPacks;
using UnityEngine;
using Xunit;

// The engine's singletons are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TCG.Tests
{
    public class AssetTests
    {
        /// <summary>
        /// The order matters: EachKindGetsItsOwnArt pairs this array with its pack types by index.
        /// </summary>
        private static readonly string[] Kinds = { "bronze", "silver", "gold", "platinum", "titanium", "free", "victory", "feline", "coinPack" };

        /// <summary>
        /// Loads the asset as Unity would, with a placeholder named after each field.
        /// </summary>
        private static CardPackImages LoadImages()
        {
            // SetField throws if a field name built here does not exist, so a renamed field fails
            // every test that loads art.
            var images = ScriptableObject.CreateInstance<CardPackImages>();
            foreach (var kind in Kinds)
            {
                Serializer.SetField(images, kind + "Small", new Sprite { name = kind + "Small" });
                Serializer.SetField(images, kind + "Large", new Sprite { name = kind + "Large" });
                Serializer.SetField(images, kind + "Texture", new Texture2D { name = kind + "Texture" });
            }
            return images;
        }

        private static void AssertArt(CardPackImages images, CardPackType type, string kind)
        {
            // A null result throws on .name, which still fails the test, only with an exception
            // instead of an assertion message.
            Assert.Equal(kind + "Small", images.GetSmallSprite(type).name);
            Assert.Equal(kind + "Large", images.GetLargeSprite(type).name);
            Assert.Equal(kind + "Texture", images.GetTexture(type).name);
        }

        [Fact]
        public void EachKindGetsItsOwnArt()
        {
            var images = LoadImages();
            // Listed in the same order as Kinds, so Victories is paired with victory and CoinPack1
            // with coinPack.
            var types = new[] { CardPackType.Bronze, CardPackType.Silver, CardPackType.Gold, CardPackType.Platinum, CardPackType.Titanium,
                CardPackType.Free, CardPackType.Victories, CardPackType.Feline, CardPackType.CoinPack1 };
            for (int i = 0; i < types.Length; i++)
            {
                AssertArt(images, types[i], Kinds[i]);
            }
        }

        [Fact]
        public void EndurancePackGetsItsTiersSmallSpriteOnly()
        {
            var images = LoadImages();
            Assert.Equal("goldSmall", images.GetSmallSprite(CardPackType.EnduranceGold).name);
            // An endurance pack's large sprite and texture are expected to be null, not the gold
            // art.
            Assert.Null(images.GetLargeSprite(CardPackType.EnduranceGold));
            Assert.Null(images.GetTexture(CardPackType.EnduranceGold));
        }

        [Fact]
        public void TutorialAndCustomPacksGetTheFreeArtAndCoinPacksTheCoinArt()
        {
            var images = LoadImages();
            AssertArt(images, CardPackType.Tutorial1, "free");
            AssertArt(images, CardPackType.Tutorial2, "free");
            AssertArt(images, CardPackType.Custom, "free");
            // Checks every enum member named CoinPack-something, so a coin pack added to the enum
            // is covered without editing this test.
            foreach (CardPackType type in Enum.GetValues(typeof(CardPackType)))
            {
                if (type.ToString().StartsWith("CoinPack"))
                    AssertArt(images, type, "coinPack");
            }
        }

        [Fact]
        public void SpriteArrayGivesItsSpritesByIndexAndInOrder()
        {
            var first = new Sprite { name = "first" };
            var second = new Sprite { name = "second" };
            var array = ScriptableObject.CreateInstance<SpriteArray>();
            array.sprites = new[] { first, second };

            Assert.Equal(2, array.Length);
            Assert.Same(second, array[1]);
            // Assert.Equal compares the two sequences element by element, so this checks
            // enumeration order as well as contents.
            Assert.Equal(new[] { first, second }, array);
        }
    }
}

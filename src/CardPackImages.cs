/*
 * Holds the art for each card pack family as an asset created from the
 * ScriptableObjects/CardPackImages menu, with a small sprite, a large sprite and a texture for
 * each family assigned in the Inspector. Three lookup methods map a CardPackType to one of these
 * fields with a switch. Several pack types share one family's art. Any type without a case in a
 * given lookup yields null, so callers must handle a missing image.
 */
using UnityEngine;
using TCG.CardPacks;

namespace TCG
{
    // This will appear in the menu as ScriptableObjects->CardPackImages
    [CreateAssetMenu(menuName = "ScriptableObjects/CardPackImages")]
    public class CardPackImages : ScriptableObject
    {
        /// <summary>
        /// Each family group below holds a small sprite, a large sprite and a texture, and each of
        /// the three lookup methods reads one field from a group.
        /// </summary>
        [Header("Bronze")]
        [SerializeField]
        private Sprite   bronzeSmall;
        [SerializeField]
        private Sprite   bronzeLarge;
        [SerializeField]
        private Texture2D bronzeTexture;

        [Header("Silver")]
        [SerializeField]
        private Sprite   silverSmall;
        [SerializeField]
        private Sprite   silverLarge;
        [SerializeField]
        private Texture2D silverTexture;

        [Header("Gold")]
        [SerializeField]
        private Sprite   goldSmall;
        [SerializeField]
        private Sprite   goldLarge;
        [SerializeField]
        private Texture2D goldTexture;

        [Header("Platinum")]
        [SerializeField]
        private Sprite   platinumSmall;
        [SerializeField]
        private Sprite   platinumLarge;
        [SerializeField]
        private Texture2D platinumTexture;

        [Header("Titanium")]
        [SerializeField]
        private Sprite   titaniumSmall;
        [SerializeField]
        private Sprite   titaniumLarge;
        [SerializeField]
        private Texture2D titaniumTexture;

        /// <summary>
        /// This group is returned for Free, Tutorial1, Tutorial2 and Custom packs in all three
        /// lookups.
        /// </summary>
        [Header("Free")]
        [SerializeField]
        private Sprite   freeSmall;
        [SerializeField]
        private Sprite   freeLarge;
        [SerializeField]
        private Texture2D freeTexture;

        [Header("Victory")]
        [SerializeField]
        private Sprite   victorySmall;
        [SerializeField]
        private Sprite   victoryLarge;
        [SerializeField]
        private Texture2D victoryTexture;

        [SerializeField]
        [Header("Feline")]
        private Sprite   felineSmall;
        [SerializeField]
        private Sprite   felineLarge;
        [SerializeField]
        private Texture2D felineTexture;


        /// <summary>
        /// One set of coin art serves all twelve coin pack types, CoinPack1 through CoinPack12.
        /// </summary>
        [Header("Coin")]
        [SerializeField]
        private Sprite coinPackSmall;
        [SerializeField]
        private Sprite coinPackLarge;
        [SerializeField]
        private Texture2D coinPackTexture;

        /// <summary>
        /// Returns the small sprite by switching on the pack type. Unlike the large-sprite and
        /// texture lookups, this one maps the Endurance tiers to their base tier, so EnduranceGold
        /// gives goldSmall.
        /// </summary>
        public Sprite GetSmallSprite(CardPackType type)
        {
            switch (type)
            {
                // The same Endurance-to-base pairing repeats for Silver, Gold and Platinum, while
                // Titanium has no Endurance case.
                case CardPackType.Bronze:
                case CardPackType.EnduranceBronze:      return bronzeSmall;
                case CardPackType.Silver:
                case CardPackType.EnduranceSilver:      return silverSmall;
                case CardPackType.Gold:
                case CardPackType.EnduranceGold:        return goldSmall;
                case CardPackType.Platinum:
                case CardPackType.EndurancePlatinum:    return platinumSmall;
                case CardPackType.Titanium:             return titaniumSmall;
                // Tutorial and Custom packs reuse the Free pack's small sprite.
                case CardPackType.Free:
                case CardPackType.Tutorial1:
                case CardPackType.Tutorial2:  
                case CardPackType.Custom:               return freeSmall;
                case CardPackType.Victories:            return victorySmall;
                case CardPackType.Feline:               return felineSmall;

                case CardPackType.CoinPack1:
                case CardPackType.CoinPack2:
                case CardPackType.CoinPack3:
                case CardPackType.CoinPack4:
                case CardPackType.CoinPack5:
                case CardPackType.CoinPack6:
                case CardPackType.CoinPack7:
                case CardPackType.CoinPack8:
                case CardPackType.CoinPack9:
                case CardPackType.CoinPack10:
                case CardPackType.CoinPack11:
                case CardPackType.CoinPack12:            return coinPackSmall;
            }

            // Reached by any CardPackType with no case above, and the caller gets null rather than
            // an exception.
            return null;
        }

        /// <summary>
        /// Returns the large sprite by switch. The Endurance types have no case here, so
        /// EnduranceBronze through EndurancePlatinum return null from this method even though
        /// GetSmallSprite gives them art.
        /// </summary>
        public Sprite GetLargeSprite(CardPackType type)
        {
            switch (type)
            {
                case CardPackType.Bronze:               return bronzeLarge;
                case CardPackType.Silver:               return silverLarge;
                case CardPackType.Gold:                 return goldLarge;
                case CardPackType.Platinum:             return platinumLarge;
                case CardPackType.Titanium:             return titaniumLarge;
                case CardPackType.Free:
                case CardPackType.Tutorial1:            
                case CardPackType.Tutorial2:
                case CardPackType.Custom:               return freeLarge;
                case CardPackType.Victories:            return victoryLarge;
                case CardPackType.Feline:               return felineLarge;

                case CardPackType.CoinPack1:
                case CardPackType.CoinPack2:
                case CardPackType.CoinPack3:
                case CardPackType.CoinPack4:
                case CardPackType.CoinPack5:
                case CardPackType.CoinPack6:
                case CardPackType.CoinPack7:
                case CardPackType.CoinPack8:
                case CardPackType.CoinPack9:
                case CardPackType.CoinPack10:
                case CardPackType.CoinPack11:
                case CardPackType.CoinPack12:            return coinPackLarge;
            }

            // Also reached by the four Endurance types.
            return null;
        }

        /// <summary>
        /// Uses the same mapping as GetLargeSprite, so the Endurance types return null here as
        /// well.
        /// </summary>
        public Texture2D GetTexture(CardPackType type)
        { 
            switch (type)
            {
                case CardPackType.Bronze:               return bronzeTexture;
                case CardPackType.Silver:               return silverTexture;
                case CardPackType.Gold:                 return goldTexture;
                case CardPackType.Platinum:             return platinumTexture;
                case CardPackType.Titanium:             return titaniumTexture;
                case CardPackType.Free:
                case CardPackType.Tutorial1: 
                case CardPackType.Tutorial2:
                case CardPackType.Custom:               return freeTexture;
                case CardPackType.Victories:            return victoryTexture;
                case CardPackType.Feline:               return felineTexture;

                case CardPackType.CoinPack1:
                case CardPackType.CoinPack2:
                case CardPackType.CoinPack3:
                case CardPackType.CoinPack4:
                case CardPackType.CoinPack5:
                case CardPackType.CoinPack6:
                case CardPackType.CoinPack7:
                case CardPackType.CoinPack8:
                case CardPackType.CoinPack9:
                case CardPackType.CoinPack10:
                case CardPackType.CoinPack11:
                case CardPackType.CoinPack12:           return coinPackTexture;
            }

            // Reached by the Endurance types and any other type without a case.
            return null;
        }
    }
}

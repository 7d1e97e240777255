/*
 * Records which player's card died and the table slot it occupied; the constructor just stores all
 * three values in public fields.
 */
using System;
using TCG.Model;
using TCG.Properties;
using UnityEngine;
using TCG.Audio;
using System.Xml.Serialization;

namespace TCG.Controller {
    public class CardDiedEvent {
        public BattlePlayer Player;
        public BattleCard Card;
        public int TableIndex;

        public CardDiedEvent(BattlePlayer player, BattleCard card, int tableIndex) {
            Player = player;
            Card = card;
            TableIndex = tableIndex;
        }
    }
}

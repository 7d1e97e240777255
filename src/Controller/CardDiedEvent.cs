using System;
using Bearded.Utilities;
using TCG.Model;
using TCG.Properties;
using UnityEngine;
using UnityEngine.SceneManagement;
using TCG.Db;
using DG.Tweening;
using GameCanvas.Prime4;
using Bearded.Utilities.Math;
using TCG.Audio;
using Random = UnityEngine.Random;
using TCG.Util.DataModels;
using BitStrap;
using TCG.Rest;
using TCG.TwMap.DataModels;
using System.Xml.Serialization;
using TCG.Bl.Achievements.Model;
using SharedLogic;
using Quadaria.Util.Logger;

namespace TCG.Controller {
    /// <summary>
    /// Holds the player, the card and the table slot the card died in.
    /// </summary>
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

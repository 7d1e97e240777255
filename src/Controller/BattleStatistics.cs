/*
 * Holds one battle's player and opponent alongside a time field.
 */
using TCG.Model;
using UnityEngine;

namespace TCG.Controller {
	public class BattleStatistics {

		public BattlePlayer Player { get; set; }
		public BattlePlayer Opponent { get; set; }

		public Time time;
		
	}
}

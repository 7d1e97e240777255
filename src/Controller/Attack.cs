/*
 * Models an attack in progress. PendingAttack records who attacks whom, the cards and slots
 * involved and when it began, and it finishes once the attacking card's attack duration has
 * passed. RampageAttack and RecurringAttack override the damage or the finish rule.
 * RecurringAttack does this by deferring to a DamageOverTime, which counts ticks against elapsed
 * time.
 */
using TCG.Model;
using UnityEngine;
using TCG.Audio;
using TCG.Properties;

namespace TCG.Controller {
    public class PendingAttack {
        public BattlePlayer Attacker { get; set; }
        public BattlePlayer Defender { get; set; }

        public int FromIndex { get; set; }
        public int ToIndex { get; set; }

        public float StartTime { get; set; }

        public BattleCard AttackingCard { get; set; }
        public BattleCard DefendingCard { get; set; }

        public float CardHealthAtImpact { get; set; }

        public bool IsAttackingPlayer { get; set; }
        public bool StunDefender { get; set; }
        public bool PoisonDefender { get; set; }

        public DamageOverTime DamageOverTime { get; set; }

        public virtual bool IsFinished(float currentTime) {
            return currentTime - StartTime >= AttackingCard.AttackDurationInSeconds;
        }

        public virtual float Damage { get { return AttackingCard.Attack; } }
    }

    public class RampageAttack : PendingAttack {
        /// <summary>
        /// Subtracts the defender's health recorded at impact; for example, attack 10 against 6
        /// health deals 4.
        /// </summary>
        public override float Damage { get { return base.Damage - CardHealthAtImpact; } }
    }

    public class RecurringAttack : PendingAttack {
        public override bool IsFinished(float currentTime) {
            return DamageOverTime.IsFinished(currentTime - StartTime);
        }

        public override float Damage { get { return DamageOverTime.DamagePerTick; } }
    }

    public class DamageOverTime {
        public Properties.CardProperties.Trait Trait { get; private set; }
        public int DamagePerTick { get; private set; }
        public float Duration { get; private set; }

        private readonly float _duration;
        private int _ticksLeft;
        private readonly float _tickDuration;

        public DamageOverTime (Properties.CardProperties.Trait trait, int damage, int ticks, float tickDuration) {
            _ticksLeft = ticks - 1; // The first tick happens immediately.
            _tickDuration = tickDuration;
            _duration = ticks * _tickDuration;
            Trait = trait;
			DamagePerTick = damage;
			Duration = ticks * _tickDuration;
        }

        public bool TargetSpecific() {
            return true;
        }
        
        public bool DealDamage(float timePassed) {
            var dealDamage = IsFinished(timePassed) && _ticksLeft > 0;

            if(dealDamage) {
                _ticksLeft--;
            }

            return dealDamage;
        }

        /// <summary>
        /// Example with 3 ticks of 1 second: _ticksLeft starts at 2 and _duration at 3. The test 3
        /// - t &lt; 2 first holds past t = 1, and DealDamage then drops the count to 1. The next
        /// tick comes past t = 2, and once no ticks are left the test only holds past t = 3.
        /// </summary>
        public bool IsFinished(float timePassed) {
            return _duration - timePassed < _ticksLeft*_tickDuration;
        }
    }
}

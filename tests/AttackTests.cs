/*
 * Checks how the battle attack types compute damage and decide when they are finished, by calling
 * them at chosen times. A plain attack finishes once its card's duration has passed. A rampage
 * deals what is left after the target's health. Damage over time hands out ticks one call at a
 * time, and a recurring attack takes both its damage and its finish from that damage over time.
 */
using TCG.Controller;
using TCG.Model;
using TCG.Properties;
using Xunit;

namespace TCG.Tests
{
    public class AttackTests
    {
        [Fact]
        public void PendingAttackFinishesAfterTheAttackDurationAndDealsTheAttack()
        {
            var attack = new PendingAttack { StartTime = 10f, AttackingCard = new BattleCard { Attack = 4, AttackDurationInSeconds = 1f } };

            // The boundary is inclusive: 10 + 1 = 11 is finished, while 10.9 is not.
            Assert.False(attack.IsFinished(10.9f));
            Assert.True(attack.IsFinished(11f));
            Assert.Equal(4f, attack.Damage);
        }

        [Fact]
        public void RampageAttackDealsWhatIsLeftAfterTheTargetsHealth()
        {
            var attack = new RampageAttack { AttackingCard = new BattleCard { Attack = 7 }, CardHealthAtImpact = 5f };

            // 7 - 5 = 2.
            Assert.Equal(2f, attack.Damage);
        }

        [Fact]
        public void DamageOverTimeDealsOneTickPerCallAndNeverMoreThanTicksLessOne()
        {
            var damageOverTime = new DamageOverTime(CardProperties.Trait.Poison, 2, 3, 0.5f);

            // 3 ticks × 0.5s = 1.5s.
            Assert.Equal(1.5f, damageOverTime.Duration);
            // No tick is due at 0s. The first tick is due by 0.6s, the elapsed time of 5s still
            // yields one more tick, and after that no call at 5s yields another.
            Assert.False(damageOverTime.DealDamage(0f));
            Assert.True(damageOverTime.DealDamage(0.6f));
            Assert.True(damageOverTime.DealDamage(5f));
            Assert.False(damageOverTime.DealDamage(5f));
        }

        [Fact]
        public void RecurringAttackDealsDamagePerTickAndFinishesByItsDamageOverTime()
        {
            var attack = new RecurringAttack
            {
                StartTime = 10f,
                AttackingCard = new BattleCard { Attack = 9, AttackDurationInSeconds = 5f },
                DamageOverTime = new DamageOverTime(CardProperties.Trait.Poison, 2, 3, 0.5f)
            };

            // Damage is the per-tick amount of 2, not the card's Attack of 9.
            Assert.Equal(2f, attack.Damage);
            Assert.False(attack.IsFinished(10.4f));
            // The attack is finished 0.6s after its start, well before the card's 5s duration, so
            // the card's duration is not what ends it.
            Assert.True(attack.IsFinished(10.6f));
        }
    }
}

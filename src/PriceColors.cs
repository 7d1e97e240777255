/*
 * Asset holding two Inspector-set price colors: a normal one and one for insufficient funds.
 */
using UnityEngine;

namespace TCG
{
    [CreateAssetMenu(menuName = "ScriptableObjects/PriceColors")]
    public class PriceColors : ScriptableObject
    {
        [SerializeField]
        public Color normalPriceColor;
        [SerializeField]
        public Color insufficientFundsPriceColor;
    }
}

/*
 * Asset holding a base color and an additive color for each card rarity (common, rare, epic,
 * legendary), set in the Inspector and read through public fields.
 */
using UnityEngine;

namespace TCG
{
	[CreateAssetMenu(menuName = "ScriptableObjects/CardRarityUiColors")]
	public class CardUiColors : ScriptableObject
	{
		[SerializeField]
		public Color common;
		[SerializeField]
		public Color rare;
		[SerializeField]
		public Color epic;
		[SerializeField]
		public Color legendary;

		[Space(8)]
		[SerializeField]
		public Color commonAdditive;
		[SerializeField]
		public Color rareAdditive;
		[SerializeField]
		public Color epicAdditive;
		[SerializeField]
		public Color legendaryAdditive;
	}
}

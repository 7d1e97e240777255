/*
 * Asset wrapping an Inspector-set Sprite array that exposes its length, read-only indexing and
 * enumeration, so it works in foreach loops. Out-of-range indexes throw as they would on the
 * array.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TCG
{
	[CreateAssetMenu(menuName = "ScriptableObjects/SpriteArray")]
	public class SpriteArray : ScriptableObject, IEnumerable<Sprite>
	{
		public Sprite[] sprites;

		public int Length
		{
			get { return sprites.Length; }
		}

		public Sprite this[int i]
		{
			get { return sprites[i]; }
		}

		public IEnumerator<Sprite> GetEnumerator()
		{
			return ((IEnumerable<Sprite>)sprites).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return sprites.GetEnumerator();
		}
    }
}

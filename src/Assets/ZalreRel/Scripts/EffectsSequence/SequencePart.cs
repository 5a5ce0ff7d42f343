/*
 * Spawns an active copy of EffectPrefab under a given parent, offset from it by the prefab's own
 * position, and destroys it after LifeTime seconds.
 */
using UnityEngine;

namespace Assets.ZalreRel.Scripts.EffectsSequence
{

	internal sealed class SequencePart : MonoBehaviour
	{

		public GameObject EffectPrefab;

		public float LifeTime;

		public float CallNextDelay;

		public void Run(Transform transformParent)
		{
			var effectGameObject = Instantiate(EffectPrefab);
			effectGameObject.SetActive(true);

			effectGameObject.transform.parent = transformParent;
			effectGameObject.transform.position = transformParent.position + EffectPrefab.transform.position;

			Destroy(effectGameObject, LifeTime);
		}


	}

}

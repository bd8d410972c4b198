/*
 * Plays the attached AudioSource and hands this object back to SoundPool four seconds after
 * Initialize.
 */
using UnityEngine;
using System.Collections;

namespace CustomScripts
{
    public class AudioObjectPool : MonoBehaviour
    {
        public AudioSource AudioSource;
        public void Initialize()
        {        
            AudioSource.Play();
            StartCoroutine(DespawnDelay());
        }

        private IEnumerator DespawnDelay()
        {
            // The delay is fixed, so it does not follow the clip's length.
            yield return new WaitForSeconds(4f);
            SoundPool.Instance.Despawn(this);
        }

    }
}

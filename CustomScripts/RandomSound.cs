/*
 * Plays a random zombie sound every four to six seconds, choosing a close clip when the player is
 * within 5 units and an ambient one otherwise.
 */
using UnityEngine;

namespace CustomScripts
{
    public class RandomSound : MonoBehaviour
    {
        public ZombieController Controller;

        public void Initialize()
        {
            Invoke("RandomSoundness", Random.Range(4f, 6f));
        }

        private void RandomSoundness()
        {
            if (Controller.Health <= 0f || Controller.State == State.Dead)
                return;

            AudioObjectPool soundObj = SoundPool.Instance.Spawn();

            // Returning here, like returning on death, skips the reschedule below, so the sound
            // loop stops for good.
            if (soundObj == null)
                return;

            soundObj.transform.position = transform.position;
            soundObj.Initialize();
            soundObj.AudioSource.pitch = Random.Range(0.8f, 1.2f);
            if (GameManager.Instance.PlayerClose(transform, 5f))
            {
                soundObj.AudioSource.clip = GameManager.Instance.CloseZombieSounds[Random.Range(0, GameManager.Instance.CloseZombieSounds.Count)];
            }
            else
            {
                soundObj.AudioSource.clip = GameManager.Instance.AmbientZombieSounds[Random.Range(0, GameManager.Instance.AmbientZombieSounds.Count)];
            }
            soundObj.AudioSource.Play();
            // Each call schedules only the next one, so calling Initialize again starts a second
            // loop alongside the first.
            Invoke("RandomSoundness", Random.Range(4f, 6f));
        }
    }
}

/*
 * Shares the player transform and two zombie clip lists through a static Instance, which whichever
 * object last ran Awake replaces.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CustomScripts
{
    public class GameManager : MonoBehaviour
    {
        public static GameManager Instance;
        public Transform Player;
        public List<AudioClip> CloseZombieSounds, AmbientZombieSounds;

        private void Awake()
        {
            Instance = this;
        }

        public bool PlayerClose(Transform target, float range)
        {
            // Euclidean distance and inclusive: with range 9, a target exactly 9 units away counts
            // as close.
            return Vector3.Distance(Player.position, target.position) <= range;
        }
    }
}

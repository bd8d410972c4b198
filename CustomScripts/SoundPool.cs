/*
 * Keeps reusable AudioObjectPool objects on a stack reached through a static Instance. Spawn pops
 * the most recently returned object, or gives null when the stack is empty, and Despawn pushes one
 * back.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CustomScripts
{
    public class SoundPool : MonoBehaviour
    {
        public static SoundPool Instance;
        public Stack<AudioObjectPool> Pool = new Stack<AudioObjectPool>();

        private void Awake()
        {
            Instance = this;
        }

        public AudioObjectPool Spawn()
        {
            return Pool.Count > 0 ? Pool.Pop() : null;
        }

        public void Despawn(AudioObjectPool soundObj)
        {
            Pool.Push(soundObj);
        }
    }
}

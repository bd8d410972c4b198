/*
 * State defaults to Alive, the enum's zero value; health starts at 100.
 */
using UnityEngine;

namespace CustomScripts
{
    public class ZombieController : MonoBehaviour
    {
        public float Health = 100f;
        public State State;
    }

    public enum State
    {
        Alive,
        Dead
    }
}

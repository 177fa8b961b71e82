// Stand-in for the engine's physics, animation, camera, rendering and audio components, without
// simulation or output: they keep what their callers set.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public RigidbodyConstraints constraints;

        /// <summary>A force over one physics step of 0.02 s on a mass of 1; a kinematic body takes none.</summary>
        public void AddForce(float x, float y, float z)
        {
            if (!isKinematic) velocity += new Vector3(x, y, z) * 0.02f;
        }
    }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public class HingeJoint : Component
    {
        public Rigidbody connectedBody;
    }

    public class Collider : Component { }

    public class Collision
    {
        public ContactPoint[] contacts;
    }

    public struct ContactPoint
    {
        public Vector3 point;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
    }

    public class Camera : Behaviour { }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        /// <summary>Starts after the delay, given in samples.</summary>
        public void Play(ulong delay) => isPlaying = true;
        public void Stop() => isPlaying = false;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Button : Behaviour { }
}

// Stand-in for UnityEngine.ParticleSystem: a plain simulation in the system's local space,
// stepped each frame after Update (scaled time times the main module's simulation speed).
// Particles are emitted at the origin in a random direction (seeded by randomSeed unless
// useAutoRandomSeed) at the start speed, live for the start lifetime and move by their velocity.
// The system emits at its rate over time while playing, loops or ends at its duration, plays on
// awake, and can be stopped, paused, simulated ahead, and have its particles read and written.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// Keeps every live system in a static list that one after-Update hook steps; Play, Stop and
    /// Pause only set the started, playing, paused and emitting flags and clear or restart, and
    /// leave particle motion, emission and the cycle's end to that per-frame step, which Simulate
    /// calls directly instead. Unlike Unity, particles here move by their velocity alone, with no
    /// shape, gravity, curves or world-space simulation.
    /// </summary>
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }

    public partial class ParticleSystem : Component
    {
        static readonly List<ParticleSystem> s_Systems = new List<ParticleSystem>();
        static ParticleSystem() { Engine.AfterUpdate += StepAll; }

        readonly List<Particle> m_Particles = new List<Particle>();
        float m_Duration = 5f, m_StartLifetime = 5f, m_StartSpeed = 5f, m_SimulationSpeed = 1f, m_Rate = 10f;
        int m_MaxParticles = 1000;
        bool m_Loop = true, m_PlayOnAwake = true, m_EmissionEnabled = true;
        bool m_Started, m_Playing, m_Paused, m_Emitting;
        float m_Time, m_EmitCarry;
        uint m_Seed;
        System.Random m_Random = new System.Random();

        public ParticleSystem() { s_Systems.Add(this); }
        internal override void OnDestroyed() => s_Systems.Remove(this);

        public partial struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float remainingLifetime { get; set; }
            public float startLifetime { get; set; }
        }

        public partial struct MainModule
        {
            readonly ParticleSystem m_System;
            internal MainModule(ParticleSystem system) { m_System = system; }
            public float duration { get => m_System.m_Duration; set => m_System.m_Duration = value; }
            public bool loop { get => m_System.m_Loop; set => m_System.m_Loop = value; }
            public bool playOnAwake { get => m_System.m_PlayOnAwake; set => m_System.m_PlayOnAwake = value; }
            public float startLifetimeMultiplier { get => m_System.m_StartLifetime; set => m_System.m_StartLifetime = value; }
            public float startSpeedMultiplier { get => m_System.m_StartSpeed; set => m_System.m_StartSpeed = value; }
            public float simulationSpeed { get => m_System.m_SimulationSpeed; set => m_System.m_SimulationSpeed = value; }
            public int maxParticles { get => m_System.m_MaxParticles; set => m_System.m_MaxParticles = value; }
        }

        public partial struct EmissionModule
        {
            readonly ParticleSystem m_System;
            internal EmissionModule(ParticleSystem system) { m_System = system; }
            public bool enabled { get => m_System.m_EmissionEnabled; set => m_System.m_EmissionEnabled = value; }
            public float rateOverTimeMultiplier { get => m_System.m_Rate; set => m_System.m_Rate = value; }
        }

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);
        public bool isPlaying => m_Playing;
        public int particleCount => m_Particles.Count;
        /// <summary>Seconds into the current cycle.</summary>
        public float time { get => m_Time; set => m_Time = value; }
        public bool useAutoRandomSeed { get; set; } = true;
        public uint randomSeed { get => m_Seed; set => m_Seed = value; }

        IEnumerable<ParticleSystem> Systems(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };

        public void Play() => Play(true);
        /// <summary>Plays on from a pause, or from the start when stopped.</summary>
        public void Play(bool withChildren)
        {
            foreach (var s in Systems(withChildren))
            {
                s.m_Started = true;
                if (!s.m_Playing && !s.m_Paused) s.Restart();
                s.m_Playing = true;
                s.m_Paused = false;
                s.m_Emitting = true;
            }
        }

        public void Stop() => Stop(true);
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior = ParticleSystemStopBehavior.StopEmitting)
        {
            foreach (var s in Systems(withChildren))
            {
                s.m_Started = true;
                s.m_Playing = s.m_Paused = s.m_Emitting = false;
                s.m_Time = 0f;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) s.m_Particles.Clear();
            }
        }

        public void Pause() => Pause(true);
        public void Pause(bool withChildren)
        {
            foreach (var s in Systems(withChildren)) { s.m_Started = true; s.m_Playing = false; s.m_Paused = true; }
        }

        public void Clear() => Clear(true);
        public void Clear(bool withChildren) { foreach (var s in Systems(withChildren)) s.m_Particles.Clear(); }

        /// <summary>Runs the simulation ahead by t seconds (from the start when restart), in fixed steps when asked, and leaves the system paused.</summary>
        public void Simulate(float t, bool withChildren = true, bool restart = true, bool fixedTimeStep = true)
        {
            foreach (var s in Systems(withChildren))
            {
                s.m_Started = true;
                if (restart) { s.Restart(); s.m_Emitting = true; }
                float step = fixedTimeStep && Time.fixedDeltaTime > 0f ? Time.fixedDeltaTime : t;
                for (float left = t; left > 0f; left -= step) s.Step(Mathf.Min(step, left));
                s.m_Playing = false;
                s.m_Paused = true;
            }
        }

        /// <summary>Emits count particles now.</summary>
        public void Emit(int count)
        {
            for (int i = 0; i < count && m_Particles.Count < m_MaxParticles; i++)
            {
                // Directions are spread over the whole sphere, whereas Unity's shape module, which
                // emits in a cone by default, would narrow them.
                var direction = new Vector3((float)Gaussian(), (float)Gaussian(), (float)Gaussian()).normalized;
                m_Particles.Add(new Particle { position = Vector3.zero, velocity = direction * m_StartSpeed, remainingLifetime = m_StartLifetime, startLifetime = m_StartLifetime });
            }
        }

        double Gaussian() => Math.Sqrt(-2.0 * Math.Log(1.0 - m_Random.NextDouble())) * Math.Cos(2.0 * Math.PI * m_Random.NextDouble());

        /// <summary>Copies the live particles into the array; returns how many were copied.</summary>
        public int GetParticles(Particle[] particles)
        {
            int count = Math.Min(particles.Length, m_Particles.Count);
            m_Particles.CopyTo(0, particles, 0, count);
            return count;
        }

        /// <summary>Replaces the live particles with the array's first size entries.</summary>
        public void SetParticles(Particle[] particles, int size)
        {
            m_Particles.Clear();
            m_Particles.AddRange(particles.Take(size < 0 ? particles.Length : Math.Min(size, particles.Length)));
        }
        public void SetParticles(Particle[] particles) => SetParticles(particles, -1);

        void Restart()
        {
            m_Particles.Clear();
            m_Time = m_EmitCarry = 0f;
            // A fixed randomSeed seeds System.Random, so a run repeats within this stub but does
            // not match the particles Unity makes for the same seed.
            m_Random = useAutoRandomSeed ? new System.Random() : new System.Random((int)m_Seed);
        }

        void Step(float dt)
        {
            for (int i = m_Particles.Count - 1; i >= 0; i--)
            {
                var p = m_Particles[i];
                p.remainingLifetime -= dt;
                if (p.remainingLifetime <= 0f) { m_Particles.RemoveAt(i); continue; }
                p.position += p.velocity * dt;
                m_Particles[i] = p;
            }
            if (!m_Emitting) return;
            m_Time += dt;
            if (m_EmissionEnabled)
            {
                m_EmitCarry += m_Rate * dt;
                int n = (int)m_EmitCarry;
                m_EmitCarry -= n;
                Emit(n);
            }
            if (m_Time >= m_Duration)
            {
                if (m_Loop) m_Time = m_Duration > 0f ? m_Time % m_Duration : 0f;
                else { m_Time = m_Duration; m_Emitting = false; }
            }
        }

        static void StepAll()
        {
            foreach (var s in s_Systems.ToArray())
            {
                if (s.m_Destroyed || s.gameObject == null || !s.gameObject.activeInHierarchy) continue;
                if (!s.m_Started) { s.m_Started = true; if (s.m_PlayOnAwake) s.Play(false); }
                if (s.m_Paused || (!s.m_Playing && s.m_Particles.Count == 0)) continue;
                s.Step(Time.deltaTime * s.m_SimulationSpeed);
                if (s.m_Playing && !s.m_Emitting && s.m_Particles.Count == 0) s.m_Playing = false;
            }
        }
    }
}

/*
 * Pulls every live particle toward Vector3.zero of the particle simulation space so it arrives as
 * normalized progress reaches 1, and pins all particles there afterwards. Progress starts at the
 * end of _delayTime, runs over the start lifetime cached in Awake, and is reshaped by _curve.
 */
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// パーティクルを吸い込んで消滅させる。
	/// </summary>
	[RequireComponent(typeof(ParticleSystem))]
    [ExecuteAlways]
	public class TalvoroParticleAbsorb : MonoBehaviour
	{
		[SerializeField]
		private float _delayTime = 0f;
		[SerializeField]
		private float _accelerationMax = 10000f;
		[SerializeField]
		private float _accelerationIntensity = 1f;
		[SerializeField]
		private AnimationCurve _curve = AnimationCurve.Linear(0f, 0f, 1f, 1f);

		private ParticleSystem _system = null;
		private ParticleSystem.Particle[] _particles = null;
		private float _lifeTime = 0f;

		void Awake() {
            if (_system == null) {
                _system = GetComponent<ParticleSystem>();
                // Non-positive lifetimes fall back to 1 so the progress span stays positive.
                _lifeTime = _system.main.startLifetimeMultiplier;
                if(_lifeTime <= 0f) {
                    _lifeTime = 1f;
                }
            } 
		}


		void LateUpdate()
		{
			if (!_system.isPlaying) { return; }
			if ( _system.time < _delayTime ){ return; }
			if (_particles == null || _particles.Length < _system.main.maxParticles)
			{
				_particles = new ParticleSystem.Particle[_system.main.maxParticles];
			}
			float lifeTime = _lifeTime - _delayTime;
			if( lifeTime <= 0f) {
				lifeTime = 1f;
			}
			// With lifetime 2 and delay 0.5 the span is 1.5; at system time 1.25, progress is 0.75
			// / 1.5 = 0.5, unchanged by the default linear curve.
			float time = (_system.time - _delayTime) / lifeTime;
			time = _curve.Evaluate(time);
            int particleCount = _system.GetParticles(_particles);
			for(int i = 0; i < particleCount; ++i)
			{
				Vector3 velocity = _particles[i].velocity;
				Vector3 position = _particles[i].position;

				if (time < 1f)
				{
					// remainingTime is normalized progress, not seconds. A particle resting at
					// (1,0,0) with 0.5 left gets (-1)*2/0.25 = -8 on x, before the
					// _accelerationMax clamp.
					var remainingTime = 1 - time;
					// 中心に向かうか
					var vec = Vector3.zero - position;
					// 距離 d = v*t + a*t^2/2 より a = 2(d - v*t)/t^2
					var time_vec = (vec - velocity * remainingTime) * 2 / (remainingTime * remainingTime);
					// 張付が起きるから
					if (time_vec.magnitude > _accelerationMax)
					{
						time_vec = time_vec.normalized * _accelerationMax;
					}
					// 加速度を求める = 距離 / 時間^2
					var acceleration = time_vec;
					// 加速度加える
					velocity += acceleration * (Time.deltaTime * _accelerationIntensity);

					// とりあえずめりこみの防止
					if (time > 0.9f && position.magnitude < velocity.magnitude * Time.deltaTime)
					{
						// ゼロ化
						_particles[i].position = Vector3.zero;
						_particles[i].velocity = Vector3.zero;
					}
					else
					{
						_particles[i].velocity = velocity;
					}
				}
				else
				{
					// 全部中央にひっつく
					_particles[i].position = Vector3.zero;
					_particles[i].velocity = Vector3.zero;
				}
			}
            // Writes back only the particleCount live entries read by GetParticles.
            _system.SetParticles(_particles, particleCount);
		}
	}
}

/*
 * Pushes the serialized emission switch and optional simulation speed onto the ParticleSystem on
 * this object and on every descendant found at Awake. Unity calls OnDidApplyAnimationProperties
 * after animation writes these fields, so animating them drives all collected systems. Awake calls
 * it once to apply the initial values.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// パーティクルをコントロールするクラス。
	/// </summary>
	[ExecuteAlways]
	public class TalvoroParticleEmitController : MonoBehaviour
	{
		[FormerlySerializedAs("_on")]
		[SerializeField]
		private bool _enableEmission = false;

		[Tooltip("上書きシミュレーション速度　0以上で有効")]
		[FormerlySerializedAs("_magnifySpeed")]
		[SerializeField]
		private float _simulationSpeed = -1f;


		/// <summary>
		/// 保持データ
		/// </summary>
		private readonly List<Data> _datas = new List<Data>();
		/// <summary>
		/// 保持データ
		/// </summary>
		private struct Data
		{
			public ParticleSystem Particle { get; set; }
		}

		void Awake()
		{
			var p = GetComponent<ParticleSystem>();
			if (p != null)
			{
				_datas.Add( new Data
				{
					Particle = p
				} );
			}
			// Depth-first recursion; systems added later are not picked up.
			AddChildParticle( transform );

			OnDidApplyAnimationProperties();
		}

		private void AddChildParticle(Transform trs) {
			for (int i = 0; i < trs.childCount; ++i)
			{
				var c = trs.GetChild(i);
				var p = c.GetComponent<ParticleSystem>();
				if (p != null)
				{
					_datas.Add(new Data
					{
						Particle = p
					});
				}
				AddChildParticle( c);
			}
		}

		void OnDidApplyAnimationProperties()
		{
			foreach (var d in _datas)
			{
				var e = d.Particle.emission;
				e.enabled = _enableEmission;

				var m = d.Particle.main;
				// A negative value, such as the default -1, leaves each system's own speed
				// untouched.
				if (_simulationSpeed >= 0f)
				{
					m.simulationSpeed = _simulationSpeed;
				}
			}

		}
	}
}

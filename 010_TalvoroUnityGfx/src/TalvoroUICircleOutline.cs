/*
 * Draws a soft outline by stamping shadow copies of a UI graphic's mesh on concentric ellipses.
 * ModifyVertices walks CircleCount rings, each with SampleIncrement more points than the last, and
 * calls ApplyShadow once per point with an offset on that ring. The three properties clamp their
 * input and mark the vertices dirty so the mesh is rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// UI 要素に影をつけるコンポーネント。
	/// 円状に薄く影をつけます。
	/// 影が要素を覆って邪魔に感じられる場合は、このコンポーネントをアタッチした(Clone)にCanvasGroupをつけて薄くすると良いかもしれません。
	/// </summary>
	public class TalvoroUICircleOutline : ModifiedShadow
	{
		/// <summary>
		/// 影の円の数。
		/// </summary>
		public int CircleCount
		{
			get { return _circleCount; }
			set
			{
				// Kept at least 1 because the radius step divides by it.
				_circleCount = Mathf.Max(value, 1);
				if (graphic != null)
				{
					graphic.SetVerticesDirty();
				}
			}
		}

		/// <summary>
		/// 一番小さい円のサンプル数。
		/// </summary>
		public int FirstSample
		{
			get { return _firstSample; }
			set
			{
				_firstSample = Mathf.Max(value, 2);
				if (graphic != null)
				{
					graphic.SetVerticesDirty();
				}
			}
		}

		/// <summary>
		/// 次に大きい円のサンプル数の増加量。
		/// </summary>
		public int SampleIncrement
		{
			get { return _sampleIncrement; }
			set
			{
				_sampleIncrement = Mathf.Max(value, 1);
				if (graphic != null)
				{
					graphic.SetVerticesDirty();
				}
			}
		}

		[SerializeField] private int _circleCount = 2;
		[SerializeField] private int _firstSample = 4;
		[SerializeField] private int _sampleIncrement = 2;

		public override void ModifyVertices(List<UIVertex> verts)
		{
			if (!this.IsActive()) return;

			// 本来なら、 n = 4; d = 2; (n * 2 + d * (n - 1)) * n / 2 + 1
			int capacity = (_firstSample * 2 + _sampleIncrement * (_circleCount - 1)) * _circleCount / 2;
			// The ring sample counts form an arithmetic series, plus one block for the original
			// vertices; the defaults give (4*2+2*1)*2/2 = 10 samples, so 11 times the original
			// count.
			int extraLength = verts.Count * (capacity + 1);
			if (verts.Capacity < extraLength)
			{
				verts.Capacity = extraLength;
			}

			int extraStart = verts.Count;

			int start = 0;
			int sample = _firstSample;
			float stepX = EffectSize.x / CircleCount;
			float stepY = EffectSize.y / CircleCount;
			for (int i = 1; i <= _circleCount; ++i)
			{
				float radiusX = stepX * i;
				float radiusY = stepY * i;

				float angleStep = Mathf.PI * 2 / sample;

				// Odd rings start half a step round, so points on neighbouring rings stagger.
				float angle = ((i % 2) * angleStep) * .5f;
				for (int t = 0; t < sample; ++t)
				{
					// Each sample takes a block as long as the original list, and the next one
					// starts where this ends.
					int end = start + extraStart;
					// 値は、本来の影のエフェクトを使いまわしているので、正直合っているかどうかはわからない。
					ApplyShadow(verts, effectColor, start, end, (effectDistance.x + radiusX * Mathf.Cos(angle)), (effectDistance.y + radiusY * Mathf.Sin(angle)));
					start = end;
					angle += angleStep;
				}
				sample += _sampleIncrement;
			}
		}
	}
}

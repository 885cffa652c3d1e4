/*
 * Creates a RenderTexture and sets it as the target texture of every configured camera, so those
 * cameras draw into it instead of the screen. The texture is built in Start when _autoCreate is
 * set, or later through ForceCreate, and is released in OnDestroy. CreateRenderTexture does
 * nothing while a texture exists, so the ForceCreate overloads that take cameras release and clear
 * the current one first.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// 別カメラで描画して RenderTexture を作る
	/// </summary>
	public class RenderTarget : MonoBehaviour
	{
		/// <summary>
		/// アンチエイリアス
		/// </summary>
		private enum AntiAliasing
		{
			/// <summary>
			/// Values are the sample counts passed straight to RenderTexture.antiAliasing.
			/// </summary>
			None = 1,
			SampleX2 = 2,
			SampleX4 = 4,
			SampleX8 = 8
		}
		
		[SerializeField] private Camera[] _cameras;
		[SerializeField] private int _depth = 24;
		[SerializeField] private AntiAliasing _antiAliasing = AntiAliasing.None;
		[SerializeField] private RenderTextureFormat _format = RenderTextureFormat.ARGB32;
		[SerializeField] private TextureWrapMode _wrapMode = TextureWrapMode.Clamp;
		[SerializeField] private FilterMode _filterMode = FilterMode.Bilinear;
		[SerializeField] private RenderTextureReadWrite _colorSpace = RenderTextureReadWrite.Default;
		[SerializeField] protected int _width;
		[SerializeField] protected int _height;
		[SerializeField] protected bool _autoCreate = true;

		public RenderTexture RenderTexture { get; private set; }

		protected virtual void Start()
		{
			if (_autoCreate)
			{
				CreateRenderTexture(_width , _height );
			}
		}
		
		protected virtual void OnDestroy()
		{
			if (RenderTexture != null)
			{
				RenderTexture.Release();
			}
		}
		
		protected void CreateRenderTexture( int width, int height)
		{
			if( RenderTexture != null ) return;
			// MSAA is used only if some camera allows it: SampleX4 with one MSAA camera gives 4,
			// and with none (or no cameras) gives 1.
			var anti = System.Math.Max(
				_cameras.Any( a => a.allowMSAA ) ? (int)_antiAliasing : 1, 1);
			var renderTexture = new RenderTexture(
				width,
				height,
				_depth,
				_format,
				_colorSpace)
			{
				antiAliasing = anti
			};
			renderTexture.wrapMode = _wrapMode;
			renderTexture.filterMode = _filterMode;
			RenderTexture = renderTexture;
			foreach (var c in _cameras)
			{
				c.targetTexture = RenderTexture;
			}
		}

		/// <summary>
		/// 強制的に再生成
		/// </summary>
		public virtual void ForceCreate()
		{
			// With a texture already present, this call changes nothing.
			CreateRenderTexture( _width,  _height );
		}

		/// <summary>
		/// 強制的に再生成
		/// </summary>
		public void ForceCreate( Camera[] cameras)
		{
			_cameras = cameras;
			// The old texture is released, then rebuilt with the new cameras.
			if (RenderTexture != null) RenderTexture.Release();
			RenderTexture = null;
			ForceCreate();
		}

		/// <summary>
		/// 強制的に再生成
		/// </summary>
		public void ForceCreate( Camera[] cameras, int width, int height)
		{
			_cameras = cameras;
			_width = width;
			_height = height;
			if (RenderTexture != null) RenderTexture.Release();
			RenderTexture = null;
			ForceCreate();
		}
		
		/// <summary>
		/// キャプチャする
		/// </summary>
		/// <param name="cam"></param>
		public void Capture(Camera cam)
		{
			// Renders cam once into the texture (skipped if none exists), then detaches it so cam
			// goes back to its normal target.
			cam.targetTexture = RenderTexture;
			if( cam.targetTexture != null)
			{
				cam.Render();
			}
			cam.targetTexture = null;
		}
		
	}
}

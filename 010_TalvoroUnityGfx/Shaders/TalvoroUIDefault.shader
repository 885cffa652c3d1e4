// Placeholder for the project's UI shader (its source is not in this code): the name and the
// properties that 010's UI material code sets, nothing drawn.
Shader "Talvoro/UI/Default"
{
    Properties
    {
        [PerRendererData] _MainTex ("Sprite Texture", 2D) = "white" {}
        _Color ("Tint", Color) = (1,1,1,1)
        _SaturationStrength ("Saturation Strength", Float) = 0
        [Enum(UnityEngine.Rendering.BlendMode)] _SrcBlend ("Src Blend", Float) = 5
        [Enum(UnityEngine.Rendering.BlendMode)] _DstBlend ("Dst Blend", Float) = 10
        [Enum(UnityEngine.Rendering.BlendOp)] _BlendOp ("Blend Op", Float) = 0
        _AlphaTex ("Alpha Mask", 2D) = "white" {}
        _ClipRect ("Soft Mask Rect", Vector) = (0,0,0,0)
        _UIMaskSoftnessX ("Soft Mask Softness X", Float) = 0
        _UIMaskSoftnessY ("Soft Mask Softness Y", Float) = 0
    }
    SubShader
    {
        Pass { }
    }
}

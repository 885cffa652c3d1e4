// Placeholder for the project's dissolve shader (its source is not in this code): the name and the
// properties that TalvoroUIDissolve sets, nothing drawn.
Shader "Talvoro/UI/Dissolve"
{
    Properties
    {
        [PerRendererData] _MainTex ("Sprite Texture", 2D) = "white" {}
        _Color ("Tint", Color) = (1,1,1,1)
        _MaskTex ("Mask Texture", 2D) = "white" {}
        _NoiseTex ("Noise Texture", 2D) = "white" {}
        _NoiseScroll ("Noise Scroll", Vector) = (0,0,0,0)
        _DisAmount ("Dissolve Amount", Float) = 0
        _DisScale ("Dissolve Rotation (sin, cos)", Vector) = (0,1,0,0)
        _DisColor ("Dissolve Color", Color) = (0,0,1,1)
        _DissolveColorWidth ("Dissolve Color Width", Float) = 0.001
        _Brightness ("Brightness", Float) = 10
        _Cutoff ("Cutoff", Float) = 0.5
        _Smoothness ("Smoothness", Float) = 0.05
        _BlurSize ("Blur Size", Float) = 1
        _BlurIntensive ("Blur Intensive", Float) = 1
    }
    SubShader
    {
        Pass { }
    }
}

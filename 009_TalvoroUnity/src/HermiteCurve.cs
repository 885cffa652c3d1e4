/*
 * Evaluates a cubic Hermite curve from a start position, start tangent, end position and end
 * tangent stored in _paramList. SetParam, which the constructor also uses, stores all four and
 * rebuilds the polynomial coefficients that GetPos and GetTangent read. The single-value setters
 * only store, so UpdateCoefs must be called after them before evaluating inside 0 < t < 1. Outside
 * that range the curve continues along the end tangents.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity
{
    [Serializable]
    public class HermiteCurve
    {
        // Hermite Curveを構成するStartPos(開始位置,A), StartTangent(開始時の接線ベクトル,B),EndPositionEp(終了位置,C), EndTangentEt(終了時の接線ベクトル,D) を算出するために必要な4つのベクトルをまとめたもの
        [SerializeField]
        private Vector3[] _paramList;

        // Hermite Curveの座標を算出するための係数(d)をまとめたもの
        [SerializeField]
        [HideInInspector]
        private Vector3[] _coef0diff;

        // Hermite Curveの接線ベクトル(v)を算出するための係数(dv)をまとめたもの
        [SerializeField]
        [HideInInspector]
        private Vector3[] _coef1diff;

        public HermiteCurve(Vector3 startPos, Vector3 startTangent, Vector3 endPos, Vector3 endTangent)
        {
            _paramList = new Vector3[4];
            _coef0diff = new Vector3[4];
            _coef1diff = new Vector3[3];
            SetParam(startPos, startTangent, endPos, endTangent);
        }

        // Hermite Curveの開始位置, 開始時の接線ベクトル, 終了位置, 終了時の接線ベクトル を返す。
        private Vector3 StartPos { get => _paramList[0]; }
        private Vector3 StartTangent { get => _paramList[1]; }
        private Vector3 EndPos { get => _paramList[2]; }
        private Vector3 EndTangent { get => _paramList[3]; }

        /// <summary>
        /// These write _paramList only, so GetPos and GetTangent see the new value at once at t = 0
        /// or 1, while interior points keep the old coefficients until UpdateCoefs runs.
        /// </summary>
        public void SetStartPos(Vector3 pos) { _paramList[0] = pos; }
        public void SetStartTangent(Vector3 tngent) { _paramList[1] = tngent; }
        public void SetEndPos(Vector3 pos) { _paramList[2] = pos; }
        public void SetEndTangent(Vector3 tngent) { _paramList[3] = tngent; }

        /// <summary>
        /// Hermite Curveの開始位置, 開始時の接線ベクトル, 終了位置, 終了時の接線ベクトル を設定し, Hermite Curveの係数を更新する。
        /// Hermite Curveの経路を算出する前に呼ぶ。
        /// </summary>
        public void SetParam(Vector3 startPos, Vector3 startTangent, Vector3 endPos, Vector3 endTangent)
        {
            _paramList[0] = startPos;
            _paramList[1] = startTangent;
            _paramList[2] = endPos;
            _paramList[3] = endTangent;
            UpdateCoefs();
        }

        /// <summary>
        /// HermiteCurveを描くための座標計算に必要な係数を更新する。
        /// </summary>
        public void UpdateCoefs()
        {
            _coef0diff[0] = StartPos;
            _coef0diff[1] = StartTangent;
            // The curve is the cubic p(t) = a + b t + c t² + d t³ with a = StartPos and b =
            // StartTangent, and c and d chosen so that p(1) = EndPos and p'(1) = EndTangent.
            // Example: start (0,0,0), end (1,0,0) and both tangents zero give c = 3 and d = -2, so
            // p(0.5) = 0.75 - 0.25 = 0.5 on x.
            _coef0diff[2] = 3 * (EndPos - StartPos) - EndTangent - StartTangent * 2;
            _coef0diff[3] = -2 * (EndPos - StartPos) + EndTangent + StartTangent;

            for (var i = 0; i < 3; i++)
            {
                // The derivative coefficients are b, 2c and 3d; the example above gives a tangent
                // of 3 - 1.5 = 1.5 at t = 0.5.
                _coef1diff[i] = _coef0diff[i + 1] * (i + 1);
            }
        }

        /// <param name="isClamp01"> tの範囲を0<=t<=1 に制限するか? </param> 

        /// <summary>
        /// tが0のときStartPos, tが1のとき EndPos になるよう HemiteCurve 上の座標を算出し、返す。
        /// </summary>
        public Vector3 GetPos(float t, bool isClamp01 = true)
        {
            if (isClamp01) { t = Mathf.Clamp01(t); }
            // With clamping off, values outside 0..1 continue in a straight line along the end
            // tangent, so t = 1.5 gives EndPos + 0.5 * EndTangent; with clamping on, these
            // branches just return the endpoints.
            if (t <= 0f) { return StartPos + StartTangent * t; }
            if (1f <= t) { return EndPos + EndTangent * (t - 1f); }
            return _coef0diff[3] * t * t * t + _coef0diff[2] * t * t + _coef0diff[1] * t + _coef0diff[0];
        }

        /// <summary>
        /// tが0のときStartTangent, tが1のとき EndTangen になるよう HemiteCurve 上の接線ベクトルを算出し、返す。
        /// </summary>
        public Vector3 GetTangent(float t, bool isClamp01 = true)
        {
            if (isClamp01) { t = Mathf.Clamp01(t); }
            // Outside the range the tangent stays constant, matching the straight extension in
            // GetPos.
            if (t <= 0f) { return StartTangent; }
            if (1f <= t) { return EndTangent; }
            return _coef1diff[2] * t * t + _coef1diff[1] * t + _coef1diff[0];
        }

    }
}

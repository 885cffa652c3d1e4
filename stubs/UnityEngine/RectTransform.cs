// Stand-in for UnityEngine.RectTransform and RectTransformUtility: the rect laid out from the
// parent's rect, the anchors, the pivot and sizeDelta, computed for real. The anchored position is
// the pivot's place from the anchors' reference point; when a rect changes, the children keep their
// anchored positions (their local positions follow) and the UI behaviours of every rect whose size
// changed hear OnRectTransformDimensionsChange. A RectTransform added to a GameObject replaces its
// Transform (the core does that).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class RectTransform : Transform
    {
        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f), m_AnchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_SizeDelta = new Vector2(100f, 100f), m_Pivot = new Vector2(0.5f, 0.5f);

        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }

        Rect ParentRect => m_Parent is RectTransform p ? p.rect : new Rect(0f, 0f, 0f, 0f);

        Vector2 AnchorReference
        {
            get
            {
                var pr = ParentRect;
                return pr.position + Vector2.Scale(pr.size, m_AnchorMin + Vector2.Scale(m_AnchorMax - m_AnchorMin, m_Pivot));
            }
        }

        public Rect rect
        {
            get
            {
                if (m_Parent == null) DriveByCanvas();
                var size = Vector2.Scale(ParentRect.size, m_AnchorMax - m_AnchorMin) + m_SizeDelta;
                return new Rect(-m_Pivot.x * size.x, -m_Pivot.y * size.y, size.x, size.y);
            }
        }

        public Vector2 anchoredPosition
        {
            get => (Vector2)localPosition - AnchorReference;
            set { var r = AnchorReference; localPosition = new Vector3(value.x + r.x, value.y + r.y, localPosition.z); }
        }
        public Vector3 anchoredPosition3D
        {
            get { var a = anchoredPosition; return new Vector3(a.x, a.y, localPosition.z); }
            set { var r = AnchorReference; localPosition = new Vector3(value.x + r.x, value.y + r.y, value.z); }
        }
        public Vector2 anchorMin { get => m_AnchorMin; set => ChangeLayout(() => m_AnchorMin = value); }
        public Vector2 anchorMax { get => m_AnchorMax; set => ChangeLayout(() => m_AnchorMax = value); }
        public Vector2 sizeDelta { get => m_SizeDelta; set => ChangeLayout(() => m_SizeDelta = value); }
        public Vector2 pivot { get => m_Pivot; set => ChangeLayout(() => m_Pivot = value); }
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot);
            set { var d = value - offsetMin; sizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - m_Pivot); }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot);
            set { var d = value - offsetMax; sizeDelta += d; anchoredPosition += Vector2.Scale(d, m_Pivot); }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            var s = m_SizeDelta;
            s[(int)axis] = size - ParentRect.size[(int)axis] * (m_AnchorMax[(int)axis] - m_AnchorMin[(int)axis]);
            sizeDelta = s;
        }

        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            // A null array or one shorter than four throws here, while Unity logs an error and
            // returns without writing any corner.
            var r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            GetLocalCorners(fourCornersArray);
            var m = localToWorldMatrix;
            for (int i = 0; i < 4; i++) fourCornersArray[i] = m.MultiplyPoint3x4(fourCornersArray[i]);
        }

        /// <summary>A root canvas lays its rect out when the rect is read.</summary>
        void DriveByCanvas()
        {
            if (gameObject != null && gameObject.GetComponent<Canvas>() is Canvas canvas) canvas.DriveRoot();
        }

        /// <summary>Changes this rect's layout: every rect below keeps its anchored position, and the
        /// ones whose size changed are told.</summary>
        void ChangeLayout(Action change)
        {
            var kept = new List<(RectTransform t, Vector2 anchored, Vector2 size)>();
            void Collect(RectTransform t)
            {
                kept.Add((t, t.anchoredPosition, t.rect.size));
                foreach (var c in t.m_Children) if (c is RectTransform rc) Collect(rc);
            }
            Collect(this);
            change();
            foreach (var (t, anchored, _) in kept)
                if (t.anchoredPosition != anchored) t.anchoredPosition = anchored;
            foreach (var (t, _, size) in kept)
                if (t.rect.size != size) t.DimensionsChanged();
        }

        void DimensionsChanged()
        {
            if (gameObject == null) return;
            foreach (var ui in gameObject.GetComponents<EventSystems.UIBehaviour>())
                if (ui.isActiveAndEnabled) ui.RectTransformDimensionsChanged();
        }
    }

    public static partial class RectTransformUtility
    {
        /// <summary>A screen point cast onto the rect's plane: along the camera's ray, or straight
        /// along z for a screen-space overlay (no camera), where world and screen coordinates agree.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out var world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            var ray = ScreenPointToRay(cam, screenPoint);
            var plane = new Plane(rect.rotation * Vector3.back, rect.position);
            float vdot = Vector3.Dot(ray.direction, plane.normal);
            if (Mathf.Approximately(vdot, 0f)) return false;
            // An intersection behind the ray's origin (enter below zero) still gives true here,
            // while Unity's version goes through Plane.Raycast and returns false for it.
            float enter = (-Vector3.Dot(ray.origin, plane.normal) - plane.distance) / vdot;
            worldPoint = ray.GetPoint(enter);
            return true;
        }

        public static Ray ScreenPointToRay(Camera cam, Vector2 screenPos)
            => cam != null ? cam.ScreenPointToRay(screenPos) : new Ray(new Vector3(screenPos.x, screenPos.y, -100f), Vector3.forward);

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
            => RectangleContainsScreenPoint(rect, screenPoint, null);

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
            => ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out var local) && rect.rect.Contains(local);

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
            => cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
    }
}

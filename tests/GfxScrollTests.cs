/*
 * Drives three UI helpers through the engine's frame loop and checks their state afterwards: a
 * list pool, a horizontal scroll rect that snaps in item-sized steps, and a vertical endless grid
 * that reuses a fixed set of item views. Each UI piece is built inactive under a shared canvas by
 * the GfxUITests helpers. Its private settings are set by reflection, and then it is activated so
 * its components wake with those settings already in place. The grid's views are tracked through
 * its update callback, which records the index each view object last showed.
 */
using System.Collections.Generic;
using System.Linq;
using Talvoro.Unity.Gfx;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class GfxScrollTests : WorldTest
    {
        // The fixed scroll rect settles on the nearest item boundary, back or on past half an
        // item; the endless grid keeps a screen and a line of views and moves whole lines from one
        // end to the other as the content scrolls, both ways; the list pool hands back cleared lists.
        [Fact]
        public void ScrollRectSnapsEndlessGridRecyclesViewsAndListPoolReuses()
        {
            var list = UIListPool<int>.Get();
            list.Add(3);
            UIListPool<int>.Release(list);
            var again = UIListPool<int>.Get();
            // Release followed by Get returns the very same instance. Empty then proves the 3
            // added before was cleared on the way.
            Assert.Same(list, again);
            Assert.Empty(again);
            // While the pooled list is out, Get cannot hand it out again, so it makes another
            // list.
            Assert.NotSame(again, UIListPool<int>.Get());
            UIListPool<int>.Release(again);

            var canvas = GfxUITests.Canvas();
            var snapGo = GfxUITests.Node("snap", canvas.transform, new Vector2(300, 100));
            var snapContent = GfxUITests.Node("content", snapGo.transform, new Vector2(3000, 100));
            snapContent.SetActive(true);
            var snap = snapGo.AddComponent<TalvoroUIFixedScrollRect>();
            snap.content = (RectTransform)snapContent.transform;
            snap.vertical = false;
            // Unrestricted leaves the content free to sit anywhere, so only the snapping pulls it
            // to a boundary.
            snap.movementType = ScrollRect.MovementType.Unrestricted;
            // _fixed and _itemSize are private serialized fields, set before activation so the
            // component wakes snapping in 100-unit steps.
            GfxUITests.SetField(snap, "_fixed", true);
            GfxUITests.SetField(snap, "_itemSize", 100f);
            snapGo.SetActive(true);
            // -230 is 2.3 items along. The 0.3 is under half an item, so it settles back to -200.
            // The check is to one decimal place.
            snap.AnchoredPosition = -230;
            Engine.Run(90);
            Assert.Equal(-200f, snap.AnchoredPosition, 1);
            // -270 is 2.7 items, past half, so it moves on to -300.
            snap.AnchoredPosition = -270;
            Engine.Run(90);
            Assert.Equal(-300f, snap.AnchoredPosition, 1);

            var gridGo = GfxUITests.Node("grid", canvas.transform, new Vector2(100, 300));
            var content = GfxUITests.Node("content", gridGo.transform, new Vector2(100, 0));
            content.SetActive(true);
            var prototype = GfxUITests.Node("item", content.transform, new Vector2(100, 100));
            prototype.SetActive(true);
            var grid = gridGo.AddComponent<TalvoroUIEndlessGrid>();
            grid.content = (RectTransform)content.transform;
            grid.horizontal = false;
            GfxUITests.SetField(grid, "_itemPrototype", prototype.transform);
            // 20 items of 100 make the 2000-high content checked below.
            GfxUITests.SetField(grid, "_maxItemCount", 20);
            var shown = new Dictionary<GameObject, int>();
            var onUpdate = new OnItemPositionChanged();
            // Keyed by view object, so a recycled view's entry is overwritten with the index it
            // shows now.
            onUpdate.AddListener((index, view) => shown[view] = index);
            GfxUITests.SetField(grid, "_onUpdateItem", onUpdate);
            gridGo.SetActive(true);
            Engine.Frame();

            var views = grid.GetItemList().Select(t => t.gameObject).ToArray();
            int[] Shown() => grid.GetItemList().Select(t => shown[t.gameObject]).ToArray();
            // A 300-high viewport holds three 100-high lines; the grid keeps one line more, which
            // makes four views.
            Assert.Equal(4, views.Length);
            Assert.Equal(new[] { 0, 1, 2, 3 }, Shown());
            Assert.Equal(2000f, grid.content.sizeDelta.y);

            grid.content.anchoredPosition = new Vector2(0, 250);
            Engine.Frame();
            Assert.Equal(new[] { 2, 3, 4, 5 }, Shown());
            Assert.Equal(new Vector2(0, -500), grid.GetItemList().Last.Value.anchoredPosition);
            grid.content.anchoredPosition = new Vector2(0, 1200);
            Engine.Frame();
            Assert.Equal(new[] { 12, 13, 14, 15 }, Shown());
            // Scrolling back the other way moves lines from the bottom end to the top again.
            grid.content.anchoredPosition = Vector2.zero;
            Engine.Frame();
            Assert.Equal(new[] { 0, 1, 2, 3 }, Shown());
            // Compared in instance-ID order because recycling reorders the list: the same four
            // view objects, none made or destroyed.
            Assert.Equal(views.OrderBy(v => v.GetInstanceID()), grid.GetItemList().Select(t => t.gameObject).OrderBy(v => v.GetInstanceID()));
            // Four views plus the prototype, which stays a child of the content.
            Assert.Equal(5, content.transform.childCount);
        }
    }
}

// Replacement for DOTween (DG.Tweening): tweens that really advance with Time.deltaTime each frame
// through a hidden updater behaviour, with ease, loops (Restart/Yoyo, -1 = endless), callbacks and Kill.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    public enum LoopType { Restart, Yoyo }

    public enum Ease { OutQuad, InBack }

    /// <summary>A running animation: it calls its setter with the eased progress each frame.</summary>
    public abstract class Tween
    {
        internal float duration, elapsed;
        internal int loops = 1, completedLoops;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool active = true, started, unscaled;
        internal UnityEngine.Object target;
        internal Func<Action<float>> setup; // captures the start value on the first update, returns the setter
        internal Action<float> setter;
        internal TweenCallback onComplete, onStepComplete;

        internal bool TargetGone => (object)target != null && target == null;

        internal void Step(float dt)
        {
            if (!active) return;
            if (TargetGone) { active = false; return; }
            Start();
            elapsed += dt;
            while (active)
            {
                if (elapsed < duration) { Apply(completedLoops, elapsed / duration); return; }
                elapsed -= duration;
                Apply(completedLoops++, 1);
                onStepComplete?.Invoke();
                if (!active) return; // killed by the callback
                if (loops >= 0 && completedLoops >= loops) { Finish(); return; }
                if (duration <= 0) { elapsed = 0; return; } // a zero-length endless loop steps once a frame
            }
        }

        internal void Complete()
        {
            Start();
            var last = Math.Max(loops, 1) - 1;
            Apply(last, 1);
            Finish();
        }

        void Start()
        {
            if (started) return;
            started = true;
            setter = setup?.Invoke();
        }

        void Finish()
        {
            active = false;
            onComplete?.Invoke();
        }

        // A yoyo loop with an odd index runs backwards.
        void Apply(int loop, float position)
        {
            if (loopType == LoopType.Yoyo && loop % 2 == 1) position = 1 - position;
            setter?.Invoke(Evaluate(ease, position));
        }

        internal static float Evaluate(Ease ease, float t)
        {
            const float c1 = 1.70158f, c3 = c1 + 1;
            switch (ease)
            {
                case Ease.OutQuad: return t * (2 - t);
                case Ease.InBack: return c3 * t * t * t - c1 * t * t;
                default: return t;
            }
        }
    }

    public class Tweener : Tween { }

    public sealed class Sequence : Tween { }

    /// <summary>Keeps the live tweens and the hidden updater that advances them.</summary>
    internal static class TweenManager
    {
        static readonly List<Tween> Live = new List<Tween>();
        static Updater updater;

        internal static T Add<T>(T tween, float duration, UnityEngine.Object target, Func<Action<float>> setup) where T : Tween
        {
            tween.duration = duration;
            tween.target = target;
            tween.setup = setup;
            if (updater == null) updater = new GameObject("[DOTween]").AddComponent<Updater>();
            Live.Add(tween);
            return tween;
        }

        sealed class Updater : MonoBehaviour
        {
            void Update()
            {
                // Tweens added by a callback during this pass start next frame; killed ones are dropped after it.
                var count = Live.Count;
                try
                {
                    for (var i = 0; i < count && i < Live.Count; i++)
                    {
                        var tween = Live[i];
                        try { tween.Step(tween.unscaled ? Time.unscaledDeltaTime : Time.deltaTime); }
                        catch { tween.active = false; throw; }
                    }
                }
                finally { Live.RemoveAll(t => !t.active); }
            }

            // Gone with a test reset: the tweens of that run go with it.
            void OnDestroy()
            {
                if (updater == this) Live.Clear();
            }
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Tweens play as soon as they are made (DOTween's autoplay), so this only passes the tween on.</summary>
        public static T Play<T>(this T t) where T : Tween => t;

        /// <summary>Stops the tween; with complete it first jumps to its end and calls OnComplete.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (!t.active) return;
            if (complete && !t.TargetGone) t.Complete();
            t.active = false;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops == 0 ? 1 : loops;
            t.loopType = loopType;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
    }

    public static class DOVirtual
    {
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate) =>
            TweenManager.Add(new Tweener(), duration, null, () => v => onVirtualUpdate(from + (to - from) * v));

        /// <summary>Calls back once after the delay (unscaled time by default).</summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            var tween = TweenManager.Add(new Sequence(), delay, null, null);
            tween.unscaled = ignoreTimeScale;
            tween.onComplete = callback;
            return tween;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
            TweenManager.Add(new Tweener(), duration, target, () =>
            {
                var start = target.alpha;
                return v => target.alpha = start + (endValue - start) * v;
            });

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            TweenManager.Add(new Tweener(), duration, target, () =>
            {
                var start = target.localScale;
                return v => target.localScale = start + (endValue - start) * v;
            });

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            TweenManager.Add(new Tweener(), duration, target, () =>
            {
                var startY = target.localPosition.y;
                return v =>
                {
                    var y = startY + (endValue - startY) * v;
                    var p = target.localPosition;
                    target.localPosition = new Vector3(p.x, snapping ? MathF.Round(y) : y, p.z);
                };
            });
    }
}

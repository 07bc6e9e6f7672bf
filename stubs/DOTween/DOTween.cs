// Stand-in for DOTween (DG.Tweening): tweens that really move transforms over the simulated time, driven, as in DOTween,
// by a component on a "[DOTween]" object kept across scenes. OnComplete runs once at the end; a killed tween, or one
// whose target is destroyed, stops without it.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Linear, OutQuad, InBounce }

    public enum LoopType { Restart, Yoyo, Incremental }

    public enum RotateMode { WorldAxisAdd }

    public static class DOTween
    {
        static DOTweenComponent driver;

        public static void Init() { Add(null); }

        public static Sequence Sequence()
        {
            Sequence s = new Sequence();
            Add(s);
            return s;
        }

        internal static void Add(Tween t)
        {
            if (driver == null)
            {
                GameObject go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                driver = go.AddComponent<DOTweenComponent>();
            }
            if (t != null) driver.tweens.Add(t);
        }

        internal static void Remove(Tween t) { driver.tweens.Remove(t); }

        internal static void Kill(Transform target)
        {
            if (driver != null) driver.tweens.ForEach(t => { if (t.target == target) t.killed = true; });
        }
    }

    public class DOTweenComponent : MonoBehaviour
    {
        internal List<Tween> tweens = new List<Tween>();

        void Update()
        {
            foreach (Tween t in tweens.ToArray())
            {
                t.elapsed += Time.deltaTime;
                if (t.killed || t.Lost() || t.Goto(t.elapsed)) tweens.Remove(t);
            }
        }
    }

    public abstract class Tween
    {
        internal Transform target;
        internal float delay, elapsed;
        internal bool killed, completed;
        internal TweenCallback onComplete;

        internal abstract float Duration { get; }

        internal virtual bool Lost() { return (object)target != null && target == null; }

        // Moves to TIME since the tween was made; true once it has ended.
        internal abstract bool Goto(float time);

        internal bool Complete()
        {
            if (!completed)
            {
                completed = true;
                if (onComplete != null) onComplete();
            }
            return true;
        }
    }

    public class Tweener : Tween
    {
        internal float duration;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal Action begin;
        internal Action<float> apply;
        bool begun;

        internal Tweener(Transform target, float duration, Action begin, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.begin = begin;
            this.apply = apply;
            DOTween.Add(this);
        }

        internal override float Duration { get { return delay + duration * Math.Max(loops, 1); } }

        internal override bool Goto(float time)
        {
            if (time < delay) return false;
            if (!begun)
            {
                begun = true;
                begin();
            }
            float p = duration > 0 ? (time - delay) / duration : 1;
            bool end = loops >= 0 && p >= Math.Max(loops, 1);
            if (end) p = Math.Max(loops, 1);
            int loop = Math.Min((int)p, end ? (int)p - 1 : (int)p);
            float e = Eased(p - loop);
            if (loopType == LoopType.Yoyo && loop % 2 == 1) e = 1 - e;
            apply(loopType == LoopType.Incremental ? loop + e : e);
            return end && Complete();
        }

        float Eased(float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InBounce: return 1 - OutBounce(1 - t);
                default: return t * (2 - t);
            }
        }

        static float OutBounce(float t)
        {
            if (t < 1 / 2.75f) return 7.5625f * t * t;
            if (t < 2 / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
            if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
            return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
        }
    }

    public class Sequence : Tween
    {
        List<KeyValuePair<float, Tween>> items = new List<KeyValuePair<float, Tween>>();
        float lastStart;

        internal override float Duration
        {
            get
            {
                float end = 0;
                foreach (KeyValuePair<float, Tween> item in items) end = Math.Max(end, item.Key + item.Value.Duration);
                return delay + end;
            }
        }

        public Sequence Append(Tween t) { return Insert(Duration - delay, t); }

        public Sequence Join(Tween t) { return Insert(lastStart, t); }

        Sequence Insert(float at, Tween t)
        {
            DOTween.Remove(t);
            lastStart = at;
            items.Add(new KeyValuePair<float, Tween>(at, t));
            return this;
        }

        public Sequence Play() { return this; }

        internal override bool Lost() { return items.Exists(item => item.Value.Lost()); }

        internal override bool Goto(float time)
        {
            if (time < delay) return false;
            bool end = time >= Duration;
            foreach (KeyValuePair<float, Tween> item in items)
            {
                if (time - delay >= item.Key) item.Value.Goto(end ? item.Value.Duration : time - delay - item.Key);
            }
            return end && Complete();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tweener { t.ease = ease; return t; }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tweener
        {
            t.loops = loops;
            t.loopType = loopType;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMoveY(this Transform target, float endValue, float duration)
        {
            float from = 0;
            return new Tweener(target, duration, () => from = target.position.y, k =>
            {
                Vector3 p = target.position;
                p.y = from + (endValue - from) * k;
                target.position = p;
            });
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = Vector3.zero;
            return new Tweener(target, duration, () => from = target.localPosition, k => target.localPosition = from + (endValue - from) * k);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            Vector3 from = Vector3.one;
            return new Tweener(target, duration, () => from = target.localScale, k => target.localScale = from + (Vector3.one * endValue - from) * k);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            Vector3 from = Vector3.zero;
            // The mode argument is ignored here, and the tween adds endValue to the starting local
            // Euler angles, while DOTween's WorldAxisAdd rotates about world axes.
            return new Tweener(target, duration, () => from = target.localEulerAngles, k => target.localEulerAngles = from + endValue * k);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration)
        {
            float from = 0;
            return new Tweener(target, duration, () => from = target.anchoredPosition.y, k => target.anchoredPosition.y = from + (endValue - from) * k);
        }

        public static void DOKill(this Transform target)
        {
            DOTween.Kill(target);
        }
    }
}

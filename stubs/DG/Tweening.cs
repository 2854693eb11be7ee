// Stand-in for DOTween (DG.Tweening): a tween moves its value on the simulated clock, runs its
// loops and calls OnComplete; easing is kept but not applied.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum Ease { Unset, Linear, InQuad, OutQuad, InOutQuad }
    public enum LoopType { Restart, Yoyo }

    public class Tween
    {
        readonly float from, to, duration;
        readonly Action<float> setter;
        readonly Func<bool> alive;
        float elapsed;
        int loops = 1, loop;
        LoopType loopType;
        Ease ease;
        Action onComplete;

        internal Tween(float from, float to, float duration, Action<float> setter, Func<bool> alive)
        {
            this.from = from; this.to = to; this.duration = duration; this.setter = setter; this.alive = alive;
            Engine.AddTicker(Tick);
        }

        public Tween SetLoops(int count, LoopType type) { loops = count; loopType = type; return this; }
        public Tween SetEase(Ease e) { ease = e; return this; }
        public Tween OnComplete(Action action) { onComplete = action; return this; }

        bool Tick()
        {
            if (!alive()) return false;
            elapsed += Time.deltaTime;
            float t = duration <= 0 ? 1 : Math.Min(1, elapsed / duration);
            bool back = loopType == LoopType.Yoyo && loop % 2 == 1;
            setter(back ? to + (from - to) * t : from + (to - from) * t);
            if (t < 1) return true;
            elapsed = 0;
            if (++loop < loops) return true;
            onComplete?.Invoke();
            return false;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tween DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new Tween(target.alpha, endValue, duration, v => target.alpha = v, () => target != null);
        }

        public static Tween DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return new Tween(target.localPosition.y, endValue, duration,
                v => target.localPosition = new Vector3(target.localPosition.x, v, target.localPosition.z), () => target != null);
        }
    }
}

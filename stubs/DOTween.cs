// Stand-in for the DOTween plug-in (DG.Tweening). No frames run here, so a tween lands on its end
// value at once and its OnComplete callback runs straight away.
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum LoopType { Restart }

    public enum Ease { OutElastic, OutBack, InOutBack }

    public class Tweener
    {
        public Tweener SetLoops(int loops, LoopType loopType) => this;
        public Tweener SetEase(Ease ease) => this;
        public Tweener SetId(object id) => this;

        public Tweener OnComplete(TweenCallback action)
        {
            action();
            return this;
        }
    }

    public static class DOTween
    {
        // Tweens have already ended: there is nothing running to kill.
        public static int Kill(object targetOrId) => 0;
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            target.localPosition = target.localPosition with { x = endValue };
            return new Tweener();
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            target.localPosition = endValue;
            return new Tweener();
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            target.localScale = endValue;
            return new Tweener();
        }

        public static int DOKill(this Transform target) => 0;
    }
}

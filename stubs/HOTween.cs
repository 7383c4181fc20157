// Stand-in for the HOTween plug-in (Holoville.HOTween). No frames run here, so a tween sets each
// property it names to its end value at once.
using System.Collections.Generic;

namespace Holoville.HOTween
{
    public enum EaseType { EaseOutBounce }

    public enum LoopType { Yoyo }

    public class Tweener { }

    public class TweenParms
    {
        internal Dictionary<string, object> props = new Dictionary<string, object>();

        public TweenParms Prop(string propName, object endValue)
        {
            props[propName] = endValue;
            return this;
        }

        public TweenParms Ease(EaseType easeType) => this;
    }

    public class SequenceParms
    {
        public SequenceParms Loops(int loops, LoopType loopType) => this;
    }

    public class Sequence
    {
        public Sequence(SequenceParms parms) { }
        /// <summary>
        /// Append returns 0 here, where HOTween returns the sequence's new duration.
        /// </summary>
        public float Append(Tweener tweener) => 0;
        /// <summary>
        /// Play does nothing in this stub, unlike HOTween, which starts the sequence.
        /// </summary>
        public void Play() { }
    }

    public static class HOTween
    {
        public static Tweener To(object target, float duration, TweenParms parms)
        {
            foreach (KeyValuePair<string, object> prop in parms.props)
                target.GetType().GetProperty(prop.Key).SetValue(target, prop.Value);
            return new Tweener();
        }

        public static int Kill(object target) => 0;
    }
}

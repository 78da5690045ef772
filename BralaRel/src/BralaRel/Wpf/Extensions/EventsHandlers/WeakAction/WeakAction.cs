using System;
using System.Reflection;

namespace BralaRel.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a delegate's target weakly: once the target is collected, the delegate no longer runs.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        protected WeakDelegate(Delegate action)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
        }

        protected bool TryInvoke(object[] arguments, out object result)
        {
            result = null;
            var target = _target?.Target;
            if (_target != null && target == null)
                return false;
            result = _method.Invoke(target, arguments);
            return true;
        }
    }

    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action) : base(action)
        {
        }

        public void Execute(T parameter) => TryInvoke(new object[] { parameter }, out _);
    }

    public class WeakFunc<TResult> : WeakDelegate
    {
        public WeakFunc(Func<TResult> func) : base(func)
        {
        }

        /// <summary>
        /// The function's result, or the type's default once its target is gone.
        /// </summary>
        public TResult Execute() => TryInvoke(new object[0], out var result) ? (TResult)result : default;
    }
}

// Stand-in for the Hopac.Core closure base classes that compiled F# job builders derive from
// (JobDelay, JobUsing, JobCont, JobContCont, ContBind): the subclass supplies Do(...), the base
// runs it over Tasks.
using System;
using System.Threading.Tasks;

namespace Hopac.Core
{
    /// <summary>job { ... } body: Do() builds the job only when started.</summary>
    public abstract class JobDelay<T> : Job<T>
    {
        public abstract Job<T> Do();

        internal override Task<T> Start() => Do().Start();
    }

    /// <summary>use x = ...: runs Do(x) and disposes x when that job finishes (or fails).</summary>
    public abstract class JobUsing<X, Y> : Job<Y>
    {
        private X x;

        public abstract Job<Y> Do(X x);

        public Job<Y> InternalInit(X x)
        {
            this.x = x;
            return this;
        }

        internal override async Task<Y> Start()
        {
            try
            {
                return await Do(x).Start().ConfigureAwait(false);
            }
            finally
            {
                (x as IDisposable)?.Dispose();
            }
        }
    }

    /// <summary>let! x = xJ: runs xJ, then passes its result to the continuation Do() returns.</summary>
    public abstract class JobCont<X, Y> : Job<Y>
    {
        private Job<X> xJ;

        public abstract JobContCont<X, Y> Do();

        public Job<Y> InternalInit(Job<X> xJ)
        {
            this.xJ = xJ;
            return this;
        }

        internal override async Task<Y> Start()
        {
            var x = await xJ.Start().ConfigureAwait(false);
            return await Do().Continue(x).ConfigureAwait(false);
        }
    }

    /// <summary>The continuation of a JobCont.</summary>
    public abstract class JobContCont<X, Y>
    {
        internal abstract Task<Y> Continue(X x);
    }

    /// <summary>Continuation that binds the value: the rest of the job is Do(x).</summary>
    public abstract class ContBind<X, Y> : JobContCont<X, Y>
    {
        public abstract Job<Y> Do(X x);

        internal override Task<Y> Continue(X x) => Do(x).Start();
    }
}

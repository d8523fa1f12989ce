/*
 * Declares a Change callback contract and a sink that forwards each call to its stored delegate.
 */
namespace SigIDp
{
    public interface __SigIDp1
    {
        void Change();
    }

    public interface __SigIDp1_Event
    {
        event System.Action Change;
    }

    internal sealed class __SigIDp1_SinkHelper : __SigIDp1
    {
        public int m_dwCookie;

        public System.Action m_ChangeDelegate;

        public void Change()
        {
            // A null delegate makes this call do nothing.
            this.m_ChangeDelegate?.Invoke();
        }
    }
}

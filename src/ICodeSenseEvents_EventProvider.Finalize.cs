namespace CodeSense
{
    using System.Runtime.InteropServices;

    internal sealed partial class ICodeSenseEvents_EventProvider
    {
        /// <summary>
        /// Ends every subscription still open: under the same lock as the accessors, it unadvises
        /// each helper's cookie and drops the connection point and the list, so the next add finds
        /// the connection point again. Dispose calls it; the garbage collector does not.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (ICodeSenseEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

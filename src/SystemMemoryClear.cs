/*
 * Runs MemoryManagement.ClearMemory once per Start call on a background thread and discards any
 * exception it throws.
 */
using System.Threading;

namespace melnonia
{
    class SystemMemoryClear
    {
        private void getSystemMemoryClear()
        {
            try
            {
                MemoryManagement.ClearMemory();
            }
            catch
            {
            }
        }
        public void Start()
        {
            Thread thrd = new Thread(new ThreadStart(getSystemMemoryClear));
            // As a background thread, it does not keep the process alive at exit.
            thrd.IsBackground = true;
            thrd.Start(); //线程开始
        }
    }
}

using System;
using System.Collections;

namespace melnonia
{
    /// <summary>
    /// Carries GetParameter's result (ReceivePara) onto the form's thread through Invoke.
    /// </summary>
    public delegate void RecevDelegate(Hashtable ht, Boolean silent);
}

/*
 * Declares a shared static string-to-integer dictionary and delegate signatures for receiving
 * buffers, messages and hashtable parameters, sending buffers, and parameterless change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections;

class CountRegistry {
	/// <summary>
	/// It has no initializer, so it stays null until some code assigns a dictionary.
	/// </summary>
	internal static Dictionary<String,Int32> Counts;
}


namespace melnonia {

  public delegate void ReceiveBuffer(byte[] buffer);
  public delegate void ReceiveMsg(String msg);
  public delegate void ReceivePara(Hashtable ht, Boolean silent);
  public delegate void SendBuffer(byte[] buffer);

  public delegate void BedChangedEventHandler();
  public delegate void BedAutoJoinChangedEventHandler();
  public delegate void BedJoinChangedEventHandler(String pos);
  public delegate void SoftStatChangeEventHandler();
  public delegate void SystemMemoryClearChangeEventHandler();

}

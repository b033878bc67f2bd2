/*
 * Decodes binary server responses held in a MemoryStream into text reports joined with <br />, and
 * in mode 1 pulls selected values out instead. The two record parsers share one layout: a 6-byte
 * header, then records, each with an optional id, a value-type byte and a value. Type 5 holds
 * lists of sub-entries. Records are numbered by their position, and that index decides which
 * values are captured and when a list stops. The vcard parser writes into the shared
 * DataGameUser.Vcard and then adjusts its status, and a separate string scanner sets
 * DataGameUser.Base uid and sid from page text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        //
        //摘要:
        //     排行榜
        //
        //参数:
        //   ret:
        //     返回的数据
        //
        //   smode:
        //     生成模式 0-生成报告 1-cmd工具
        //
        //返回结果:
        //     执行结果
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_toplist_reward(MemoryStream ret, int smode)
        {
			// Walks the stream record by record and appends a line per record and per sub-entry to
			// txt; in mode 1 it also collects two numbers into array and returns a comparison line
			// in txt2 instead. Any mode other than 0 or 1 returns an empty string.
			string txt = "";
			string txt2 = "";
			int num = 0;
			// An empty stream skips parsing and returns an empty string.
			if (ret.Length >= 1)
			{
				// array[0] and array[1] take the value of entry 1 in list 0 and list 1 of record
				// 5; they stay 0 if that record or entry is absent or its value is not numeric.
				int[] array = new int[2];
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				string empty = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num7 = 0;
				while (ret.Position < ret.Length)
				{
					num2 = 0;
					num3 = 0;
					num4 = 0;
					num6 = 0;
					empty = "";
					txt = txt + "\n当前服务器的排行信息 - 开始位置" + ret.Position.ToString() + "<br />";
					// The first byte gives the id width: 1 reads a byte, 2 reads a 16-bit value,
					// and any other value reads no id, leaving it 0.
					num2 = Util.ReadByte(ret);
					switch (num2)
					{
						case 1:
							num3 = Util.ReadByte(ret);
							break;
						case 2:
							num3 = Util.ReadInt16(ret);
							break;
					}
					// Value type: 1 is a byte, 2 an Int16, 3 an Int32, 4 an Int16 length followed
					// by a string of that many bytes, and 5 a nested block; other types read
					// nothing.
					num4 = Util.ReadByte(ret);
					if (num4 == 4)
					{
						num6 = Util.ReadInt16(ret);
					}
					if (num4 == 1)
					{
						empty = Util.ReadByte(ret).ToString();
					}
					else if (num4 == 2)
					{
						empty = Util.ReadInt16(ret).ToString();
					}
					else if (num4 == 3)
					{
						empty = Util.ReadInt32(ret).ToString();
					}
					else if (num4 == 4)
					{
						empty = Util.ReadString(ret, num6);
					}
					else if (num4 == 5)
					{
						int num8 = 0;
						int num9 = 0;
						bool flag = false;
						// A nested block starts with a count of lists; each list is a run of
						// sub-entries read until its stop rule fires or the stream ends.
						int num10 = Util.ReadByte(ret);
						txt = txt + "类型" + num7.ToString() + "（0x" + Convert.ToString(num7, 16) + "），ID" + num3.ToString() + "，子类型" + num10.ToString() + "，开始<br />";
						int num11 = 0;
						while (true)
						{
							int num12 = num11;
							int num13 = num10;
							if (num12 >= num13)
							{
								break;
							}
							flag = false;
							num8 = 0;
							num5 = 0;
							txt = txt + "当前位置 - " + ret.Position.ToString() + "，榜单" + num11.ToString() + "，开始<br />";
							while (!flag && ret.Position < ret.Length)
							{
								num2 = 0;
								num3 = 0;
								num5 = 0;
								num6 = 0;
								empty = "";
								num9 = 0;
								txt = txt + "当前位置 - " + ret.Position.ToString() + "，开始写入子项<br />";
								// Each sub-entry starts with a key length byte; the two seeks
								// advance by that length minus one, so the next read takes the
								// key's last byte as num9. A length of 3 skips two key bytes and
								// reads the third; a length of 0 steps back and rereads the length
								// byte itself.
								num2 = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num9 = Util.ReadByte(ret);
								num5 = Util.ReadByte(ret);
								if (num5 == 4)
								{
									num6 = Util.ReadInt16(ret);
								}
								if (num5 == 1)
								{
									empty = Util.ReadByte(ret).ToString();
								}
								else if (num5 == 2)
								{
									empty = Util.ReadInt16(ret).ToString();
								}
								else if (num5 == 3)
								{
									empty = Util.ReadInt32(ret).ToString();
								}
								else if (num5 == 4)
								{
									empty = Util.ReadString(ret, num6);
								}
								else if (num5 == 5)
								{
									// Inside a sub-entry, type 5 is a single byte, not another
									// nested block.
									empty = Util.ReadByte(ret).ToString();
								}
								txt = txt + "-当前子项写入完成，当前序列" + num8.ToString() + "（0x" + Convert.ToString(num8, 16) + "），子项序列" + Convert.ToString(num9, 16) + "，子项类型" + num5.ToString() + "，子项大小" + num6.ToString() + "，子项值" + empty + "，完成<br />";
								// Capture happens only in mode 1 and only for the record at index
								// 5.
								if (smode == 1 && num7 == 5)
								{
									if (num11 == 0 && num8 == 1)
									{
										// TryParse sets the slot to 0 when the value is not
										// numeric.
										int.TryParse(empty, out array[0]);
									}
									else if (num11 == 1 && num8 == 1)
									{
										int.TryParse(empty, out array[1]);
									}
								}
								num8++;
								// Only record 5 has a stop rule: a list ends after the entry whose
								// key ends in 2. Any other nested record keeps reading entries
								// until the stream ends, so its later lists find nothing left.
								if (num7 == 5 && num9 == 2)
								{
									flag = true;
								}
							}
							num11++;
						}
					}
					if (num4 != 5)
					{
						txt = txt + "类型" + num7.ToString() + "（0x" + Convert.ToString(num7, 16) + "），ID" + num3.ToString() + "，主类型" + num2.ToString() + "，ID" + num3.ToString() + "，子类型" + num4.ToString() + "，大小" + num6.ToString() + "，值" + empty + "<br />";
					}
					// Peeks the next byte. When it is not an id width (1 or 2) and more than five
					// bytes follow it, a 6-byte block starting at that byte is skipped; otherwise
					// the position goes back so the byte is read as the next record's width. For
					// example, a 0 peeked at offset 20 of a 40-byte stream moves the position to
					// 26.
					if (ret.Position < ret.Length)
					{
						num = Util.ReadByte(ret);
						if (num != 1 && num != 2 && ret.Position + 5 < ret.Length)
						{
							ret.Seek(ret.Position - 1L + 6L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					num7++;
				}
				if (smode == 1)
				{
					// The larger captured value is written first; on a tie array[1] comes first.
					if (array[0] > array[1])
					{
						txt2 = txt2 + "\n-----------------------excepion rank top 1" + array[0].ToString() + " over  top 2 " + array[1].ToString() + "--------------------";
					}
					else
					{
						txt2 = txt2 + "\n-----------------------excepion rank top 1" + array[1].ToString() + " over  top 2 " + array[0].ToString() + "--------------------";
					}
				}
				if (smode == 0)
				{
					return txt;
				}
				if (smode == 1)
				{
					return txt2;
				}
			}
			return "";
        }

        //
        //摘要:
        //     解析VCard
        //
        //参数:
        //   ret:
        //     返回的数据
        //
        //返回结果:
        //     解析结果
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_vcard(MemoryStream ret)
        {
			// Delegates with mode 0, the text report.
			return code_fx_vcard(ret, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_vcard(MemoryStream ret, int smode)
        {
			// Uses the same record layout and walk as the rank parser. Mode 0 returns the report.
			// Mode 1 stores chosen record values in DataGameUser.Vcard and returns text, which is
			// never appended to, so the string result is empty.
			string result = "";
			string text = "";
			int num = 0;
			if (ret.Length >= 1)
			{
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				string empty = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num7 = 0;
				while (ret.Position < ret.Length)
				{
					num2 = 0;
					num3 = 0;
					num4 = 0;
					num6 = 0;
					empty = "";
					result = result + "\n105信息 - 开始位置" + ret.Position.ToString() + "<br />";
					num2 = Util.ReadByte(ret);
					switch (num2)
					{
						case 1:
							num3 = Util.ReadByte(ret);
							break;
						case 2:
							num3 = Util.ReadInt16(ret);
							break;
					}
					num4 = Util.ReadByte(ret);
					if (num4 == 4)
					{
						num6 = Util.ReadInt16(ret);
					}
					if (num4 == 1)
					{
						empty = Util.ReadByte(ret).ToString();
					}
					else if (num4 == 2)
					{
						empty = Util.ReadInt16(ret).ToString();
					}
					else if (num4 == 3)
					{
						empty = Util.ReadInt32(ret).ToString();
					}
					else if (num4 == 4)
					{
						empty = Util.ReadString(ret, num6);
					}
					else if (num4 == 5)
					{
						int num8 = 0;
						int num9 = 0;
						bool flag = false;
						int num10 = Util.ReadByte(ret);
						result = result + "105信息 类型" + num7.ToString() + "（0x" + Convert.ToString(num7, 16) + "），ID" + num3.ToString() + "，子类型" + num10.ToString() + "，开始<br />";
						int num11 = 0;
						while (true)
						{
							int num12 = num11;
							int num13 = num10;
							if (num12 >= num13)
							{
								break;
							}
							flag = false;
							num8 = 0;
							num5 = 0;
							num9 = 0;
							result = result + "当前位置 - " + ret.Position.ToString() + "，榜单" + num11.ToString() + "，开始<br />";
							while (!flag && ret.Position < ret.Length)
							{
								num2 = 0;
								num3 = 0;
								num5 = 0;
								num6 = 0;
								empty = "";
								num9 = 0;
								result = result + "当前位置 - " + ret.Position.ToString() + "，开始写入子项<br />";
								num2 = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num9 = Util.ReadByte(ret);
								num5 = Util.ReadByte(ret);
								if (num5 == 4)
								{
									num6 = Util.ReadInt16(ret);
								}
								if (num5 == 1)
								{
									empty = Util.ReadByte(ret).ToString();
								}
								else if (num5 == 2)
								{
									empty = Util.ReadInt16(ret).ToString();
								}
								else if (num5 == 3)
								{
									empty = Util.ReadInt32(ret).ToString();
								}
								else if (num5 == 4)
								{
									empty = Util.ReadString(ret, num6);
								}
								else if (num5 == 5)
								{
									empty = Util.ReadByte(ret).ToString();
								}
								// Type-5 sub-entries are read but not added to the report.
								if (num5 != 5)
								{
									result = result + "-当前子项写入完成，当前序列" + num8.ToString() + "（0x" + Convert.ToString(num8, 16) + "），子项序列" + Convert.ToString(num9, 16) + "，子项类型" + num5.ToString() + "，子项大小" + num6.ToString() + "，子项值" + empty + "，完成<br />";
								}
								// Record 7 lists stop after five entries (indexes 0 to 4) and
								// record 8 lists after two; the check runs before num8 is
								// incremented. Other nested records read until the stream ends.
								if (num7 == 7 && num8 == 4)
								{
									flag = true;
								}
								else if (num7 == 8 && num8 == 1)
								{
									flag = true;
								}
								num8++;
								// DoEvents pumps the Windows Forms message queue so the UI keeps
								// responding during long parses.
								Application.DoEvents();
							}
							Application.DoEvents();
							num11++;
						}
					}
					if (num4 != 5)
					{
						result = result + "类型" + num7.ToString() + "（0x" + Convert.ToString(num7, 16) + "），ID" + num3.ToString() + "，主类型" + num2.ToString() + "，ID" + num3.ToString() + "，子类型" + num4.ToString() + "，大小" + num6.ToString() + "，值" + empty + "<br />";
					}
					// The record index picks the Vcard field. A record whose value was a nested
					// block contributes its last sub-entry's value, and a non-numeric value stores
					// 0.
					if (smode == 1)
					{
						switch (num7)
						{
							case 2:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.Level = num;
								break;
							case 3:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.czvalue = num;
								break;
							case 6:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.expitetime = num;
								break;
							case 9:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.czsudu = num;
								break;
							case 10:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.czjili = num;
								break;
							case 11:
								int.TryParse(empty, out num);
								DataGameUser.Vcard.status = num;
								break;
						}
					}
					if (ret.Position < ret.Length)
					{
						num = Util.ReadByte(ret);
						if (num != 1 && num != 2 && ret.Position + 5 < ret.Length)
						{
							ret.Seek(ret.Position - 1L + 6L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					num7++;
					Application.DoEvents();
				}
				// Runs in both modes on the current DataGameUser.Vcard values, whether or not this
				// call set them. Status 1 with a positive expiry earlier than the current
				// timestamp becomes 3, status 0 becomes 2, and other statuses stay.
				if (DataGameUser.Vcard.status == 1)
				{
					if (DataGameUser.Vcard.expitetime > 0 && DataGameUser.Vcard.expitetime < Util.getTimeStamp())
					{
						DataGameUser.Vcard.status = 3;
					}
				}
				else if (DataGameUser.Vcard.status == 0)
				{
					DataGameUser.Vcard.status = 2;
				}
				if (smode == 0)
				{
					return result;
				}
				if (smode == 1)
				{
					return text;
				}
			}
			return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void code_fx_webbest(string ret)
        {
			// The text after the first "?" following "vh.js?v=", up to the next double quote,
			// becomes uid; the same pattern after "dsession=" becomes sid. If a marker or quote is
			// missing, the fields not yet reached are left unchanged. For example, vh.js?v=1?abc"
			// yields uid abc.
			if (ret != "")
			{
                int num = 0;
				string text = "";
				text = "vh.js?v=";
				num = ret.IndexOf(text);
				if (num >= 0)
				{
					num += text.Length;
					ret = ret.Remove(0, num);
					// IndexOf returns -1 when no "?" is found, so num becomes 0 and nothing is
					// removed; the check below passes either way.
					num = ret.IndexOf("?") + 1;
					if (num >= 0)
					{
						ret = ret.Remove(0, num);
						num = ret.IndexOf("\"");
						if (num >= 0)
						{
							DataGameUser.Base.uid = ret.Substring(0, num);
							text = "dsession=";
							// The search runs on text that still begins with the uid.
							num = ret.IndexOf(text);
							if (num >= 0)
							{
								num += text.Length;
								ret = ret.Remove(0, num);
								num = ret.IndexOf("?") + 1;
								if (num >= 0)
								{
									ret = ret.Remove(0, num);
									num = ret.IndexOf("\"");
									if (num >= 0)
									{
										DataGameUser.Base.sid = ret.Substring(0, num);
									}
								}
							}
						}
					}
				}
			}
		}

        //
        //摘要:
        //     解析wulin action1
        //
        //参数:
        //   ret:
        //     返回的数据
        //
        //返回结果:
        //     解析结果
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_wulinshenghui_action1(MemoryStream ret)
        {
			// Calls the two-argument overload with mode 0.
			return code_fx_wulinshenghui_action1(ret, 0);
        }
    }
}

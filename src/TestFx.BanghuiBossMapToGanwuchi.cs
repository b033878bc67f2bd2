/*
 * Walks a binary reply held in a MemoryStream as a flat series of tagged entries, building a
 * readable trace of every entry and, when smode is 1, copying chosen values into static game state
 * or a reward string. Both decoders skip a six-byte header, then read each entry as a head byte,
 * an optional key, a type byte and a value, where type 5 opens a list of items made of nested
 * fields. An entry's meaning comes from its running index, not its key, so the order of entries in
 * the stream decides which DataGameUser field or reward piece each value reaches. After each entry
 * a separator byte decides whether to skip ahead or step back before the next entry.
 */
using System.IO;
using System;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// With smode 0 returns the trace text; with smode 1 fills DataGameUser.BangHui.Boss and
		/// returns result2, which nothing in this method assigns, so that call yields an empty
		/// string; any other smode parses the same way and returns empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_map(MemoryStream ret, int smode)
		{
			string result = "";
			string result2 = "";
			string s = "";
			int number = 0;
			// An empty stream returns before any seek; a stream of one to six bytes passes this
			// check but the loop below never runs.
			if (ret.Length < 1)
			{
				return "";
			}
			int head = 0;
			int key = 0;
			int type = 0;
			int fieldType = 0;
			int length = 0;
			s = "";
			// Entries start after the six-byte header.
			ret.Seek(6L, SeekOrigin.Begin);
			int index = 0;
			while (ret.Position < ret.Length)
			{
				head = 0;
				key = 0;
				type = 0;
				length = 0;
				s = "";
				result = result + StringTable.StringTable.GetString(300206) + ret.Position.ToString() + StringTable.StringTable.GetString(300212);
				// Head 1 means a one-byte key, head 2 a two-byte key; any other head reads no key
				// and leaves key at 0.
				head = Util.ReadByte(ret);
				if (head == 1)
				{
					key = Util.ReadByte(ret);
				}
				else if (head == 2)
				{
					key = Util.ReadInt16(ret);
				}
				type = Util.ReadByte(ret);
				// Only strings carry a two-byte length, read before the value itself.
				if (type == 4)
				{
					length = Util.ReadInt16(ret);
				}
				// Types 1 to 3 are integers of one, two and four bytes turned into text; any other
				// type reads no value and leaves s empty.
				if (type == 1)
				{
					s = Util.ReadByte(ret).ToString();
				}
				else if (type == 2)
				{
					s = Util.ReadInt16(ret).ToString();
				}
				else if (type == 3)
				{
					s = Util.ReadInt32(ret).ToString();
				}
				else if (type == 4)
				{
					s = Util.ReadString(ret, length);
				}
				else if (type == 5)
				{
					int fieldIndex = 0;
					int fieldTag = 0;
					bool done = false;
					// Item count is a single byte, so a list holds at most 255 items.
					int count = Util.ReadByte(ret);
					result = result + StringTable.StringTable.GetString(300218) + index + StringTable.StringTable.GetString(300224) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(300230) + key + StringTable.StringTable.GetString(300236) + count + StringTable.StringTable.GetString(300256);
					for (int i = 0; i < count; i++)
					{
						done = false;
						fieldIndex = 0;
						fieldType = 0;
						result = result + StringTable.StringTable.GetString(300268) + ret.Position.ToString() + StringTable.StringTable.GetString(300274) + i + StringTable.StringTable.GetString(300284);
						// Reads fields of item i until this entry's end tag below, or until the
						// stream runs out.
						while (!done && ret.Position < ret.Length)
						{
							head = 0;
							key = 0;
							fieldType = 0;
							length = 0;
							s = "";
							fieldTag = 0;
							result = result + StringTable.StringTable.GetString(300296) + ret.Position.ToString() + StringTable.StringTable.GetString(300302);
							head = Util.ReadByte(ret);
							// The two relative seeks move forward head minus one bytes: head 1
							// leaves the position on the tag byte, head 3 skips two bytes first.
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							fieldTag = Util.ReadByte(ret);
							fieldType = Util.ReadByte(ret);
							if (fieldType == 4)
							{
								length = Util.ReadInt16(ret);
							}
							if (fieldType == 1)
							{
								s = Util.ReadByte(ret).ToString();
							}
							else if (fieldType == 2)
							{
								s = Util.ReadInt16(ret).ToString();
							}
							else if (fieldType == 3)
							{
								s = Util.ReadInt32(ret).ToString();
							}
							else if (fieldType == 4)
							{
								s = Util.ReadString(ret, length);
							}
							else if (fieldType == 5)
							{
								// A nested list marker inside an item consumes one byte and
								// discards it; s stays empty and no trace line is written for it.
								Util.ReadByte(ret).ToString();
							}
							if (fieldType != 5)
							{
								result = result + StringTable.StringTable.GetString(300308) + fieldIndex + StringTable.StringTable.GetString(300322) + Convert.ToString(fieldIndex, 16) + StringTable.StringTable.GetString(300328) + Convert.ToString(fieldTag, 16) + StringTable.StringTable.GetString(300334) + fieldType + StringTable.StringTable.GetString(300358) + length + StringTable.StringTable.GetString(300376) + s + StringTable.StringTable.GetString(300392);
							}
							// Item i is stored only while it is below name.Length; that one bound
							// guards all five arrays, and fieldIndex counts fields within the
							// item, so index 1 is read but not stored.
							if (smode == 1 && index == 6 && i < DataGameUser.BangHui.Boss.KillTopList.name.Length)
							{
								switch (fieldIndex)
								{
								case 0:
									DataGameUser.BangHui.Boss.KillTopList.top[i] = s;
									break;
								case 2:
									DataGameUser.BangHui.Boss.KillTopList.name[i] = s;
									break;
								case 3:
									DataGameUser.BangHui.Boss.KillTopList.shanghai[i] = s;
									break;
								case 4:
									DataGameUser.BangHui.Boss.KillTopList.shanghaibilie[i] = s;
									break;
								case 5:
									DataGameUser.BangHui.Boss.KillTopList.zhiwu[i] = s;
									break;
								}
							}
							fieldIndex++;
							// Each list entry has its own end tag: entry 4 ends an item at tag 0,
							// entry 6 at tag 5, entry 21 at tag 22; a list at any other index only
							// stops at the end of the stream.
							if (index == 4 && fieldTag == 0)
							{
								done = true;
							}
							else if (index == 6 && fieldTag == 5)
							{
								done = true;
							}
							else if (index == 21 && fieldTag == 22)
							{
								done = true;
							}
						}
					}
				}
				if (type != 5)
				{
					result = result + StringTable.StringTable.GetString(300402) + index + StringTable.StringTable.GetString(300408) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(300414) + key + StringTable.StringTable.GetString(300420) + head + StringTable.StringTable.GetString(300444) + key + StringTable.StringTable.GetString(300460) + type + StringTable.StringTable.GetString(300478) + length + StringTable.StringTable.GetString(300496) + s + StringTable.StringTable.GetString(300512);
				}
				if (smode == 1)
				{
					// A failed int.TryParse sets number to 0, so a string or empty value stores 0;
					// negative values for entries 2, 3, 13 and 14 are clamped, e.g. "-3" at index
					// 2 stores 0.
					switch (index)
					{
					case 0:
						int.TryParse(s, out number);
						DataGameUser.BangHui.Boss.boss_hp = number;
						break;
					case 1:
						int.TryParse(s, out number);
						DataGameUser.BangHui.Boss.boss_hpmax = number;
						break;
					case 2:
						int.TryParse(s, out number);
						if (number < 0)
						{
							number = 0;
						}
						DataGameUser.BangHui.Boss.killboss_lasttime = number;
						break;
					case 3:
						int.TryParse(s, out number);
						if (number < 0)
						{
							number = 0;
						}
						DataGameUser.BangHui.Boss.killboss_cd = number;
						break;
					case 5:
						// Entry 5 is text and is stored after Util.ClearHTML rather than parsed.
						DataGameUser.BangHui.Boss.killboss_ret = Util.ClearHTML(s);
						break;
					case 13:
						int.TryParse(s, out number);
						if (number < 0)
						{
							number = 0;
						}
						DataGameUser.BangHui.Boss.killboss_reward_silver = number;
						break;
					case 14:
						int.TryParse(s, out number);
						if (number < 0)
						{
							number = 0;
						}
						DataGameUser.BangHui.Boss.killboss_reward_ganwu = number;
						break;
					// Entry 4 is matched but ignored here; its list only appears in the trace.
					case 4:
						break;
					}
				}
				// Separator: the byte read is kept as the next head if it is 1 or 2, or if fewer
				// than six bytes would remain after skipping; otherwise it and the five bytes
				// after it are skipped. E.g. a 0 byte at position 40 in a 100-byte stream moves to
				// 46.
				if (ret.Position < ret.Length)
				{
					number = Util.ReadByte(ret);
					bool rewind = number == 1 || number == 2 || ret.Position + 5 >= ret.Length;
					if (!rewind)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
					}
				}
				// Index counts every entry, list or not, so a missing or extra entry shifts every
				// later mapping.
				index++;
			}
			if (smode == 0)
			{
				return result;
			}
			if (smode == 1)
			{
				return result2;
			}
			return "";
		}

		/// <summary>
		/// Convenience overload that runs the trace mode, smode 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_reward(MemoryStream ret)
		{
			return code_fx_banghui_boss_reward(ret, 0);
		}

		/// <summary>
		/// Same framing as the boss map decoder, but with smode 1 it builds a reward string from
		/// entry 1's value followed by field 1 of the first three items in entry 2's list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_reward(MemoryStream ret, int smode)
		{
			string result = "";
			string reward = "";
			int number = 0;
			if (ret.Length < 1)
			{
				return "";
			}
			int head = 0;
			int key = 0;
			int type = 0;
			int fieldType = 0;
			int length = 0;
			string s = "";
			ret.Seek(6L, SeekOrigin.Begin);
			int index = 0;
			while (ret.Position < ret.Length)
			{
				head = 0;
				key = 0;
				type = 0;
				length = 0;
				s = "";
				result = result + StringTable.StringTable.GetString(300522) + ret.Position.ToString() + StringTable.StringTable.GetString(300528);
				head = Util.ReadByte(ret);
				if (head == 1)
				{
					key = Util.ReadByte(ret);
				}
				else if (head == 2)
				{
					key = Util.ReadInt16(ret);
				}
				type = Util.ReadByte(ret);
				if (type == 4)
				{
					length = Util.ReadInt16(ret);
				}
				if (type == 1)
				{
					s = Util.ReadByte(ret).ToString();
				}
				else if (type == 2)
				{
					s = Util.ReadInt16(ret).ToString();
				}
				else if (type == 3)
				{
					s = Util.ReadInt32(ret).ToString();
				}
				else if (type == 4)
				{
					s = Util.ReadString(ret, length);
				}
				else if (type == 5)
				{
					int fieldIndex = 0;
					int fieldTag = 0;
					bool done = false;
					// One-byte item count; items past the third are parsed and traced but add
					// nothing to the reward.
					int count = Util.ReadByte(ret);
					result = result + StringTable.StringTable.GetString(300534) + index + StringTable.StringTable.GetString(300540) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(300546) + key + StringTable.StringTable.GetString(300552) + count + StringTable.StringTable.GetString(300572);
					for (int i = 0; i < count; i++)
					{
						done = false;
						fieldIndex = 0;
						fieldType = 0;
						result = result + StringTable.StringTable.GetString(300584) + ret.Position.ToString() + StringTable.StringTable.GetString(300590) + i + StringTable.StringTable.GetString(300600);
						while (!done && ret.Position < ret.Length)
						{
							head = 0;
							key = 0;
							fieldType = 0;
							length = 0;
							s = "";
							fieldTag = 0;
							result = result + StringTable.StringTable.GetString(300612) + ret.Position.ToString() + StringTable.StringTable.GetString(300618);
							head = Util.ReadByte(ret);
							// Moves forward head minus one bytes to reach the field's tag byte.
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							fieldTag = Util.ReadByte(ret);
							fieldType = Util.ReadByte(ret);
							if (fieldType == 4)
							{
								length = Util.ReadInt16(ret);
							}
							if (fieldType == 1)
							{
								s = Util.ReadByte(ret).ToString();
							}
							else if (fieldType == 2)
							{
								s = Util.ReadInt16(ret).ToString();
							}
							else if (fieldType == 3)
							{
								s = Util.ReadInt32(ret).ToString();
							}
							else if (fieldType == 4)
							{
								s = Util.ReadString(ret, length);
							}
							else if (fieldType == 5)
							{
								Util.ReadByte(ret).ToString();
							}
							if (fieldType != 5)
							{
								result = result + StringTable.StringTable.GetString(300624) + fieldIndex + StringTable.StringTable.GetString(300638) + Convert.ToString(fieldIndex, 16) + StringTable.StringTable.GetString(300644) + Convert.ToString(fieldTag, 16) + StringTable.StringTable.GetString(300650) + fieldType + StringTable.StringTable.GetString(300674) + length + StringTable.StringTable.GetString(300692) + s + StringTable.StringTable.GetString(300708);
							}
							// Field index 1 is the second field read in each item; items 0, 1 and
							// 2 each get their own surrounding string table text.
							if (smode == 1 && index == 2 && fieldIndex == 1)
							{
								switch (i)
								{
								case 0:
									reward = reward + StringTable.StringTable.GetString(300718) + s + StringTable.StringTable.GetString(300728);
									break;
								case 1:
									reward = reward + StringTable.StringTable.GetString(300734) + s + StringTable.StringTable.GetString(300744);
									break;
								case 2:
									reward = reward + StringTable.StringTable.GetString(300750) + s + StringTable.StringTable.GetString(300764);
									break;
								}
							}
							fieldIndex++;
							// Entry 2's items end at tag 2; lists at other indices run until the
							// stream ends.
							if (index == 2 && fieldTag == 2)
							{
								done = true;
							}
						}
					}
				}
				if (type != 5)
				{
					result = result + StringTable.StringTable.GetString(300770) + index + StringTable.StringTable.GetString(300776) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(300782) + key + StringTable.StringTable.GetString(300788) + head + StringTable.StringTable.GetString(300812) + key + StringTable.StringTable.GetString(300828) + type + StringTable.StringTable.GetString(300846) + length + StringTable.StringTable.GetString(300864) + s + StringTable.StringTable.GetString(300880);
				}
				// Entry 1 is read before entry 2, so its value comes first in the reward, ahead of
				// the item pieces.
				if (smode == 1)
				{
					switch (index)
					{
					case 1:
						reward += s;
						break;
					}
				}
				// Same separator rule as the boss map decoder: keep a 1 or 2 byte as the next
				// head, otherwise skip six bytes unless too few remain.
				if (ret.Position < ret.Length)
				{
					number = Util.ReadByte(ret);
					bool rewind = number == 1 || number == 2 || ret.Position + 5 >= ret.Length;
					if (!rewind)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
					}
				}
				index++;
			}
			// Reward is filled only when smode is 1, so in mode 0 this returns just the trace.
			if (smode == 0)
			{
				return result + reward;
			}
			if (smode == 1)
			{
				return reward;
			}
			return "";
		}

		/// <summary>
		/// Runs the ganwuchi decoder in mode 0 by calling its two-argument overload.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_ganwuchi(MemoryStream ret)
		{
			return code_fx_banghui_ganwuchi(ret, 0);
		}
	}
}

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house(MemoryStream ret, int smode, int fid)
		{
			string text = "";
			string result = "";
			int num = 0;
			bool flag = false;
			// The pk fields are cleared before the empty-stream check, so an empty reply still
			// resets them.
			if (smode == 1)
			{
				DataGameUser.House.DaoZei.pknpcname = "";
				DataGameUser.House.DaoZei.pkid = "";
			}
			if (ret.Length < 1L)
			{
				return "";
			}
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			int num6 = 0;
			string text2 = "";
			// The first 6 bytes of the reply are a header and are never parsed.
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int num7 = 0;
			while (ret.Position < ret.Length)
			{
				num2 = 0;
				num3 = 0;
				num4 = 0;
				num6 = 0;
				text2 = "";
				text = text + "=============" + ret.Position.ToString() + "[开始]";
				// The id width comes first: 1 means a one-byte id and 2 means an Int16 id. Any
				// other value reads no id.
				num2 = Util.ReadByte(ret);
				if (num2 == 1)
				{
					num3 = Util.ReadByte(ret);
				}
				else if (num2 == 2)
				{
					num3 = Util.ReadInt16(ret);
				}
				num4 = Util.ReadByte(ret);
				// The value type follows: 1 = byte, 2 = Int16, 3 = Int32, 4 = Int16-length string,
				// 5 = list with a count byte. Numbers are kept as decimal text.
				if (num4 == 4)
				{
					num6 = Util.ReadInt16(ret);
				}
				if (num4 == 1)
				{
					text2 = Util.ReadByte(ret).ToString();
				}
				else if (num4 == 2)
				{
					text2 = Util.ReadInt16(ret).ToString();
				}
				else if (num4 == 3)
				{
					text2 = Util.ReadInt32(ret).ToString();
				}
				else if (num4 == 4)
				{
					text2 = Util.ReadString(ret, num6);
				}
				else if (num4 == 5)
				{
					int num8 = 0;
					int num9 = 0;
					bool flag2 = false;
					int num10 = Util.ReadByte(ret);
					string text3 = text;
					string[] values = new string[]
					{
						text3,
						"[End]位置：",
						ret.Position.ToString(),
						"#编号：",
						num7.ToString(),
						"({16})",
						System.Convert.ToString(num7, 16),
						"#ID：",
						num3.ToString(),
						"#循环：",
						num10.ToString(),
						"次\r\n"
					};
					text = string.Concat(values);
					for (int i = 0; i < num10; i++)
					{
						flag2 = false;
						num8 = 0;
						num5 = 0;
						text3 = text;
						values = new string[]
						{
							text3,
							"[内部Start]位置：",
							ret.Position.ToString(),
							"[子循环]内部编号：",
							i.ToString(),
							"\r\n"
						};
						text = string.Concat(values);
						while (ret.Position < ret.Length && !flag2)
						{
							num2 = 0;
							num3 = 0;
							num5 = 0;
							num6 = 0;
							text2 = "";
							num9 = 0;
							text = text + "=============内层数据开始位置：" + ret.Position.ToString() + "\r\n";
							num2 = Util.ReadByte(ret);
							// Each inner entry starts with a byte N: the N-1 bytes after it are
							// skipped and the byte at offset N is read as the entry key. For
							// example, N = 3 skips two bytes and takes the third as the key. With
							// N = 0 the seek lands back on the length byte, so the key is 0.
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
								text2 = Util.ReadByte(ret).ToString();
							}
							else if (num5 == 2)
							{
								text2 = Util.ReadInt16(ret).ToString();
							}
							else if (num5 == 3)
							{
								text2 = Util.ReadInt32(ret).ToString();
							}
							else if (num5 == 4)
							{
								text2 = Util.ReadString(ret, num6);
							}
							// num8 restarts for each list element, so this takes the key-0 value
							// of each element's first entry. A later element overwrites an earlier
							// one.
							if (num7 == 10 && num8 == 0 && num9 == 0)
							{
								if (smode == 0)
								{
									result = text2;
								}
								else if (smode == 1)
								{
									DataGameUser.House.DaoZei.pknpcname = text2;
								}
								else if (smode == 2)
								{
									DataGameUser.Friend.friendlist[fid, 8] = text2;
								}
							}
							if (num5 != 5)
							{
								text3 = text;
								values = new string[]
								{
									text3,
									"[边距]结尾长度值：",
									num8.ToString(),
									"#结尾长度值[隔]Hex(",
									System.Convert.ToString(num8, 16),
									")是：",
									System.Convert.ToString(num9, 16),
									"#标记：",
									num5.ToString(),
									"#长度：",
									num6.ToString(),
									"#值：",
									text2,
									"\r\n"
								};
								text = string.Concat(values);
							}
							num8++;
							// Only records 10 and 13 have a stop key (14 and 11). In a list under
							// any other record, each pass of the inner loop runs until the stream
							// ends.
							if (num7 == 10 && num9 == 14)
							{
								flag2 = true;
							}
							else if (num7 == 13 && num9 == 11)
							{
								flag2 = true;
							}
						}
					}
					if (num7 == 13)
					{
						flag = true;
					}
				}
				if (smode == 1)
				{
					int num11 = num7;
					// Once record 13 has been a list, every later record maps one slot lower. For
					// example, record 15 then stores the garden name (case 14). Record 13 itself
					// maps to 12, which no case handles.
					if (flag)
					{
						num11--;
					}
					// For a list record, text2 holds the value of its last inner entry. A failed
					// TryParse stores 0.
					switch (num11)
					{
					case 1:
						DataGameUser.Base.username = text2;
						break;
					case 3:
						DataGameUser.House.Base.nvpu_name = text2;
						break;
					case 8:
						int.TryParse(text2, out num);
						DataGameUser.House.Base.stype = num;
						break;
					case 13:
						int.TryParse(text2, out num);
						DataGameUser.Huayuan.Base.type = num;
						break;
					case 14:
						DataGameUser.Huayuan.Base.name = Util.ClearHTML(text2);
						break;
					case 15:
						int.TryParse(text2, out num);
						DataGameUser.House.XianHua.num = num;
						break;
					case 16:
						int.TryParse(text2, out num);
						DataGameUser.House.XianHua.nummax = num;
						break;
					case 17:
						int.TryParse(text2, out num);
						DataGameUser.House.DaoZei.num = num;
						break;
					case 18:
						int.TryParse(text2, out num);
						DataGameUser.House.DaoZei.nummax = num;
						break;
					case 19:
						int.TryParse(text2, out num);
						DataGameUser.House.XianHua.mynum = num;
						break;
					case 20:
						int.TryParse(text2, out num);
						DataGameUser.House.DaoZei.housenum = num;
						break;
					case 23:
						int.TryParse(text2, out num);
						DataGameUser.House.Caidie.lastnum = num;
						break;
					case 24:
						int.TryParse(text2, out num);
						DataGameUser.House.Caidie.nummax = num;
						break;
					case 25:
						int.TryParse(text2, out num);
						DataGameUser.House.Caidie.lasttime = num;
						break;
					case 26:
						int.TryParse(text2, out num);
						DataGameUser.House.Caidie.lasttimeRed = num;
						break;
					}
				}
				else if (smode == 2)
				{
					int num12 = num7;
					if (flag)
					{
						num12--;
					}
					switch (num12)
					{
					case 8:
						DataGameUser.Friend.friendlist[fid, 2] = text2;
						break;
					case 19:
						DataGameUser.Friend.friendlist[fid, 7] = text2;
						break;
					case 20:
						DataGameUser.Friend.friendlist[fid, 6] = text2;
						break;
					}
				}
				if (num4 != 5)
				{
					string text3 = text;
					string[] values = new string[]
					{
						text3,
						"[结束]编号：",
						num7.ToString(),
						"({17})",
						System.Convert.ToString(num7, 16),
						"#位置长度：",
						num3.ToString(),
						"(",
						num2.ToString(),
						"*256+",
						num3.ToString(),
						")#标记：",
						num4.ToString(),
						"#长度：",
						num6.ToString(),
						"值：",
						text2,
						"\r\n"
					};
					text = string.Concat(values);
				}
				if (ret.Position < ret.Length)
				{
					// A lead byte other than 1 is skipped along with the 5 bytes after it, as long
					// as more than 5 bytes remain. Otherwise the byte is put back and read as the
					// next record's id width.
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
				num7++;
			}
			// In mode 0 the extracted name follows the trace after a "+" line. In modes 1 and 2
			// the data goes to saved state, and result stays empty.
			return text + "+\r\n" + result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo(MemoryStream ret)
		{
			return TestFx.code_fx_house_anmo(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo(MemoryStream ret, int smode)
		{
			string text = "";
			string result = "";
			int num = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string text2 = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int num6 = 0;
			while (ret.Position < ret.Length)
			{
				num2 = 0;
				num3 = 0;
				num4 = 0;
				num5 = 0;
				text2 = "";
				text = text + "=============" + ret.Position.ToString() + "[开始]";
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
					num5 = Util.ReadInt16(ret);
				}
				if (num4 == 1)
				{
					text2 = Util.ReadByte(ret).ToString();
				}
				else if (num4 == 2)
				{
					text2 = Util.ReadInt16(ret).ToString();
				}
				else if (num4 == 3)
				{
					text2 = Util.ReadInt32(ret).ToString();
				}
				else if (num4 == 4)
				{
					text2 = Util.ReadString(ret, num5);
				}
				// This parser has no list handling, so type 5 reads no payload and gets no trace
				// line.
				if (num4 != 5)
				{
					string text3 = text;
					string[] values = new string[]
					{
						text3,
						"[边距]结尾长度值：",
						num6.ToString(),
						"#结尾长度值[隔]Hex(",
						System.Convert.ToString(num6, 16),
						")是：",
						num3.ToString(),
						"#标记：",
						num2.ToString(),
						"#值：",
						num3.ToString(),
						"#长度：",
						num4.ToString(),
						"#值：",
						num5.ToString(),
						"#值：",
						text2,
						"\r\n"
					};
					text = string.Concat(values);
				}
				if (smode == 1)
				{
					// Record positions map to fields: 0 max, 1 count, 2 last time, 4 last red
					// time. Record 3 is read but not stored.
					switch (num6)
					{
					case 0:
						int.TryParse(text2, out num);
						DataGameUser.House.Anmo.nummax = num;
						break;
					case 1:
						int.TryParse(text2, out num);
						DataGameUser.House.Anmo.num = num;
						break;
					case 2:
						int.TryParse(text2, out num);
						DataGameUser.House.Anmo.lasttime = num;
						break;
					case 4:
						int.TryParse(text2, out num);
						DataGameUser.House.Anmo.lasttimeRed = num;
						break;
					}
				}
				num6++;
			}
			if (smode == 0)
			{
				return text;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo_start(MemoryStream ret)
		{
			return TestFx.code_fx_house_anmo_start(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo_start(MemoryStream ret, int smode)
		{
			string text = "";
			string result = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string text2 = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int num6 = 0;
			while (ret.Position < ret.Length)
			{
				num = 0;
				num2 = 0;
				num3 = 0;
				num5 = 0;
				text2 = "";
				text = text + "=============" + ret.Position.ToString() + "[开始]";
				num = Util.ReadByte(ret);
				switch (num)
				{
				case 1:
					num2 = Util.ReadByte(ret);
					break;
				case 2:
					num2 = Util.ReadInt16(ret);
					break;
				}
				num3 = Util.ReadByte(ret);
				if (num3 == 4)
				{
					num5 = Util.ReadInt16(ret);
				}
				if (num3 == 1)
				{
					text2 = Util.ReadByte(ret).ToString();
				}
				else if (num3 == 2)
				{
					text2 = Util.ReadInt16(ret).ToString();
				}
				else if (num3 == 3)
				{
					text2 = Util.ReadInt32(ret).ToString();
				}
				else if (num3 == 4)
				{
					text2 = Util.ReadString(ret, num5);
				}
				else if (num3 == 5)
				{
					int num7 = 0;
					int num8 = 0;
					bool flag = false;
					int num9 = Util.ReadByte(ret);
					string text3 = text;
					string[] values = new string[]
					{
						text3,
						"[End]位置：",
						num6.ToString(),
						"#编号：",
						System.Convert.ToString(num6, 16),
						"({0})",
						num2.ToString(),
						"#循环：",
						num9.ToString(),
						"次\r\n"
					};
					text = string.Concat(values);
					for (int i = 0; i < num9; i++)
					{
						flag = false;
						num7 = 0;
						num4 = 0;
						text3 = text;
						values = new string[]
						{
							text3,
							"[内部Start]位置：",
							ret.Position.ToString(),
							"[子循环]内部编号：",
							i.ToString(),
							"\r\n"
						};
						text = string.Concat(values);
						while (ret.Position < ret.Length && !flag)
						{
							num = 0;
							num2 = 0;
							num4 = 0;
							num5 = 0;
							text2 = "";
							num8 = 0;
							text = text + "=============内层数据开始位置：" + ret.Position.ToString() + "\r\n";
							num = Util.ReadByte(ret);
							ret.Seek(ret.Position + (long)num, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							num8 = Util.ReadByte(ret);
							num4 = Util.ReadByte(ret);
							if (num4 == 4)
							{
								num5 = Util.ReadInt16(ret);
							}
							if (num4 == 1)
							{
								text2 = Util.ReadByte(ret).ToString();
							}
							else if (num4 == 2)
							{
								text2 = Util.ReadInt16(ret).ToString();
							}
							else if (num4 == 3)
							{
								text2 = Util.ReadInt32(ret).ToString();
							}
							else if (num4 == 4)
							{
								text2 = Util.ReadString(ret, num5);
							}
							if (num4 != 5)
							{
								text3 = text;
								values = new string[]
								{
									text3,
									"[长度]值：",
									num7.ToString(),
									"#值：",
									num4.ToString(),
									"#值：",
									num5.ToString(),
									"#值：",
									text2,
									"\r\n"
								};
								text = string.Concat(values);
							}
							// In record 7, the key-0 values are joined with no separator. Key 3
							// ends the current list element.
							if (smode == 1 && num6 == 7 && num8 == 0)
							{
								result += text2;
							}
							num7++;
							if (num6 == 7 && num8 == 3)
							{
								flag = true;
							}
						}
					}
				}
				if (num3 != 5)
				{
					string text3 = text;
					string[] values = new string[]
					{
						text3,
						"[结束]编号：",
						num6.ToString(),
						"({0})",
						System.Convert.ToString(num6, 16),
						"#位置长度：",
						num2.ToString(),
						"(",
						num.ToString(),
						"*256+",
						num2.ToString(),
						")#标记：",
						num3.ToString(),
						"#长度：",
						num5.ToString(),
						"值：",
						text2,
						"\r\n"
					};
					text = string.Concat(values);
				}
				// Six bytes follow record 4 and are skipped before record 5.
				if (num6 == 4)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				num6++;
			}
			if (smode == 0)
			{
				return text;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_caidie(MemoryStream ret)
		{
			return TestFx.code_fx_house_caidie(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_caidie(MemoryStream ret, int smode)
		{
			string str = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			int num = 0;
			int num2 = 0;
			string text = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			// The pattern starts as {1, 0}. value is the same array, so later writes change the
			// search pattern.
			array[0] = 1;
			byte[] value = array;
			num = Util.findIndex(ret.ToArray(), value, 29, (int)ret.Length);
			// A result of 0 or less is treated as "not found".
			if (num <= 0)
			{
				return "";
			}
			ret.Seek((long)num, SeekOrigin.Begin);
			ret.Seek(ret.Position + 2L, SeekOrigin.Begin);
			value[0] = 1;
			value[1] = 1;
			// This search starts from the same offset as the first one. A match at or before the
			// current position is rejected, which returns "".
			num = Util.findIndex(ret.ToArray(), value, 29, (int)ret.Length);
			if (num > ret.Position)
			{
				ret.Seek((long)num, SeekOrigin.Begin);
				ret.Seek(ret.Position + 1L, SeekOrigin.Begin);
				// The entry count is a single byte, so there are at most 255 names.
				int num3 = Util.ReadByte(ret);
				for (int i = 0; i < num3; i++)
				{
					// Each entry is laid out as 6 bytes, an Int16 length, the string, then 7
					// bytes. Names are joined without a separator.
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					num2 = Util.ReadInt16(ret);
					text = Util.ReadString(ret, num2);
					ret.Seek(ret.Position + 7L, SeekOrigin.Begin);
					str += text;
				}
				return str;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_fish_feed(MemoryStream ret)
		{
			return TestFx.code_fx_house_fish_feed(ret, 0);
		}
	}
}

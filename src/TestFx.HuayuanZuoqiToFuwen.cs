/*
 * Parses a MemoryStream record from offset 6 as a run of tagged entries, each holding a key of one
 * or two bytes, a type byte, and then a byte, Int16, Int32, length-prefixed string or nested group
 * value. Each walk builds a trace string that joins GameData.GameText labels fetched by numeric id
 * with stream positions, indices, keys and values. With smode 1 the same walk also copies entry
 * values, chosen by their running index, into DataGameUser.Huayuan.Zuoqi: the Base fields in one
 * parser and the Fangxiang.jiacheng slots in the other. The one-argument overloads pass smode 0.
 */
using System;
using System.IO;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Returns the trace when smode is 0. When smode is 1 it fills the Zuoqi.Base fields and
		/// returns an empty string.
		/// </summary>
		public static string code_fx_huayuan_zuoqi(MemoryStream ret, int smode)
		{
			string str = "";
			string result = "";
			int num = 0;
			// An empty stream skips all parsing, so the method returns "" and changes no field.
			bool flag2 = ret.Length >= 1L;
			if (flag2)
			{
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				int num7 = 0;
				int num10 = 0;
				int num14 = 0;
				bool flag4 = false;
				string text = "";
				// The first six bytes are skipped without being read, so a stream of six bytes or
				// fewer yields no entries.
				ret.Seek(6L, SeekOrigin.Begin);
				// num2 counts every top-level entry, nested groups included, and is the index the
				// smode 1 mapping uses.
				int num2 = 0;
				while (ret.Position < ret.Length)
				{
					num3 = 0;
					num4 = 0;
					num5 = 0;
					num7 = 0;
					text = "";
					str += GameData.GameText.GetString(323020);
					str += ret.Position.ToString();
					str += GameData.GameText.GetString(323026);
					// The width tag picks the key size: 1 reads a byte and 2 reads an Int16. Any
					// other tag reads no key and leaves num4 at 0.
					num3 = Util.ReadByte(ret);
					switch (num3)
					{
					case 1:
						num4 = Util.ReadByte(ret);
						break;
					case 2:
						num4 = Util.ReadInt16(ret);
						break;
					}
					num5 = Util.ReadByte(ret);
					// A string's Int16 length is read before its value, so num7 must be set before
					// the type dispatch below.
					bool flag3 = num5 == 4;
					if (flag3)
					{
						num7 = Util.ReadInt16(ret);
					}
					// A type byte outside 1 to 5 reads no value, so text stays empty and the next
					// byte is treated as a separator.
					if (num5 == 1)
					{
						text = Util.ReadByte(ret).ToString();
					}
					else if (num5 == 2)
					{
						text = Util.ReadInt16(ret).ToString();
					}
					else if (num5 == 3)
					{
						text = Util.ReadInt32(ret).ToString();
					}
					else if (num5 == 4)
					{
						text = Util.ReadString(ret, num7);
					}
					else if (num5 == 5)
					{
						num6 = 0;
						num10 = 0;
						flag4 = false;
						// num11 is the number of sub-records in the group, and each one runs the
						// item loop below.
						int num11 = Util.ReadByte(ret);
						str += GameData.GameText.GetString(323032);
						str += num2;
						str += GameData.GameText.GetString(323038);
						str += Convert.ToString(num2, 16);
						str += GameData.GameText.GetString(323044);
						str += num4;
						str += GameData.GameText.GetString(323050);
						str += num11;
						str += GameData.GameText.GetString(323070);
						for (int num13 = 0; num13 < num11; num13++)
						{
							flag4 = false;
							num6 = 0;
							num14 = 0;
							str += GameData.GameText.GetString(323082);
							str += ret.Position.ToString();
							str += GameData.GameText.GetString(323088);
							str += num13.ToString();
							str += GameData.GameText.GetString(323098);
							// Items are read until flag4 is set or the stream ends, so the group's
							// length is not stored and depends on that stop rule.
							while (!flag4 && ret.Position < ret.Length)
							{
								num3 = 0;
								num4 = 0;
								num14 = 0;
								num7 = 0;
								text = "";
								num10 = 0;
								str += GameData.GameText.GetString(323110);
								str += ret.Position.ToString();
								str += GameData.GameText.GetString(323116);
								num3 = Util.ReadByte(ret);
								// The length byte is followed by a net advance of num3 minus 1, so
								// num10 is the last byte of that span. For example, num3 = 4 read
								// at position p makes num10 the byte at p+4. With num3 = 0, the
								// length byte itself is read again as num10.
								ret.Seek(ret.Position + (long)num3, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num10 = Util.ReadByte(ret);
								num14 = Util.ReadByte(ret);
								bool flag5 = num14 == 4;
								if (flag5)
								{
									num7 = Util.ReadInt16(ret);
								}
								if (num14 == 1)
								{
									text = Util.ReadByte(ret).ToString();
								}
								else if (num14 == 2)
								{
									text = Util.ReadInt16(ret).ToString();
								}
								else if (num14 == 3)
								{
									text = Util.ReadInt32(ret).ToString();
								}
								else if (num14 == 4)
								{
									text = Util.ReadString(ret, num7);
								}
								else if (num14 == 5)
								{
									// A nested type 5 holds a single byte here and is left out of
									// the trace.
									text = Util.ReadByte(ret).ToString();
								}
								bool flag6 = num14 != 5;
								if (flag6)
								{
									str += GameData.GameText.GetString(323122);
									str += num6;
									str += GameData.GameText.GetString(323136);
									str += Convert.ToString(num6, 16);
									str += GameData.GameText.GetString(323142);
									str += Convert.ToString(num10, 16);
									str += GameData.GameText.GetString(323148);
									str += num14.ToString();
									str += GameData.GameText.GetString(323172);
									str += num7;
									str += GameData.GameText.GetString(323190);
									str += text;
									str += GameData.GameText.GetString(323206);
								}
								// num6 numbers the items within one sub-record and goes back to 0
								// for each new sub-record.
								num6++;
								// This is the only stop rule: entry index 6 with marker byte 2.
								// Any other group runs until the stream ends.
								bool flag8 = num2 == 6 && num10 == 2;
								if (flag8)
								{
									flag4 = true;
								}
							}
						}
					}
					// Groups are already written to the trace above, so this summary covers only
					// scalar and string entries.
					bool flag10 = num5 != 5;
					if (flag10)
					{
						str += GameData.GameText.GetString(323216);
						str += num2;
						str += GameData.GameText.GetString(323222);
						str += Convert.ToString(num2, 16);
						str += GameData.GameText.GetString(323228);
						str += num4;
						str += GameData.GameText.GetString(323234);
						str += num3;
						str += GameData.GameText.GetString(323258);
						str += num4;
						str += GameData.GameText.GetString(323274);
						str += num5;
						str += GameData.GameText.GetString(323292);
						str += num7;
						str += GameData.GameText.GetString(323310);
						str += text;
						str += GameData.GameText.GetString(323326);
					}
					// int.TryParse sets num to 0 when it fails, so an empty or non-numeric text
					// stores 0. Index 0 and indices above 5 write nothing.
					bool flag11 = smode == 1;
					if (flag11)
					{
						switch (num2)
						{
						case 1:
							DataGameUser.Huayuan.Zuoqi.Base.name = text;
							break;
						case 2:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Base.level = num;
							break;
						case 3:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Base.zizhi = num;
							break;
						case 4:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Base.zhanli = num;
							break;
						case 5:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Base.status = num;
							break;
						}
					}
					// A separator byte may follow. If it is 1 or 2, it is the next entry's width
					// tag, so the position steps back one byte. Any other value skips five more
					// bytes unless that would reach the end. Example: length 100, byte 0 read at
					// 50 gives position 51, and 56 < 100, so the next entry starts at 56.
					bool flag12 = ret.Position < ret.Length;
					if (flag12)
					{
						num = Util.ReadByte(ret);
						bool flag13;
						switch (num)
						{
						case 1:
						case 2:
							flag13 = true;
							break;
						default:
							flag13 = ret.Position + 5L >= ret.Length;
							break;
						}
						bool flag14 = !flag13;
						if (flag14)
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
						else
						{
							// Stepping back hands the byte to the next entry, or to the loop test
							// when the stream is near its end.
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					// The index advances once per top-level entry, whatever that entry's type.
					num2++;
				}
				// result is never assigned, so mode 1 returns "", and any smode other than 0 or 1
				// also returns "".
				switch (smode)
				{
				case 0:
					return str;
				case 1:
					return result;
				}
			}
			return "";
		}

		/// <summary>
		/// Convenience form that asks for the trace only, with no field writes.
		/// </summary>
		public static string code_fx_huayuan_zuoqi_fangxiang(MemoryStream ret)
		{
			return TestFx.code_fx_huayuan_zuoqi_fangxiang(ret, 0);
		}

		/// <summary>
		/// Follows the same entry layout and separator rules as code_fx_huayuan_zuoqi. Here mode 1
		/// writes Fangxiang.jiacheng slots instead of Base fields.
		/// </summary>
		public static string code_fx_huayuan_zuoqi_fangxiang(MemoryStream ret, int smode)
		{
			string str = "";
			string result = "";
			int num = 0;
			bool flag2 = ret.Length >= 1L;
			if (flag2)
			{
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				int num7 = 0;
				int num10 = 0;
				int num14 = 0;
				bool flag4 = false;
				string text = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num2 = 0;
				while (ret.Position < ret.Length)
				{
					num3 = 0;
					num4 = 0;
					num5 = 0;
					num7 = 0;
					text = "";
					str += GameData.GameText.GetString(323336);
					str += ret.Position.ToString();
					str += GameData.GameText.GetString(323342);
					num3 = Util.ReadByte(ret);
					switch (num3)
					{
					case 1:
						num4 = Util.ReadByte(ret);
						break;
					case 2:
						num4 = (int)Util.ReadInt16(ret);
						break;
					}
					num5 = Util.ReadByte(ret);
					bool flag3 = num5 == 4;
					if (flag3)
					{
						num7 = (int)Util.ReadInt16(ret);
					}
					if (num5 == 1)
					{
						text = Util.ReadByte(ret).ToString();
					}
					else if (num5 == 2)
					{
						int num12 = (int)Util.ReadInt16(ret);
						text = num12.ToString();
					}
					else if (num5 == 3)
					{
						text = Util.ReadInt32(ret).ToString();
					}
					else if (num5 == 4)
					{
						text = Util.ReadString(ret, num7);
					}
					else if (num5 == 5)
					{
						num6 = 0;
						num10 = 0;
						flag4 = false;
						int num11 = Util.ReadByte(ret);
						str += GameData.GameText.GetString(323348);
						str += num2;
						str += GameData.GameText.GetString(323354);
						str += Convert.ToString(num2, 16);
						str += GameData.GameText.GetString(323360);
						str += num4;
						str += GameData.GameText.GetString(323366);
						str += num11;
						str += GameData.GameText.GetString(323386);
						int num13 = 0;
						while (num13 < num11)
						{
							flag4 = false;
							num6 = 0;
							num14 = 0;
							str += GameData.GameText.GetString(323398);
							str += ret.Position.ToString();
							str += GameData.GameText.GetString(323404);
							str += num13.ToString();
							str += GameData.GameText.GetString(323414);
							// Nothing in this loop sets flag4, so each sub-record reads items
							// until the stream ends and later sub-records find it already
							// exhausted.
							while (!flag4 && ret.Position < ret.Length)
							{
								num3 = 0;
								num4 = 0;
								num14 = 0;
								num7 = 0;
								text = "";
								num10 = 0;
								str += GameData.GameText.GetString(323426);
								str += ret.Position.ToString();
								str += GameData.GameText.GetString(323432);
								num3 = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)num3, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num10 = Util.ReadByte(ret);
								num14 = Util.ReadByte(ret);
								bool flag5 = num14 == 4;
								if (flag5)
								{
									num7 = (int)Util.ReadInt16(ret);
								}
								if (num14 == 1)
								{
									text = Util.ReadByte(ret).ToString();
								}
								else if (num14 == 2)
								{
									int num12 = (int)Util.ReadInt16(ret);
									text = num12.ToString();
								}
								else if (num14 == 3)
								{
									text = Util.ReadInt32(ret).ToString();
								}
								else if (num14 == 4)
								{
									text = Util.ReadString(ret, num7);
								}
								else if (num14 == 5)
								{
									text = Util.ReadByte(ret).ToString();
								}
								bool flag6 = num14 != 5;
								if (flag6)
								{
									str += GameData.GameText.GetString(323438);
									str += num6;
									str += GameData.GameText.GetString(323452);
									str += Convert.ToString(num6, 16);
									str += GameData.GameText.GetString(323458);
									str += Convert.ToString(num10, 16);
									str += GameData.GameText.GetString(323464);
									str += num14.ToString();
									str += GameData.GameText.GetString(323488);
									str += num7;
									str += GameData.GameText.GetString(323506);
									str += text;
									str += GameData.GameText.GetString(323522);
								}
								num6++;
							}
							num13++;
						}
					}
					bool flag10 = num5 != 5;
					if (flag10)
					{
						str += GameData.GameText.GetString(323532);
						str += num2;
						str += GameData.GameText.GetString(323538);
						str += Convert.ToString(num2, 16);
						str += GameData.GameText.GetString(323544);
						str += num4;
						str += GameData.GameText.GetString(323550);
						str += num3;
						str += GameData.GameText.GetString(323574);
						str += num4;
						str += GameData.GameText.GetString(323590);
						str += num5;
						str += GameData.GameText.GetString(323608);
						str += num7;
						str += GameData.GameText.GetString(323626);
						str += text;
						str += GameData.GameText.GetString(323642);
					}
					bool flag11 = smode == 1;
					if (flag11)
					{
						// Indices 0 to 4 map to slots 0, 2, 1, 4, 3 in that order. For example,
						// entry 1 goes to jiacheng[2]. Other indices write nothing.
						switch (num2)
						{
						case 0:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[0] = num;
							break;
						case 1:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[2] = num;
							break;
						case 2:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[1] = num;
							break;
						case 3:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[4] = num;
							break;
						case 4:
							int.TryParse(text, out num);
							DataGameUser.Huayuan.Zuoqi.Fangxiang.jiacheng[3] = num;
							break;
						}
					}
					bool flag12 = ret.Position < ret.Length;
					if (flag12)
					{
						num = Util.ReadByte(ret);
						bool flag13;
						switch (num)
						{
						case 1:
						case 2:
							flag13 = true;
							break;
						default:
							flag13 = ret.Position + 5L >= ret.Length;
							break;
						}
						bool flag14 = !flag13;
						if (flag14)
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					num2++;
				}
				switch (smode)
				{
				case 0:
					return str;
				case 1:
					return result;
				}
			}
			return "";
		}

		/// <summary>
		/// Passes smode 0 to the two-argument fuwen overload to get its trace form.
		/// </summary>
		public static string code_fx_huayuan_zuoqi_fuwen(MemoryStream ret)
		{
			return TestFx.code_fx_huayuan_zuoqi_fuwen(ret, 0);
		}
	}
}

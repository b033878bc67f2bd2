using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	/// <summary>
	/// Decoders for house replies. Each reply holds records after a 6-byte prefix. A record is a
	/// key-length byte, an optional key, a type byte and a payload. Records are numbered in the
	/// order they are read.
	/// </summary>
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jidao_jiangli(MemoryStream ret, int smode)
		{
			string result = "";
			string result2 = "";
			// An empty stream returns before any seek.
			if (ret.Length < 1L)
			{
				return "";
			}
			// Arithmetic in this block throws OverflowException instead of wrapping.
			checked
			{
				int num = 0;
				int num2 = 0;
				int num3 = 0;
				int num10 = 0;
				int num4 = 0;
				string text = "";
				// The first 6 bytes of the reply are not decoded. A reply of 6 bytes or fewer
				// leaves Position at or past Length, so no record is read.
				ret.Seek(6L, SeekOrigin.Begin);
				int num5 = 0;
				while (ret.Position < ret.Length)
				{
					num = 0;
					num2 = 0;
					num3 = 0;
					num4 = 0;
					text = "";
					result += "读取:" + ret.Position.ToString() + "\r\n";
					num = Util.ReadByte(ret);
					// A key-length byte of 1 or 2 gives a byte or an Int16 key. Any other value
					// reads no key, and num2 stays 0.
					switch (num)
					{
					case 1:
						num2 = Util.ReadByte(ret);
						break;
					case 2:
						num2 = Util.ReadInt16(ret);
						break;
					}
					// Type codes: 1 byte, 2 Int16, 3 Int32, 4 string with an Int16 length read
					// first, 5 list with a byte entry count. Any other code reads no payload and
					// leaves the value empty.
					num3 = Util.ReadByte(ret);
					if (num3 == 4)
					{
						num4 = Util.ReadInt16(ret);
					}
					if (num3 == 1)
					{
						text = Util.ReadByte(ret).ToString();
					}
					else if (num3 == 2)
					{
						text = Util.ReadInt16(ret).ToString();
					}
					else if (num3 == 3)
					{
						text = Util.ReadInt32(ret).ToString();
					}
					else if (num3 == 4)
					{
						text = Util.ReadString(ret, num4);
					}
					else if (num3 == 5)
					{
						int num7 = 0;
						int num8 = 0;
						bool flag = false;
						int num9 = Util.ReadByte(ret);
						result = string.Concat(new string[]
						{
							result,
							"listtynum:",
							num5.ToString(),
							":",
							Convert.ToString(num5, 16),
							" typenum:",
							num2.ToString(),
							" typenummax:",
							num9.ToString(),
							"\r\n"
						});
						int i = 0;
						while (i < num9)
						{
							flag = false;
							num7 = 0;
							num10 = 0;
							result = string.Concat(new string[]
							{
								result,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								i.ToString(),
								"\r\n"
							});
							while (!flag && ret.Position < ret.Length)
							{
								num = 0;
								num2 = 0;
								num10 = 0;
								num4 = 0;
								text = "";
								num8 = 0;
								result = result + "读:type" + ret.Position.ToString() + "-";
								num = Util.ReadByte(ret);
								// These two seeks plus the next read take the last byte of a
								// header whose length is the byte just read, and use it as the
								// field index. Start at p: the length sits at p and the index at
								// p+length. Length 1 gives the very next byte, length 2 skips one
								// byte, and length 0 reads the length byte again.
								ret.Seek(ret.Position + (long)num, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num8 = Util.ReadByte(ret);
								num10 = Util.ReadByte(ret);
								if (num10 == 4)
								{
									num4 = Util.ReadInt16(ret);
								}
								if (num10 == 1)
								{
									text = Util.ReadByte(ret).ToString();
								}
								else if (num10 == 2)
								{
									text = Util.ReadInt16(ret).ToString();
								}
								else if (num10 == 3)
								{
									text = Util.ReadInt32(ret).ToString();
								}
								else if (num10 == 4)
								{
									text = Util.ReadString(ret, num4);
								}
								// An inner field of type 5 reads no payload and gets no trace
								// line.
								if (num10 != 5)
								{
									result = string.Concat(new string[]
									{
										result,
										"typenum:",
										num7.ToString(),
										" typedatatype:=",
										num10.ToString(),
										" num:",
										num4.ToString(),
										" value:=",
										text,
										"===\r\n"
									});
								}
								if (smode == 1)
								{
									if (num5 == 4 && num7 == 0 && num8 == 0)
									{
										result2 = result2 + text + "";
									}
									else if (num5 == 4 && num7 == 1 && num8 == 0)
									{
										result2 += text;
									}
								}
								num7++;
								// Only list record 4 has an end marker (wire index 1). A list at
								// any other position reads fields until the stream ends.
								if (num5 == 4 && num8 == 1)
								{
									flag = true;
								}
							}
							i++;
						}
					}
					if (num3 != 5)
					{
						result = string.Concat(new string[]
						{
							result,
							"jibie:",
							num5.ToString(),
							":",
							Convert.ToString(num5, 16),
							" tynum:",
							num2.ToString(),
							"",
							num.ToString(),
							"",
							num2.ToString(),
							" num:",
							num3.ToString(),
							" idnum:",
							num4.ToString(),
							"  value:",
							text,
							"\r\n"
						});
					}
					// Records are known only by their position in the reply, so this 6-byte skip
					// after records 0, 2 and 5 must keep this order. Skipping at the wrong index
					// misaligns every later record.
					if (num5 == 0)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (num5 == 2)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (num5 == 5)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					num5++;
				}
				// Only mode 0 returns the trace text.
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
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu(MemoryStream ret)
		{
			// Mode 0 builds the trace only and stores nothing in DataGameUser.
			return TestFx.code_fx_house_jiepu(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu(MemoryStream ret, int smode)
		{
			string text = "";
			string text2 = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			checked
			{
				int num = 0;
				int num2 = 0;
				int num3 = 0;
				int num11 = 0;
				int num4 = 0;
				string text3 = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num5 = 0;
				while (ret.Position < ret.Length)
				{
					num = 0;
					num2 = 0;
					num3 = 0;
					num4 = 0;
					text3 = "";
					text += "读:" + ret.Position.ToString() + "\r\n";
					num = Util.ReadByte(ret);
					if (num == 1)
					{
						num2 = Util.ReadByte(ret);
					}
					else if (num == 2)
					{
						num2 = Util.ReadInt16(ret);
					}
					num3 = Util.ReadByte(ret);
					if (num3 == 4)
					{
						num4 = Util.ReadInt16(ret);
					}
					if (num3 == 1)
					{
						text3 = Util.ReadByte(ret).ToString();
					}
					else if (num3 == 2)
					{
						text3 = Util.ReadInt16(ret).ToString();
					}
					else if (num3 == 3)
					{
						text3 = Util.ReadInt32(ret).ToString();
					}
					else if (num3 == 4)
					{
						text3 = Util.ReadString(ret, num4);
					}
					else if (num3 == 5)
					{
						int num8 = 0;
						int num9 = 0;
						bool flag = false;
						int num10 = Util.ReadByte(ret);
						text = string.Concat(new string[]
						{
							text,
							"listtynum:",
							num5.ToString(),
							":",
							Convert.ToString(num5, 16),
							" typenum:",
							num2.ToString(),
							" typenummax:",
							num10.ToString(),
							"\r\n"
						});
						int j = 0;
						while (j < num10)
						{
							flag = false;
							num8 = 0;
							num11 = 0;
							text = string.Concat(new string[]
							{
								text,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								j.ToString(),
								"\r\n"
							});
							while (!flag && ret.Position < ret.Length)
							{
								num = 0;
								num2 = 0;
								num11 = 0;
								num4 = 0;
								text3 = "";
								num9 = 0;
								text = text + "读:type" + ret.Position.ToString() + "-";
								num = Util.ReadByte(ret);
								// The field index is found the same way as in the first decoder:
								// the length byte, then a jump to the last header byte.
								ret.Seek(ret.Position + (long)num, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num9 = Util.ReadByte(ret);
								num11 = Util.ReadByte(ret);
								if (num11 == 4)
								{
									num4 = Util.ReadInt16(ret);
								}
								if (num11 == 1)
								{
									text3 = Util.ReadByte(ret).ToString();
								}
								else if (num11 == 2)
								{
									text3 = Util.ReadInt16(ret).ToString();
								}
								else if (num11 == 3)
								{
									text3 = Util.ReadInt32(ret).ToString();
								}
								else if (num11 == 4)
								{
									text3 = Util.ReadString(ret, num4);
								}
								if (num11 != 5)
								{
									text = string.Concat(new string[]
									{
										text,
										"typenum:",
										num8.ToString(),
										" typedatatype:=",
										num11.ToString(),
										" num:",
										num4.ToString(),
										" value:=",
										text3,
										"===\r\n"
									});
								}
								// Field 0 of each entry in list record 3 is concatenated into the
								// summary returned at the end.
								if (num5 == 3 && num9 == 0)
								{
									text2 += text3;
								}
								if (smode == 1)
								{
									int num7 = 0;
									// Only the first five entries are stored; later ones still
									// appear in the trace.
									if (num5 == 4 && j < 5)
									{
										// Storage is keyed by num8, the field's position within
										// the entry, not by its wire index. A reordered or missing
										// field shifts every later slot.
										switch (num8)
										{
										case 0:
											// If int.TryParse fails, num7 is set to 0, so an empty
											// or string value stores 0.
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1listid[j] = num7;
											break;
										case 3:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1id[j] = num7;
											break;
										case 4:
											DataGameUser.House.Jiepu.slave1name[j] = text3;
											break;
										case 5:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1level[j] = num7;
											break;
										case 7:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1type[j] = num7;
											break;
										case 8:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1pinzhi[j] = num7;
											break;
										case 9:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave1zhanli[j] = num7;
											break;
										}
									}
									else if (num5 == 5 && j < 5)
									{
										switch (num8)
										{
										case 0:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave2id[j] = num7;
											break;
										case 1:
											DataGameUser.House.Jiepu.slave2name[j] = text3;
											break;
										case 2:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave2level[j] = num7;
											break;
										case 4:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave2type[j] = num7;
											break;
										case 5:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave2pinzhi[j] = num7;
											break;
										case 6:
											int.TryParse(text3, out num7);
											DataGameUser.House.Jiepu.slave2zhanli[j] = num7;
											break;
										}
									}
								}
								num8++;
								// A servant entry of record 4 ends after wire index 9, and one of
								// record 5 after index 6. Entries of other list records run to the
								// end of the stream.
								if (num5 == 4 && num9 == 9)
								{
									flag = true;
								}
								else if (num5 == 5 && num9 == 6)
								{
									flag = true;
								}
							}
							j++;
						}
					}
					// Scalar records are stored by position: 0 is num, 1 is nummax, 3 is lasttime.
					// Parse failures store 0.
					if (smode == 1)
					{
						int num12 = 0;
						switch (num5)
						{
						case 0:
							int.TryParse(text3, out num12);
							DataGameUser.House.Jiepu.num = num12;
							break;
						case 1:
							int.TryParse(text3, out num12);
							DataGameUser.House.Jiepu.nummax = num12;
							break;
						case 3:
							int.TryParse(text3, out num12);
							DataGameUser.House.Jiepu.lasttime = num12;
							break;
						}
					}
					if (num3 != 5)
					{
						text = string.Concat(new string[]
						{
							text,
							"listtynum:",
							num5.ToString(),
							":",
							Convert.ToString(num5, 16),
							" typenum:",
							num2.ToString(),
							"",
							num.ToString(),
							"",
							num2.ToString(),
							" num:",
							num3.ToString(),
							" idnum:",
							num4.ToString(),
							"  value:",
							text3,
							"\r\n"
						});
					}
					// Only record 4 is followed by 6 bytes that are not decoded.
					if (num5 == 4)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					num5++;
				}
				return text + "总数量（解除）:" + text2;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_slavelist(MemoryStream ret)
		{
			// Mode 0 builds the trace only and stores nothing in DataGameUser.
			return TestFx.code_fx_house_jiepu_slavelist(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_slavelist(MemoryStream ret, int smode)
		{
			// The count is reset before the length check, so an empty reply still leaves slave3num
			// at 0.
			DataGameUser.House.Jiepu.slave3num = 0;
			int houseJiepuHudonglasttime = 0;
			string text = "";
			string text2 = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			checked
			{
				int num = 0;
				int num2 = 0;
				int num3 = 0;
				int num10 = 0;
				int num4 = 0;
				int num5 = 0;
				string text3 = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num6 = 0;
				while (ret.Position < ret.Length)
				{
					num = 0;
					num2 = 0;
					num3 = 0;
					num5 = 0;
					text3 = "";
					text = text + "读:" + ret.Position.ToString() + "\r\n";
					num = Util.ReadByte(ret);
					if (num == 1)
					{
						num2 = Util.ReadByte(ret);
					}
					else if (num == 2)
					{
						num2 = Util.ReadInt16(ret);
					}
					num3 = Util.ReadByte(ret);
					if (num3 == 4)
					{
						num5 = Util.ReadInt16(ret);
					}
					if (num3 == 1)
					{
						text3 = Util.ReadByte(ret).ToString();
					}
					else if (num3 == 2)
					{
						text3 = Util.ReadInt16(ret).ToString();
					}
					else if (num3 == 3)
					{
						text3 = Util.ReadInt32(ret).ToString();
					}
					else if (num3 == 4)
					{
						text3 = Util.ReadString(ret, num5);
					}
					else if (num3 == 5)
					{
						int num7 = 0;
						int num8 = 0;
						bool flag = false;
						int num9 = Util.ReadByte(ret);
						text = string.Concat(new string[]
						{
							text,
							"listtynum:",
							num6.ToString(),
							":",
							Convert.ToString(num6, 16),
							" typenum:",
							num2.ToString(),
							" typenummax:",
							num9.ToString(),
							"\r\n"
						});
						int i = 0;
						while (i < num9)
						{
							flag = false;
							num7 = 0;
							num10 = 0;
							text = string.Concat(new string[]
							{
								text,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								i.ToString(),
								"\r\n"
							});
							while (!flag && ret.Position < ret.Length)
							{
								num = 0;
								num2 = 0;
								num10 = 0;
								num5 = 0;
								text3 = "";
								num8 = 0;
								// The field index is read the same way as in the other decoders:
								// the length byte, then a jump to its last header byte.
								text = text + "读:type" + ret.Position.ToString() + "-";
								num = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)num, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num8 = Util.ReadByte(ret);
								num10 = Util.ReadByte(ret);
								if (num10 == 4)
								{
									num5 = Util.ReadInt16(ret);
								}
								if (num10 == 1)
								{
									text3 = Util.ReadByte(ret).ToString();
								}
								else if (num10 == 2)
								{
									text3 = Util.ReadInt16(ret).ToString();
								}
								else if (num10 == 3)
								{
									text3 = Util.ReadInt32(ret).ToString();
								}
								else if (num10 == 4)
								{
									text3 = Util.ReadString(ret, num5);
								}
								if (smode == 1)
								{
									num4 = 0;
									if (num6 == 3 && i < 5)
									{
										if (num7 == 0)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3listid[i] = num4;
										}
										else if (num7 == 4)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3id[i] = num4;
											// Only entries with a positive id count toward
											// slave3num. A missing or unparsable id stores 0 and
											// is not counted.
											if (num4 > 0)
											{
												DataGameUser.House.Jiepu.slave3num++;
											}
										}
										else if (num7 == 5)
										{
											DataGameUser.House.Jiepu.slave3name[i] = text3;
										}
										else if (num7 == 6)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3level[i] = num4;
										}
										else if (num7 == 8)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3type[i] = num4;
										}
										else if (num7 == 10)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3taopaojilv[i] = num4;
										}
										else if (num7 == 11)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3value[i] = num4;
										}
										else if (num7 == 12)
										{
											// Fields 12 and 13 fill slave3value only while it is
											// still 0. Field 11 always assigns first, so the value
											// falls back from 11 to 12 to 13 when the earlier
											// field parses to 0 or is empty.
											if (DataGameUser.House.Jiepu.slave3value[i] == 0)
											{
												int.TryParse(text3, out num4);
												DataGameUser.House.Jiepu.slave3value[i] = num4;
											}
										}
										else if (num7 == 13)
										{
											if (DataGameUser.House.Jiepu.slave3value[i] == 0)
											{
												int.TryParse(text3, out num4);
												DataGameUser.House.Jiepu.slave3value[i] = num4;
											}
										}
										else if (num7 == 15)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3lasttime[i] = num4;
										}
										else if (num7 == 16)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3pinzhi[i] = num4;
										}
										else if (num7 == 17)
										{
											int.TryParse(text3, out num4);
											DataGameUser.House.Jiepu.slave3zhanli[i] = num4;
										}
									}
								}
								if (num10 != 5)
								{
									text = string.Concat(new string[]
									{
										text,
										"typenum:",
										num7.ToString(),
										" typedatatype:=",
										num10.ToString(),
										" num:",
										num5.ToString(),
										" value:=",
										text3,
										"===\r\n"
									});
								}
								// Field 0 of each entry in list record 3 is appended to the
								// summary returned with the trace.
								if (num6 == 3 && num8 == 0)
								{
									text2 += text3;
								}
								num7++;
								// An entry of record 3 ends after wire index 17, and one of record
								// 4 after index 4. Any other list position reads fields until the
								// stream ends.
								if (num6 == 3 && num8 == 17)
								{
									flag = true;
								}
								else if (num6 == 4 && num8 == 4)
								{
									flag = true;
								}
							}
							i++;
						}
					}
					// Record 6 is stored as the master text and record 7 as hudonglasttime.
					if (smode == 1)
					{
						if (num6 == 6)
						{
							DataGameUser.House.Jiepu.master = text3;
						}
						else if (num6 == 7)
						{
							int.TryParse(text3, out houseJiepuHudonglasttime);
							DataGameUser.House.Jiepu.hudonglasttime = houseJiepuHudonglasttime;
						}
					}
					if (num3 != 5)
					{
						text = string.Concat(new string[]
						{
							text,
							"listtynum:",
							num6.ToString(),
							":",
							Convert.ToString(num6, 16),
							" typenum:",
							num2.ToString(),
							"",
							num.ToString(),
							"",
							num2.ToString(),
							" num:",
							num3.ToString(),
							" idnum:",
							num5.ToString(),
							"  value:",
							text3,
							"\r\n"
						});
					}
					// Records 3 and 4 are each followed by 6 bytes that are not decoded.
					if (num6 == 3)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (num6 == 4)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					num6++;
				}
				return text + "可制作:" + text2;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_work(MemoryStream ret)
		{
			// Mode 0 builds the trace only.
			return TestFx.code_fx_house_jiepu_work(ret, 0);
		}
	}
}
